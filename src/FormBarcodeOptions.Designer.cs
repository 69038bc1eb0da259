namespace SyneRio.bcWebCam {
    partial class FormBarcodeOptions {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBarcodeOptions));
            this.checkBoxE = new System.Windows.Forms.CheckBox();
            this.checkBoxQ = new System.Windows.Forms.CheckBox();
            this.checkBoxL = new System.Windows.Forms.CheckBox();
            this.buttonTypes = new System.Windows.Forms.Button();
            this.buttonExtendedL = new System.Windows.Forms.Button();
            this.checkBoxP = new System.Windows.Forms.CheckBox();
            this.buttonExtendedP = new System.Windows.Forms.Button();
            this.checkBoxD = new System.Windows.Forms.CheckBox();
            this.buttonExtendedD = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // checkBoxE
            // 
            resources.ApplyResources(this.checkBoxE, "checkBoxE");
            this.checkBoxE.Name = "checkBoxE";
            this.checkBoxE.UseVisualStyleBackColor = true;
            // 
            // checkBoxQ
            // 
            resources.ApplyResources(this.checkBoxQ, "checkBoxQ");
            this.checkBoxQ.Name = "checkBoxQ";
            this.checkBoxQ.UseVisualStyleBackColor = true;
            // 
            // checkBoxL
            // 
            resources.ApplyResources(this.checkBoxL, "checkBoxL");
            this.checkBoxL.Name = "checkBoxL";
            this.checkBoxL.UseVisualStyleBackColor = true;
            // 
            // buttonTypes
            // 
            resources.ApplyResources(this.buttonTypes, "buttonTypes");
            this.buttonTypes.Name = "buttonTypes";
            this.buttonTypes.UseVisualStyleBackColor = true;
            this.buttonTypes.Click += new System.EventHandler(this.buttonTypes_Click);
            // 
            // buttonExtendedL
            // 
            resources.ApplyResources(this.buttonExtendedL, "buttonExtendedL");
            this.buttonExtendedL.Name = "buttonExtendedL";
            this.buttonExtendedL.UseVisualStyleBackColor = true;
            this.buttonExtendedL.Click += new System.EventHandler(this.buttonExtendedL_Click);
            // 
            // checkBoxP
            // 
            resources.ApplyResources(this.checkBoxP, "checkBoxP");
            this.checkBoxP.Name = "checkBoxP";
            this.checkBoxP.UseVisualStyleBackColor = true;
            // 
            // buttonExtendedP
            // 
            resources.ApplyResources(this.buttonExtendedP, "buttonExtendedP");
            this.buttonExtendedP.Name = "buttonExtendedP";
            this.buttonExtendedP.UseVisualStyleBackColor = true;
            this.buttonExtendedP.Click += new System.EventHandler(this.buttonExtendedP_Click);
            // 
            // checkBoxD
            // 
            resources.ApplyResources(this.checkBoxD, "checkBoxD");
            this.checkBoxD.Name = "checkBoxD";
            this.checkBoxD.UseVisualStyleBackColor = true;
            // 
            // buttonExtendedD
            // 
            resources.ApplyResources(this.buttonExtendedD, "buttonExtendedD");
            this.buttonExtendedD.Name = "buttonExtendedD";
            this.buttonExtendedD.UseVisualStyleBackColor = true;
            this.buttonExtendedD.Click += new System.EventHandler(this.buttonExtendedD_Click);
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // FormBarcodeOptions
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonExtendedD);
            this.Controls.Add(this.checkBoxD);
            this.Controls.Add(this.buttonExtendedP);
            this.Controls.Add(this.checkBoxP);
            this.Controls.Add(this.buttonExtendedL);
            this.Controls.Add(this.buttonTypes);
            this.Controls.Add(this.checkBoxL);
            this.Controls.Add(this.checkBoxQ);
            this.Controls.Add(this.checkBoxE);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBarcodeOptions";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox checkBoxE;
        private System.Windows.Forms.CheckBox checkBoxQ;
        private System.Windows.Forms.CheckBox checkBoxL;
        private System.Windows.Forms.Button buttonTypes;
        private System.Windows.Forms.Button buttonExtendedL;
        private System.Windows.Forms.CheckBox checkBoxP;
        private System.Windows.Forms.Button buttonExtendedP;
        private System.Windows.Forms.CheckBox checkBoxD;
        private System.Windows.Forms.Button buttonExtendedD;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
