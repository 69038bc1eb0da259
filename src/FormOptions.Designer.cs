namespace SyneRio.bcWebCam {
    partial class FormOptions {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOptions));
            this.groupBoxSendKeysPostfix = new System.Windows.Forms.GroupBox();
            this.radioButtonPostfixTab = new System.Windows.Forms.RadioButton();
            this.radioButtonPostfixEnter = new System.Windows.Forms.RadioButton();
            this.radioButtonPostfixNone = new System.Windows.Forms.RadioButton();
            this.checkBoxBeep = new System.Windows.Forms.CheckBox();
            this.checkBoxOpacity = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.buttonInternetUpdate = new System.Windows.Forms.Button();
            this.checkBoxInternetUpdate = new System.Windows.Forms.CheckBox();
            this.labelWebCamDeviceTitle = new System.Windows.Forms.Label();
            this.labelCurrentWebCam = new System.Windows.Forms.Label();
            this.groupBoxUpdate = new System.Windows.Forms.GroupBox();
            this.groupBoxWebCam = new System.Windows.Forms.GroupBox();
            this.checkBoxInvert = new System.Windows.Forms.CheckBox();
            this.buttonWebCam = new System.Windows.Forms.Button();
            this.checkBoxClipboard = new System.Windows.Forms.CheckBox();
            this.groupBoxSendKeysPostfix.SuspendLayout();
            this.groupBoxUpdate.SuspendLayout();
            this.groupBoxWebCam.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSendKeysPostfix
            // 
            this.groupBoxSendKeysPostfix.AccessibleDescription = null;
            this.groupBoxSendKeysPostfix.AccessibleName = null;
            resources.ApplyResources(this.groupBoxSendKeysPostfix, "groupBoxSendKeysPostfix");
            this.groupBoxSendKeysPostfix.BackgroundImage = null;
            this.groupBoxSendKeysPostfix.Controls.Add(this.radioButtonPostfixTab);
            this.groupBoxSendKeysPostfix.Controls.Add(this.radioButtonPostfixEnter);
            this.groupBoxSendKeysPostfix.Controls.Add(this.radioButtonPostfixNone);
            this.groupBoxSendKeysPostfix.Font = null;
            this.helpProvider.SetHelpKeyword(this.groupBoxSendKeysPostfix, null);
            this.helpProvider.SetHelpNavigator(this.groupBoxSendKeysPostfix, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("groupBoxSendKeysPostfix.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.groupBoxSendKeysPostfix, null);
            this.groupBoxSendKeysPostfix.Name = "groupBoxSendKeysPostfix";
            this.helpProvider.SetShowHelp(this.groupBoxSendKeysPostfix, ((bool)(resources.GetObject("groupBoxSendKeysPostfix.ShowHelp"))));
            this.groupBoxSendKeysPostfix.TabStop = false;
            // 
            // radioButtonPostfixTab
            // 
            this.radioButtonPostfixTab.AccessibleDescription = null;
            this.radioButtonPostfixTab.AccessibleName = null;
            resources.ApplyResources(this.radioButtonPostfixTab, "radioButtonPostfixTab");
            this.radioButtonPostfixTab.BackgroundImage = null;
            this.radioButtonPostfixTab.Font = null;
            this.helpProvider.SetHelpKeyword(this.radioButtonPostfixTab, null);
            this.helpProvider.SetHelpNavigator(this.radioButtonPostfixTab, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonPostfixTab.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.radioButtonPostfixTab, null);
            this.radioButtonPostfixTab.Name = "radioButtonPostfixTab";
            this.helpProvider.SetShowHelp(this.radioButtonPostfixTab, ((bool)(resources.GetObject("radioButtonPostfixTab.ShowHelp"))));
            this.radioButtonPostfixTab.TabStop = true;
            this.radioButtonPostfixTab.UseVisualStyleBackColor = true;
            // 
            // radioButtonPostfixEnter
            // 
            this.radioButtonPostfixEnter.AccessibleDescription = null;
            this.radioButtonPostfixEnter.AccessibleName = null;
            resources.ApplyResources(this.radioButtonPostfixEnter, "radioButtonPostfixEnter");
            this.radioButtonPostfixEnter.BackgroundImage = null;
            this.radioButtonPostfixEnter.Font = null;
            this.helpProvider.SetHelpKeyword(this.radioButtonPostfixEnter, null);
            this.helpProvider.SetHelpNavigator(this.radioButtonPostfixEnter, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonPostfixEnter.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.radioButtonPostfixEnter, null);
            this.radioButtonPostfixEnter.Name = "radioButtonPostfixEnter";
            this.helpProvider.SetShowHelp(this.radioButtonPostfixEnter, ((bool)(resources.GetObject("radioButtonPostfixEnter.ShowHelp"))));
            this.radioButtonPostfixEnter.TabStop = true;
            this.radioButtonPostfixEnter.UseVisualStyleBackColor = true;
            // 
            // radioButtonPostfixNone
            // 
            this.radioButtonPostfixNone.AccessibleDescription = null;
            this.radioButtonPostfixNone.AccessibleName = null;
            resources.ApplyResources(this.radioButtonPostfixNone, "radioButtonPostfixNone");
            this.radioButtonPostfixNone.BackgroundImage = null;
            this.radioButtonPostfixNone.Font = null;
            this.helpProvider.SetHelpKeyword(this.radioButtonPostfixNone, null);
            this.helpProvider.SetHelpNavigator(this.radioButtonPostfixNone, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonPostfixNone.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.radioButtonPostfixNone, null);
            this.radioButtonPostfixNone.Name = "radioButtonPostfixNone";
            this.helpProvider.SetShowHelp(this.radioButtonPostfixNone, ((bool)(resources.GetObject("radioButtonPostfixNone.ShowHelp"))));
            this.radioButtonPostfixNone.TabStop = true;
            this.radioButtonPostfixNone.UseVisualStyleBackColor = true;
            // 
            // checkBoxBeep
            // 
            this.checkBoxBeep.AccessibleDescription = null;
            this.checkBoxBeep.AccessibleName = null;
            resources.ApplyResources(this.checkBoxBeep, "checkBoxBeep");
            this.checkBoxBeep.BackgroundImage = null;
            this.checkBoxBeep.Font = null;
            this.helpProvider.SetHelpKeyword(this.checkBoxBeep, null);
            this.helpProvider.SetHelpNavigator(this.checkBoxBeep, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("checkBoxBeep.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.checkBoxBeep, null);
            this.checkBoxBeep.Name = "checkBoxBeep";
            this.helpProvider.SetShowHelp(this.checkBoxBeep, ((bool)(resources.GetObject("checkBoxBeep.ShowHelp"))));
            this.checkBoxBeep.UseVisualStyleBackColor = true;
            // 
            // checkBoxOpacity
            // 
            this.checkBoxOpacity.AccessibleDescription = null;
            this.checkBoxOpacity.AccessibleName = null;
            resources.ApplyResources(this.checkBoxOpacity, "checkBoxOpacity");
            this.checkBoxOpacity.BackgroundImage = null;
            this.checkBoxOpacity.Font = null;
            this.helpProvider.SetHelpKeyword(this.checkBoxOpacity, null);
            this.helpProvider.SetHelpNavigator(this.checkBoxOpacity, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("checkBoxOpacity.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.checkBoxOpacity, null);
            this.checkBoxOpacity.Name = "checkBoxOpacity";
            this.helpProvider.SetShowHelp(this.checkBoxOpacity, ((bool)(resources.GetObject("checkBoxOpacity.ShowHelp"))));
            this.checkBoxOpacity.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.AccessibleDescription = null;
            this.buttonOK.AccessibleName = null;
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.BackgroundImage = null;
            this.buttonOK.Font = null;
            this.helpProvider.SetHelpKeyword(this.buttonOK, null);
            this.helpProvider.SetHelpNavigator(this.buttonOK, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("buttonOK.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.buttonOK, null);
            this.buttonOK.Name = "buttonOK";
            this.helpProvider.SetShowHelp(this.buttonOK, ((bool)(resources.GetObject("buttonOK.ShowHelp"))));
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.AccessibleDescription = null;
            this.buttonCancel.AccessibleName = null;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.BackgroundImage = null;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Font = null;
            this.helpProvider.SetHelpKeyword(this.buttonCancel, null);
            this.helpProvider.SetHelpNavigator(this.buttonCancel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("buttonCancel.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.buttonCancel, null);
            this.buttonCancel.Name = "buttonCancel";
            this.helpProvider.SetShowHelp(this.buttonCancel, ((bool)(resources.GetObject("buttonCancel.ShowHelp"))));
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // helpProvider
            // 
            resources.ApplyResources(this.helpProvider, "helpProvider");
            // 
            // buttonInternetUpdate
            // 
            this.buttonInternetUpdate.AccessibleDescription = null;
            this.buttonInternetUpdate.AccessibleName = null;
            resources.ApplyResources(this.buttonInternetUpdate, "buttonInternetUpdate");
            this.buttonInternetUpdate.BackgroundImage = null;
            this.buttonInternetUpdate.Font = null;
            this.helpProvider.SetHelpKeyword(this.buttonInternetUpdate, null);
            this.helpProvider.SetHelpNavigator(this.buttonInternetUpdate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("buttonInternetUpdate.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.buttonInternetUpdate, null);
            this.buttonInternetUpdate.Name = "buttonInternetUpdate";
            this.helpProvider.SetShowHelp(this.buttonInternetUpdate, ((bool)(resources.GetObject("buttonInternetUpdate.ShowHelp"))));
            this.buttonInternetUpdate.UseVisualStyleBackColor = true;
            this.buttonInternetUpdate.Click += new System.EventHandler(this.buttonInternetUpdate_Click);
            // 
            // checkBoxInternetUpdate
            // 
            this.checkBoxInternetUpdate.AccessibleDescription = null;
            this.checkBoxInternetUpdate.AccessibleName = null;
            resources.ApplyResources(this.checkBoxInternetUpdate, "checkBoxInternetUpdate");
            this.checkBoxInternetUpdate.BackgroundImage = null;
            this.checkBoxInternetUpdate.Checked = true;
            this.checkBoxInternetUpdate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxInternetUpdate.Font = null;
            this.helpProvider.SetHelpKeyword(this.checkBoxInternetUpdate, null);
            this.helpProvider.SetHelpNavigator(this.checkBoxInternetUpdate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("checkBoxInternetUpdate.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.checkBoxInternetUpdate, null);
            this.checkBoxInternetUpdate.Name = "checkBoxInternetUpdate";
            this.helpProvider.SetShowHelp(this.checkBoxInternetUpdate, ((bool)(resources.GetObject("checkBoxInternetUpdate.ShowHelp"))));
            this.checkBoxInternetUpdate.UseVisualStyleBackColor = true;
            // 
            // labelWebCamDeviceTitle
            // 
            this.labelWebCamDeviceTitle.AccessibleDescription = null;
            this.labelWebCamDeviceTitle.AccessibleName = null;
            resources.ApplyResources(this.labelWebCamDeviceTitle, "labelWebCamDeviceTitle");
            this.labelWebCamDeviceTitle.Font = null;
            this.helpProvider.SetHelpKeyword(this.labelWebCamDeviceTitle, null);
            this.helpProvider.SetHelpNavigator(this.labelWebCamDeviceTitle, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("labelWebCamDeviceTitle.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.labelWebCamDeviceTitle, null);
            this.labelWebCamDeviceTitle.Name = "labelWebCamDeviceTitle";
            this.helpProvider.SetShowHelp(this.labelWebCamDeviceTitle, ((bool)(resources.GetObject("labelWebCamDeviceTitle.ShowHelp"))));
            // 
            // labelCurrentWebCam
            // 
            this.labelCurrentWebCam.AccessibleDescription = null;
            this.labelCurrentWebCam.AccessibleName = null;
            resources.ApplyResources(this.labelCurrentWebCam, "labelCurrentWebCam");
            this.labelCurrentWebCam.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelCurrentWebCam.Font = null;
            this.helpProvider.SetHelpKeyword(this.labelCurrentWebCam, null);
            this.helpProvider.SetHelpNavigator(this.labelCurrentWebCam, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("labelCurrentWebCam.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.labelCurrentWebCam, null);
            this.labelCurrentWebCam.Name = "labelCurrentWebCam";
            this.helpProvider.SetShowHelp(this.labelCurrentWebCam, ((bool)(resources.GetObject("labelCurrentWebCam.ShowHelp"))));
            // 
            // groupBoxUpdate
            // 
            this.groupBoxUpdate.AccessibleDescription = null;
            this.groupBoxUpdate.AccessibleName = null;
            resources.ApplyResources(this.groupBoxUpdate, "groupBoxUpdate");
            this.groupBoxUpdate.BackgroundImage = null;
            this.groupBoxUpdate.Controls.Add(this.buttonInternetUpdate);
            this.groupBoxUpdate.Controls.Add(this.checkBoxInternetUpdate);
            this.groupBoxUpdate.Font = null;
            this.helpProvider.SetHelpKeyword(this.groupBoxUpdate, null);
            this.helpProvider.SetHelpNavigator(this.groupBoxUpdate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("groupBoxUpdate.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.groupBoxUpdate, null);
            this.groupBoxUpdate.Name = "groupBoxUpdate";
            this.helpProvider.SetShowHelp(this.groupBoxUpdate, ((bool)(resources.GetObject("groupBoxUpdate.ShowHelp"))));
            this.groupBoxUpdate.TabStop = false;
            // 
            // groupBoxWebCam
            // 
            this.groupBoxWebCam.AccessibleDescription = null;
            this.groupBoxWebCam.AccessibleName = null;
            resources.ApplyResources(this.groupBoxWebCam, "groupBoxWebCam");
            this.groupBoxWebCam.BackgroundImage = null;
            this.groupBoxWebCam.Controls.Add(this.checkBoxInvert);
            this.groupBoxWebCam.Controls.Add(this.buttonWebCam);
            this.groupBoxWebCam.Controls.Add(this.labelCurrentWebCam);
            this.groupBoxWebCam.Controls.Add(this.labelWebCamDeviceTitle);
            this.groupBoxWebCam.Font = null;
            this.helpProvider.SetHelpKeyword(this.groupBoxWebCam, null);
            this.helpProvider.SetHelpNavigator(this.groupBoxWebCam, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("groupBoxWebCam.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.groupBoxWebCam, null);
            this.groupBoxWebCam.Name = "groupBoxWebCam";
            this.helpProvider.SetShowHelp(this.groupBoxWebCam, ((bool)(resources.GetObject("groupBoxWebCam.ShowHelp"))));
            this.groupBoxWebCam.TabStop = false;
            // 
            // checkBoxInvert
            // 
            this.checkBoxInvert.AccessibleDescription = null;
            this.checkBoxInvert.AccessibleName = null;
            resources.ApplyResources(this.checkBoxInvert, "checkBoxInvert");
            this.checkBoxInvert.BackgroundImage = null;
            this.checkBoxInvert.Font = null;
            this.helpProvider.SetHelpKeyword(this.checkBoxInvert, null);
            this.helpProvider.SetHelpNavigator(this.checkBoxInvert, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("checkBoxInvert.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.checkBoxInvert, null);
            this.checkBoxInvert.Name = "checkBoxInvert";
            this.helpProvider.SetShowHelp(this.checkBoxInvert, ((bool)(resources.GetObject("checkBoxInvert.ShowHelp"))));
            this.checkBoxInvert.UseVisualStyleBackColor = true;
            // 
            // buttonWebCam
            // 
            this.buttonWebCam.AccessibleDescription = null;
            this.buttonWebCam.AccessibleName = null;
            resources.ApplyResources(this.buttonWebCam, "buttonWebCam");
            this.buttonWebCam.BackgroundImage = null;
            this.buttonWebCam.Font = null;
            this.helpProvider.SetHelpKeyword(this.buttonWebCam, null);
            this.helpProvider.SetHelpNavigator(this.buttonWebCam, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("buttonWebCam.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.buttonWebCam, null);
            this.buttonWebCam.Name = "buttonWebCam";
            this.helpProvider.SetShowHelp(this.buttonWebCam, ((bool)(resources.GetObject("buttonWebCam.ShowHelp"))));
            this.buttonWebCam.UseVisualStyleBackColor = true;
            this.buttonWebCam.Click += new System.EventHandler(this.buttonWebCam_Click);
            // 
            // checkBoxClipboard
            // 
            this.checkBoxClipboard.AccessibleDescription = null;
            this.checkBoxClipboard.AccessibleName = null;
            resources.ApplyResources(this.checkBoxClipboard, "checkBoxClipboard");
            this.checkBoxClipboard.BackgroundImage = null;
            this.checkBoxClipboard.Font = null;
            this.helpProvider.SetHelpKeyword(this.checkBoxClipboard, null);
            this.helpProvider.SetHelpNavigator(this.checkBoxClipboard, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("checkBoxClipboard.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.checkBoxClipboard, null);
            this.checkBoxClipboard.Name = "checkBoxClipboard";
            this.helpProvider.SetShowHelp(this.checkBoxClipboard, ((bool)(resources.GetObject("checkBoxClipboard.ShowHelp"))));
            this.checkBoxClipboard.UseVisualStyleBackColor = true;
            // 
            // FormOptions
            // 
            this.AcceptButton = this.buttonOK;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.checkBoxClipboard);
            this.Controls.Add(this.groupBoxWebCam);
            this.Controls.Add(this.groupBoxUpdate);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.checkBoxOpacity);
            this.Controls.Add(this.checkBoxBeep);
            this.Controls.Add(this.groupBoxSendKeysPostfix);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.helpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.helpProvider.SetHelpString(this, null);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOptions";
            this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Load += new System.EventHandler(this.FormOptions_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormOptions_FormClosing);
            this.groupBoxSendKeysPostfix.ResumeLayout(false);
            this.groupBoxSendKeysPostfix.PerformLayout();
            this.groupBoxUpdate.ResumeLayout(false);
            this.groupBoxUpdate.PerformLayout();
            this.groupBoxWebCam.ResumeLayout(false);
            this.groupBoxWebCam.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBoxSendKeysPostfix;
        private System.Windows.Forms.RadioButton radioButtonPostfixTab;
        private System.Windows.Forms.RadioButton radioButtonPostfixEnter;
        private System.Windows.Forms.RadioButton radioButtonPostfixNone;
        private System.Windows.Forms.CheckBox checkBoxBeep;
        private System.Windows.Forms.CheckBox checkBoxOpacity;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.HelpProvider helpProvider;
        private System.Windows.Forms.GroupBox groupBoxUpdate;
        private System.Windows.Forms.Button buttonInternetUpdate;
        private System.Windows.Forms.CheckBox checkBoxInternetUpdate;
        private System.Windows.Forms.GroupBox groupBoxWebCam;
        private System.Windows.Forms.Button buttonWebCam;
        private System.Windows.Forms.Label labelCurrentWebCam;
        private System.Windows.Forms.Label labelWebCamDeviceTitle;
        private System.Windows.Forms.CheckBox checkBoxClipboard;
        private System.Windows.Forms.CheckBox checkBoxInvert;
    }
}
