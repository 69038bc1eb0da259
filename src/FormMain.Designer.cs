namespace SyneRio.bcWebCam {
    partial class FormMain {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.pictureBoxCam = new System.Windows.Forms.PictureBox();
            this.labelBarcode = new System.Windows.Forms.Label();
            this.buttonAction = new System.Windows.Forms.Button();
            this.buttonOptions = new System.Windows.Forms.Button();
            this.buttonBarcodeOptions = new System.Windows.Forms.Button();
            this.buttonInfo = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.timerScan = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCam)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxCam
            // 
            resources.ApplyResources(this.pictureBoxCam, "pictureBoxCam");
            this.pictureBoxCam.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxCam.Name = "pictureBoxCam";
            this.pictureBoxCam.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxCam.TabStop = false;
            // 
            // labelBarcode
            // 
            resources.ApplyResources(this.labelBarcode, "labelBarcode");
            this.labelBarcode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelBarcode.Name = "labelBarcode";
            this.labelBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonAction
            // 
            resources.ApplyResources(this.buttonAction, "buttonAction");
            this.buttonAction.Name = "buttonAction";
            this.buttonAction.UseVisualStyleBackColor = true;
            this.buttonAction.Click += new System.EventHandler(this.buttonAction_Click);
            // 
            // buttonOptions
            // 
            resources.ApplyResources(this.buttonOptions, "buttonOptions");
            this.buttonOptions.Name = "buttonOptions";
            this.toolTip.SetToolTip(this.buttonOptions, resources.GetString("buttonOptions.ToolTip"));
            this.buttonOptions.UseVisualStyleBackColor = true;
            this.buttonOptions.Click += new System.EventHandler(this.buttonOptions_Click);
            // 
            // buttonBarcodeOptions
            // 
            resources.ApplyResources(this.buttonBarcodeOptions, "buttonBarcodeOptions");
            this.buttonBarcodeOptions.Name = "buttonBarcodeOptions";
            this.toolTip.SetToolTip(this.buttonBarcodeOptions, resources.GetString("buttonBarcodeOptions.ToolTip"));
            this.buttonBarcodeOptions.UseVisualStyleBackColor = true;
            this.buttonBarcodeOptions.Click += new System.EventHandler(this.buttonBarcodeOptions_Click);
            // 
            // buttonInfo
            // 
            resources.ApplyResources(this.buttonInfo, "buttonInfo");
            this.buttonInfo.Name = "buttonInfo";
            this.toolTip.SetToolTip(this.buttonInfo, resources.GetString("buttonInfo.ToolTip"));
            this.buttonInfo.UseVisualStyleBackColor = true;
            this.buttonInfo.Click += new System.EventHandler(this.buttonInfo_Click);
            // 
            // timerScan
            // 
            this.timerScan.Interval = 200;
            this.timerScan.Tick += new System.EventHandler(this.timerScan_Tick);
            // 
            // FormMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonInfo);
            this.Controls.Add(this.buttonBarcodeOptions);
            this.Controls.Add(this.buttonOptions);
            this.Controls.Add(this.buttonAction);
            this.Controls.Add(this.labelBarcode);
            this.Controls.Add(this.pictureBoxCam);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCam)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox pictureBoxCam;
        private System.Windows.Forms.Label labelBarcode;
        private System.Windows.Forms.Button buttonAction;
        private System.Windows.Forms.Button buttonOptions;
        private System.Windows.Forms.Button buttonBarcodeOptions;
        private System.Windows.Forms.Button buttonInfo;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Timer timerScan;
    }
}
