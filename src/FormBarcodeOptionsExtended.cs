/*
 * Shows eight whole-number recognition settings of a BarcodeData in text boxes, enables only those
 * that apply to the given RecognitionType, and writes them back when OK is pressed. The
 * constructor fills the boxes, buttonOK_Click checks all of them before SaveControls assigns
 * anything, and Cancel closes without writing. Default only refills the boxes, so nothing is saved
 * until OK.
 */
using System;
using System.Windows.Forms;
using SyneRio.BarcodeWrapper;

namespace SyneRio.bcWebCam {
	public partial class FormBarcodeOptionsExtended : Form {
		private AppData m_appData;
		private RecognitionType m_RecType;
		private BarcodeData m_bc_current;

		public FormBarcodeOptionsExtended(AppData appData, BarcodeData bcData, RecognitionType recType) {
			m_appData = appData;
			m_bc_current = bcData;
			m_RecType = recType;
			InitializeComponent();

			// Must follow InitializeComponent, because the text boxes are created there.
			SetControls();
		} // FormBarcodeOptionsExtended

		private void SetControls() {
			textBoxLightmargin.Text = m_bc_current.LightMargin.ToString();
			textBoxMaxHeight.Text = m_bc_current.MaxHeight.ToString();
			textBoxMaxNoVal.Text = m_bc_current.MaxNoVal.ToString();
			textBoxMinHeight.Text = m_bc_current.MinHeight.ToString();
			textBoxPercent.Text = m_bc_current.Percent.ToString();
			textBoxScanDistance.Text = m_bc_current.ScanDistance.ToString();
			textBoxScanDistanceBarcode.Text = m_bc_current.ScanDistBarcode.ToString();
			textBoxTolerance.Text = m_bc_current.Tolerance.ToString();
			// Enabling by type: rtL enables all eight boxes, rtD enables five (not MaxNoVal,
			// Percent or ScanDistanceBarcode), and rtP enables only the two heights and scan
			// distance. Any other type disables every box. The boxes are filled above whether
			// enabled or not.
			textBoxLightmargin.Enabled = m_RecType == RecognitionType.rtL | m_RecType == RecognitionType.rtD;
			textBoxMaxHeight.Enabled = m_RecType == RecognitionType.rtL | m_RecType == RecognitionType.rtP  | m_RecType == RecognitionType.rtD;
			textBoxMaxNoVal.Enabled = m_RecType == RecognitionType.rtL;
			textBoxMinHeight.Enabled = m_RecType == RecognitionType.rtL | m_RecType == RecognitionType.rtP  | m_RecType == RecognitionType.rtD;
			textBoxPercent.Enabled = m_RecType == RecognitionType.rtL;
			textBoxScanDistance.Enabled = m_RecType == RecognitionType.rtL | m_RecType == RecognitionType.rtP  | m_RecType == RecognitionType.rtD;
			textBoxScanDistanceBarcode.Enabled = m_RecType == RecognitionType.rtL;
			textBoxTolerance.Enabled = m_RecType == RecognitionType.rtL | m_RecType == RecognitionType.rtD;
		} // SetControls

		/// <summary>
		/// Every box is parsed, enabled or not. buttonOK_Click has already checked that each one
		/// holds a whole number, so nothing is assigned unless all of them parse.
		/// </summary>
		private void SaveControls() {
			m_bc_current.LightMargin = int.Parse(textBoxLightmargin.Text);
			m_bc_current.MaxHeight = int.Parse(textBoxMaxHeight.Text);
			m_bc_current.MaxNoVal = int.Parse(textBoxMaxNoVal.Text);
			m_bc_current.MinHeight = int.Parse(textBoxMinHeight.Text);
			m_bc_current.Percent = int.Parse(textBoxPercent.Text);
			m_bc_current.ScanDistance = int.Parse(textBoxScanDistance.Text);
			m_bc_current.ScanDistBarcode = int.Parse(textBoxScanDistanceBarcode.Text);
			m_bc_current.Tolerance = int.Parse(textBoxTolerance.Text);
		} // SaveControls

		/// <summary>
		/// The designer also sets DialogResult Cancel and makes this the CancelButton, so Esc ends
		/// here as well.
		/// </summary>
		private void buttonCancel_Click(object sender, EventArgs e) {
			this.Close();
		} // buttonCancel_Click

		private void buttonOK_Click(object sender, EventArgs e) {
			// A box that doesn't hold a whole number gets the focus and the dialog stays open,
			// with nothing written.
			int value;
			foreach (TextBox textBox in new TextBox[] { textBoxLightmargin, textBoxMaxHeight, textBoxMaxNoVal, textBoxMinHeight,
					textBoxPercent, textBoxScanDistance, textBoxScanDistanceBarcode, textBoxTolerance }) {
				// The parsed value is discarded, because this pass only checks the text. Text such
				// as "12.5", "" or a number beyond int range fails.
				if (!int.TryParse(textBox.Text, out value)) {
					textBox.Focus();
					textBox.SelectAll();
					return;
				}
			}
			// Disabled boxes are saved too, so their text must also hold whole numbers.
			SaveControls();
			this.Close();
		} // buttonOK_Click

		private void buttonDefault_Click(object sender, EventArgs e) {
			// rtP and rtD overwrite only some boxes. For rtP, MaxNoVal, ScanDistanceBarcode and
			// Tolerance keep their current text, while the disabled light margin box still gets 4.
			// The default branch covers rtL and any other type, setting all eight.
			switch (m_RecType) {
				case RecognitionType.rtP:
					textBoxLightmargin.Text = 4.ToString();
					textBoxMaxHeight.Text = 1000.ToString();
					textBoxMinHeight.Text = 15.ToString();
					textBoxPercent.Text = 100.ToString();
					textBoxScanDistance.Text = 10.ToString();
					break;
				case RecognitionType.rtD:
					textBoxLightmargin.Text = 10.ToString();
					textBoxMaxHeight.Text = 1000.ToString();
					textBoxMinHeight.Text = 50.ToString();
					textBoxScanDistance.Text = 10.ToString();
					textBoxTolerance.Text = 2.ToString();
					break;
				default:
					textBoxLightmargin.Text = 18.ToString();
					textBoxMaxHeight.Text = 400.ToString();
					textBoxMaxNoVal.Text = 10.ToString();
					textBoxMinHeight.Text = 15.ToString();
					textBoxPercent.Text = 100.ToString();
					textBoxScanDistance.Text = 15.ToString();
					textBoxScanDistanceBarcode.Text = 3.ToString();
					textBoxTolerance.Text = 20.ToString();
					break;
			} // switch
		} // buttonDefault_Click
	} // FormBarcodeOptionsExtended
} // SyneRio.bcWebCam
