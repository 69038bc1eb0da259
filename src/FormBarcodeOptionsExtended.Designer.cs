namespace SyneRio.bcWebCam
{
	partial class FormBarcodeOptionsExtended
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBarcodeOptionsExtended));
			this.labelLightmargin = new System.Windows.Forms.Label();
			this.labelScanDistanceBarcode = new System.Windows.Forms.Label();
			this.labelTolerance = new System.Windows.Forms.Label();
			this.labelMinHeight = new System.Windows.Forms.Label();
			this.labelPercent = new System.Windows.Forms.Label();
			this.labelScanDistance = new System.Windows.Forms.Label();
			this.labelMaxNoVal = new System.Windows.Forms.Label();
			this.labelMaxHeight = new System.Windows.Forms.Label();
			this.textBoxLightmargin = new System.Windows.Forms.TextBox();
			this.textBoxScanDistanceBarcode = new System.Windows.Forms.TextBox();
			this.textBoxTolerance = new System.Windows.Forms.TextBox();
			this.textBoxMinHeight = new System.Windows.Forms.TextBox();
			this.textBoxPercent = new System.Windows.Forms.TextBox();
			this.textBoxScanDistance = new System.Windows.Forms.TextBox();
			this.textBoxMaxNoVal = new System.Windows.Forms.TextBox();
			this.textBoxMaxHeight = new System.Windows.Forms.TextBox();
			this.buttonDefault = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelLightmargin
			// 
			this.labelLightmargin.AccessibleDescription = null;
			this.labelLightmargin.AccessibleName = null;
			resources.ApplyResources(this.labelLightmargin, "labelLightmargin");
			this.labelLightmargin.Font = null;
			this.labelLightmargin.Name = "labelLightmargin";
			// 
			// labelScanDistanceBarcode
			// 
			this.labelScanDistanceBarcode.AccessibleDescription = null;
			this.labelScanDistanceBarcode.AccessibleName = null;
			resources.ApplyResources(this.labelScanDistanceBarcode, "labelScanDistanceBarcode");
			this.labelScanDistanceBarcode.Font = null;
			this.labelScanDistanceBarcode.Name = "labelScanDistanceBarcode";
			// 
			// labelTolerance
			// 
			this.labelTolerance.AccessibleDescription = null;
			this.labelTolerance.AccessibleName = null;
			resources.ApplyResources(this.labelTolerance, "labelTolerance");
			this.labelTolerance.Font = null;
			this.labelTolerance.Name = "labelTolerance";
			// 
			// labelMinHeight
			// 
			this.labelMinHeight.AccessibleDescription = null;
			this.labelMinHeight.AccessibleName = null;
			resources.ApplyResources(this.labelMinHeight, "labelMinHeight");
			this.labelMinHeight.Font = null;
			this.labelMinHeight.Name = "labelMinHeight";
			// 
			// labelPercent
			// 
			this.labelPercent.AccessibleDescription = null;
			this.labelPercent.AccessibleName = null;
			resources.ApplyResources(this.labelPercent, "labelPercent");
			this.labelPercent.Font = null;
			this.labelPercent.Name = "labelPercent";
			// 
			// labelScanDistance
			// 
			this.labelScanDistance.AccessibleDescription = null;
			this.labelScanDistance.AccessibleName = null;
			resources.ApplyResources(this.labelScanDistance, "labelScanDistance");
			this.labelScanDistance.Font = null;
			this.labelScanDistance.Name = "labelScanDistance";
			// 
			// labelMaxNoVal
			// 
			this.labelMaxNoVal.AccessibleDescription = null;
			this.labelMaxNoVal.AccessibleName = null;
			resources.ApplyResources(this.labelMaxNoVal, "labelMaxNoVal");
			this.labelMaxNoVal.Font = null;
			this.labelMaxNoVal.Name = "labelMaxNoVal";
			// 
			// labelMaxHeight
			// 
			this.labelMaxHeight.AccessibleDescription = null;
			this.labelMaxHeight.AccessibleName = null;
			resources.ApplyResources(this.labelMaxHeight, "labelMaxHeight");
			this.labelMaxHeight.Font = null;
			this.labelMaxHeight.Name = "labelMaxHeight";
			// 
			// textBoxLightmargin
			// 
			this.textBoxLightmargin.AccessibleDescription = null;
			this.textBoxLightmargin.AccessibleName = null;
			resources.ApplyResources(this.textBoxLightmargin, "textBoxLightmargin");
			this.textBoxLightmargin.BackgroundImage = null;
			this.textBoxLightmargin.Font = null;
			this.textBoxLightmargin.Name = "textBoxLightmargin";
			// 
			// textBoxScanDistanceBarcode
			// 
			this.textBoxScanDistanceBarcode.AccessibleDescription = null;
			this.textBoxScanDistanceBarcode.AccessibleName = null;
			resources.ApplyResources(this.textBoxScanDistanceBarcode, "textBoxScanDistanceBarcode");
			this.textBoxScanDistanceBarcode.BackgroundImage = null;
			this.textBoxScanDistanceBarcode.Font = null;
			this.textBoxScanDistanceBarcode.Name = "textBoxScanDistanceBarcode";
			// 
			// textBoxTolerance
			// 
			this.textBoxTolerance.AccessibleDescription = null;
			this.textBoxTolerance.AccessibleName = null;
			resources.ApplyResources(this.textBoxTolerance, "textBoxTolerance");
			this.textBoxTolerance.BackgroundImage = null;
			this.textBoxTolerance.Font = null;
			this.textBoxTolerance.Name = "textBoxTolerance";
			// 
			// textBoxMinHeight
			// 
			this.textBoxMinHeight.AccessibleDescription = null;
			this.textBoxMinHeight.AccessibleName = null;
			resources.ApplyResources(this.textBoxMinHeight, "textBoxMinHeight");
			this.textBoxMinHeight.BackgroundImage = null;
			this.textBoxMinHeight.Font = null;
			this.textBoxMinHeight.Name = "textBoxMinHeight";
			// 
			// textBoxPercent
			// 
			this.textBoxPercent.AccessibleDescription = null;
			this.textBoxPercent.AccessibleName = null;
			resources.ApplyResources(this.textBoxPercent, "textBoxPercent");
			this.textBoxPercent.BackgroundImage = null;
			this.textBoxPercent.Font = null;
			this.textBoxPercent.Name = "textBoxPercent";
			// 
			// textBoxScanDistance
			// 
			this.textBoxScanDistance.AccessibleDescription = null;
			this.textBoxScanDistance.AccessibleName = null;
			resources.ApplyResources(this.textBoxScanDistance, "textBoxScanDistance");
			this.textBoxScanDistance.BackgroundImage = null;
			this.textBoxScanDistance.Font = null;
			this.textBoxScanDistance.Name = "textBoxScanDistance";
			// 
			// textBoxMaxNoVal
			// 
			this.textBoxMaxNoVal.AccessibleDescription = null;
			this.textBoxMaxNoVal.AccessibleName = null;
			resources.ApplyResources(this.textBoxMaxNoVal, "textBoxMaxNoVal");
			this.textBoxMaxNoVal.BackgroundImage = null;
			this.textBoxMaxNoVal.Font = null;
			this.textBoxMaxNoVal.Name = "textBoxMaxNoVal";
			// 
			// textBoxMaxHeight
			// 
			this.textBoxMaxHeight.AccessibleDescription = null;
			this.textBoxMaxHeight.AccessibleName = null;
			resources.ApplyResources(this.textBoxMaxHeight, "textBoxMaxHeight");
			this.textBoxMaxHeight.BackgroundImage = null;
			this.textBoxMaxHeight.Font = null;
			this.textBoxMaxHeight.Name = "textBoxMaxHeight";
			// 
			// buttonDefault
			// 
			this.buttonDefault.AccessibleDescription = null;
			this.buttonDefault.AccessibleName = null;
			resources.ApplyResources(this.buttonDefault, "buttonDefault");
			this.buttonDefault.BackgroundImage = null;
			this.buttonDefault.Font = null;
			this.buttonDefault.Name = "buttonDefault";
			this.buttonDefault.UseVisualStyleBackColor = true;
			this.buttonDefault.Click += new System.EventHandler(this.buttonDefault_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.AccessibleDescription = null;
			this.buttonCancel.AccessibleName = null;
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.BackgroundImage = null;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Font = null;
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonOK
			// 
			this.buttonOK.AccessibleDescription = null;
			this.buttonOK.AccessibleName = null;
			resources.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.BackgroundImage = null;
			this.buttonOK.Font = null;
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// FormBarcodeOptionsExtended
			// 
			this.AcceptButton = this.buttonOK;
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.CancelButton = this.buttonCancel;
			this.Controls.Add(this.buttonDefault);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.textBoxMaxHeight);
			this.Controls.Add(this.textBoxMaxNoVal);
			this.Controls.Add(this.textBoxScanDistance);
			this.Controls.Add(this.textBoxPercent);
			this.Controls.Add(this.textBoxMinHeight);
			this.Controls.Add(this.textBoxTolerance);
			this.Controls.Add(this.textBoxScanDistanceBarcode);
			this.Controls.Add(this.textBoxLightmargin);
			this.Controls.Add(this.labelMaxHeight);
			this.Controls.Add(this.labelMaxNoVal);
			this.Controls.Add(this.labelScanDistance);
			this.Controls.Add(this.labelPercent);
			this.Controls.Add(this.labelMinHeight);
			this.Controls.Add(this.labelTolerance);
			this.Controls.Add(this.labelScanDistanceBarcode);
			this.Controls.Add(this.labelLightmargin);
			this.Font = null;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormBarcodeOptionsExtended";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label labelLightmargin;
		private System.Windows.Forms.Label labelScanDistanceBarcode;
		private System.Windows.Forms.Label labelTolerance;
		private System.Windows.Forms.Label labelMinHeight;
		private System.Windows.Forms.Label labelPercent;
		private System.Windows.Forms.Label labelScanDistance;
		private System.Windows.Forms.Label labelMaxNoVal;
		private System.Windows.Forms.Label labelMaxHeight;
		private System.Windows.Forms.TextBox textBoxLightmargin;
		private System.Windows.Forms.TextBox textBoxScanDistanceBarcode;
		private System.Windows.Forms.TextBox textBoxTolerance;
		private System.Windows.Forms.TextBox textBoxMinHeight;
		private System.Windows.Forms.TextBox textBoxPercent;
		private System.Windows.Forms.TextBox textBoxScanDistance;
		private System.Windows.Forms.TextBox textBoxMaxNoVal;
		private System.Windows.Forms.TextBox textBoxMaxHeight;
		private System.Windows.Forms.Button buttonDefault;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOK;
	}
}
