/*
 * Lets the user pick a camera from a supplied list in a fixed dialog and writes the choice into
 * the shared AppData. The constructor fills the combo box and preselects an entry. OK stores the
 * default flag and, only when it is checked, the chosen camera's name. Any way of closing the form
 * stores the selected device.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SyneRio.bcWebCam
{
    public class FormSelectCam : Form
    {
        private AppData m_appData;
        private List<CamDevice> m_CamList;

        private IContainer components;
        private ComboBox comboBoxDevices;
        private Label label1;
        private Button buttonOK;
        private CheckBox checkBoxCamDefault;

        public FormSelectCam(AppData appData, List<CamDevice> camList) : this(appData, camList, "") { }

        public FormSelectCam(AppData appData, List<CamDevice> camList, string preselectCam)
        {
            m_appData = appData;
            m_CamList = camList;

            InitializeComponent();
            this.comboBoxDevices.Items.AddRange(m_CamList.ToArray());
            // An empty camList makes this index throw, so callers must pass at least one device;
            // this pick stays if no name matches.
            this.comboBoxDevices.SelectedItem = m_CamList[0];

            if (preselectCam != "")
            {
                foreach (CamDevice cam in m_CamList)
                {
                    // Cameras are matched by display text, the same string the OK handler saves
                    // into CamChoosen.
                    if (cam.ToString() == preselectCam)
                    {
                        this.comboBoxDevices.SelectedItem = cam;
                        break;
                    }
                }
            }
            checkBoxCamDefault.Checked = m_appData.CamUseDefault;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            m_appData.CamUseDefault = checkBoxCamDefault.Checked;
            if (checkBoxCamDefault.Checked)
            {
                m_appData.CamChoosen = comboBoxDevices.SelectedItem.ToString();
            }
            else
            {
                // An empty name is what the constructor treats as no preselection.
                m_appData.CamChoosen = "";
            }
            Close();
        }

        private void FormSelectCam_FormClosing(object sender, FormClosingEventArgs e)
        {
            m_appData.CamDevice = (CamDevice)comboBoxDevices.SelectedItem;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormSelectCam));
            this.comboBoxDevices = new ComboBox();
            this.label1 = new Label();
            this.buttonOK = new Button();
            this.checkBoxCamDefault = new CheckBox();
            this.SuspendLayout();
            // 
            // comboBoxDevices
            // 
            this.comboBoxDevices.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxDevices, "comboBoxDevices");
            this.comboBoxDevices.Name = "comboBoxDevices";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // checkBoxCamDefault
            // 
            resources.ApplyResources(this.checkBoxCamDefault, "checkBoxCamDefault");
            this.checkBoxCamDefault.Name = "checkBoxCamDefault";
            this.checkBoxCamDefault.UseVisualStyleBackColor = true;
            // 
            // FormSelectCam
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonOK;
            this.Controls.Add(this.checkBoxCamDefault);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBoxDevices);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSelectCam";
            this.FormClosing += new FormClosingEventHandler(this.FormSelectCam_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
