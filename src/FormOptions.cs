/*
 * Options dialog that copies AppData values into its controls on load and writes them back only
 * when OK is pressed. The camera fields work differently: the camera picker is handed m_appData
 * itself and its choice is read back from m_appData.CamDevice, so those fields can change before
 * OK. The constructor therefore snapshots them, and FormClosing restores them unless OK set
 * m_bOKquit. Cancel, Escape and the title-bar close all reach FormClosing with the flag still
 * false, so all three roll back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SyneRio.bcWebCam {
    public partial class FormOptions : Form {
        
        private AppData m_appData;
        /// <summary>
        /// Snapshot of the camera settings as they were when the dialog was built, used only for
        /// rollback.
        /// </summary>
        private bool ori_CamUseDefault;
        private string ori_CamChoosen;
        private CamDevice ori_CamDevice;
        /// <summary>
        /// Set by OK just before Close so FormClosing knows to keep the camera changes.
        /// </summary>
        private bool m_bOKquit;

        public FormOptions(AppData appData) {
            m_appData = appData;
            ori_CamChoosen = m_appData.CamChoosen;//copia valori per rollback in caso di cancel
            ori_CamUseDefault = m_appData.CamUseDefault;
            ori_CamDevice = m_appData.CamDevice;
            // Required to support UI editor
            InitializeComponent();
        }

        private void FormOptions_Load(object sender, EventArgs e) {
            LoadSettings();
        }
        
        private void buttonOK_Click(object sender, EventArgs e) {
            SaveSettings();
            m_bOKquit = true;//flag per il close
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e) {
            Close();
        }

        // Load the settings from the application data
        private void LoadSettings() {
            checkBoxBeep.Checked = m_appData.Beep;

            // Any stored value other than 1 checks the box, and saving writes 0.8 or 1, so a
            // stored 0.5 is shown checked and saved back as 0.8.
            checkBoxOpacity.Checked = m_appData.Opacity != 1;

            // Any unrecognized postfix, including the empty string, selects None, and saving None
            // writes the empty string.
            switch (m_appData.SendKeysPostfix) {
                case "{ENTER}":
                    radioButtonPostfixNone.Checked = false;
                    radioButtonPostfixEnter.Checked = true;
                    radioButtonPostfixTab.Checked = false;
                    break;
                case "{TAB}":
                    radioButtonPostfixNone.Checked = false;
                    radioButtonPostfixEnter.Checked = false;
                    radioButtonPostfixTab.Checked = true;
                    break;
                default:
                    radioButtonPostfixNone.Checked = true;
                    radioButtonPostfixEnter.Checked = false;
                    radioButtonPostfixTab.Checked = false;
                    break;
            }

            checkBoxClipboard.Checked = m_appData.SendToClipboard;
            checkBoxInternetUpdate.Checked = m_appData.UpdateCheck;
            // With no device the label keeps its designer text and the picker button is disabled.
            if (m_appData.CamDevice != null) labelCurrentWebCam.Text = m_appData.CamDevice.ToString();
            buttonWebCam.Enabled = (m_appData.CamDevice != null);
            checkBoxInvert.Checked = m_appData.InvertBitmap;
        }

        // Read back data from the form into the application data
        private void SaveSettings() {
            m_appData.Beep = checkBoxBeep.Checked;
            m_appData.Opacity = checkBoxOpacity.Checked ? 0.8 : 1;
            if (radioButtonPostfixEnter.Checked) {
                m_appData.SendKeysPostfix = "{ENTER}";
            } else if (radioButtonPostfixTab.Checked) {
                m_appData.SendKeysPostfix = "{TAB}";
            } else {
                m_appData.SendKeysPostfix = "";
            }
            m_appData.SendToClipboard = checkBoxClipboard.Checked;
            m_appData.UpdateCheck = checkBoxInternetUpdate.Checked;
            m_appData.InvertBitmap = checkBoxInvert.Checked;
        }

        //check immediato aggiornamento
        private void buttonInternetUpdate_Click(object sender, EventArgs e) {
            if (!Program.CheckForUpdate(m_appData, this)) MessageBox.Show(m_appData.ResManager.GetString("FormOptions_msgBox_NoUpdate_Text"), m_appData.ResManager.GetString("FormOptions_msgBox_NoUpdate_Caption"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        //selezione webcam
        private void buttonWebCam_Click(object sender, EventArgs e) {
            // The list is fetched fresh on each click and the current label text is passed so the
            // picker can show the present choice.
            List<CamDevice> cams = CamManager.GetInstalledCams();
            FormSelectCam fsc = new FormSelectCam(m_appData, cams, labelCurrentWebCam.Text);
            fsc.ShowDialog(this);
            labelCurrentWebCam.Text = m_appData.CamDevice.ToString();
        }

        //controllo parametri di rollback se cancel
        private void FormOptions_FormClosing(object sender, FormClosingEventArgs e) {
            // Only the camera fields need restoring, because the other settings are written only
            // by SaveSettings on OK.
            if (!m_bOKquit) {//cancel, allora rollback
                m_appData.CamDevice = ori_CamDevice;
                m_appData.CamChoosen = ori_CamChoosen;
                m_appData.CamUseDefault = ori_CamUseDefault;
            }
        }
    }
}
