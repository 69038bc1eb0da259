/*
 * Dialog that chooses which barcode families are recognized and edits their settings. The
 * constructor loads three BarcodeData objects and ticks one check box per RecognitionType flag.
 * The sub-dialogs edit those objects in place. Only OK writes the flags back to AppData and calls
 * Save on all three, while Cancel closes without any Save call.
 */
using System;
using System.Windows.Forms;

namespace SyneRio.bcWebCam {
    public partial class FormBarcodeOptions : Form {

        private AppData m_appData;
        private BarcodeData m_bcL;
        private BarcodeData m_bcP;
        private BarcodeData m_bcD;

        public FormBarcodeOptions(AppData appData) {
            m_appData = appData;
            // These objects live as long as the dialog, so changes from several sub-dialogs
            // accumulate until OK saves them.
            m_bcL = new BarcodeData(m_appData, "BarcodeL");
            m_bcP = new BarcodeData(m_appData, "BarcodeP");
            m_bcD = new BarcodeData(m_appData, "BarcodeD");
            // Required to support UI editor
            InitializeComponent();

            RecognitionType recType = m_appData.RecType;
            // Each box mirrors one bit of the flag set; for example rtE|rtL ticks only E and L.
            checkBoxE.Checked = (recType & RecognitionType.rtE) != 0;
            checkBoxQ.Checked = (recType & RecognitionType.rtQ) != 0;
            checkBoxL.Checked = (recType & RecognitionType.rtL) != 0;
            checkBoxP.Checked = (recType & RecognitionType.rtP) != 0;
            checkBoxD.Checked = (recType & RecognitionType.rtD) != 0;
        }

        private void buttonTypes_Click(object sender, EventArgs e) {
            using (FormBarcodeOptionsTypes frmTypes = new FormBarcodeOptionsTypes(m_appData, m_bcL.Type)) {
                // The new types are kept only when the types dialog returns OK, and they are
                // stored only by m_bcL.Save in buttonOK_Click.
                if (frmTypes.ShowDialog(this) == DialogResult.OK) m_bcL.Type = frmTypes.GetTypes();
            }
        }

        private void buttonExtendedL_Click(object sender, EventArgs e) {
            ShowExtended(m_bcL, RecognitionType.rtL);
        }

        private void buttonExtendedP_Click(object sender, EventArgs e) {
            ShowExtended(m_bcP, RecognitionType.rtP);
        }

        private void buttonExtendedD_Click(object sender, EventArgs e) {
            ShowExtended(m_bcD, RecognitionType.rtD);
        }

        private void ShowExtended(BarcodeData bcData, RecognitionType recType) {
            using (FormBarcodeOptionsExtended frmExtended = new FormBarcodeOptionsExtended(m_appData, bcData, recType)) {
                frmExtended.ShowDialog(this);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e) {
            // Rebuilds the flags from the boxes. If none is ticked, a warning is shown, nothing is
            // stored and the dialog stays open.
            RecognitionType recType = RecognitionType.rtNone;
            if (checkBoxE.Checked) recType |= RecognitionType.rtE;
            if (checkBoxQ.Checked) recType |= RecognitionType.rtQ;
            if (checkBoxL.Checked) recType |= RecognitionType.rtL;
            if (checkBoxP.Checked) recType |= RecognitionType.rtP;
            if (checkBoxD.Checked) recType |= RecognitionType.rtD;

            if (recType == RecognitionType.rtNone) {
                MessageBox.Show(this, m_appData.ResManager.GetString("FormBarcodeOptions_msgBox_NoRecType_Text"), m_appData.ResManager.GetString("FormBarcodeOptions_msgBox_NoRecType_Caption"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            m_appData.RecType = recType;
            m_bcL.Save();
            m_bcP.Save();
            m_bcD.Save();
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e) {
            Close();
        }
    }
}
