/*
 * Main window that reads barcodes from the webcam on a timer. Shown picks a camera and starts
 * capture. StartScan and StopScan create and dispose the CamCapture held in AppData and switch the
 * action button's text. On each tick, timerScan_Tick grabs a frame, shows it and packs it as a DIB
 * for Recognition.ReadBarcode, then passes each new code on by sound, keystrokes or clipboard. The
 * option dialogs change AppData, and a changed device restarts capture.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace SyneRio.bcWebCam {
    public partial class FormMain : Form {

        private AppData m_appData;
        private string m_sLastBarcode = ""; // code last handed on, "" after a frame without one

        public FormMain() {
            InitializeComponent();

            m_appData = new AppData();
            m_appData.ResManager = AppStrings.ResourceManager;
            this.Text += " - " + Program.GetEdition(m_appData.BcLicCode);
            this.Opacity = m_appData.Opacity;
        }

        private void FormMain_Shown(object sender, EventArgs e) {
            if (m_appData.UpdateCheck) Program.CheckForUpdate(m_appData, this);

            SetActionButton(false);
            SelectCam();
            // Capture starts on its own only when a device is set in AppData after SelectCam.
            if (m_appData.CamDevice != null) StartScan();
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e) {
            StopScan();
        }

        // Take the default camera without asking, else let the user choose one
        private void SelectCam() {
            List<CamDevice> cams = CamManager.GetInstalledCams();
            if (cams.Count == 0) {
                // With no camera the action button is disabled, so capture can't be started by
                // hand either.
                buttonAction.Enabled = false;
                MessageBox.Show(this, m_appData.ResManager.GetString("FormMain_msgBox_NoDevice_Text"), m_appData.ResManager.GetString("FormMain_msgBox_NoDevice_Caption"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (m_appData.CamUseDefault) {
                m_appData.CamDevice = cams.Find(cam => cam.Name == m_appData.CamChoosen);
                if (m_appData.CamDevice != null) return;
            }

            using (FormSelectCam fsc = new FormSelectCam(m_appData, cams, m_appData.CamChoosen)) {
                fsc.ShowDialog(this);
            }
        }

        private void StartScan() {
            try {
                // On failure the timer stays off and the button keeps its Start text, so the user
                // can try again.
                m_appData.Cam = new CamCapture(m_appData.CamDevice.ID, m_appData.CaptureWidth, m_appData.CaptureHeight);
            } catch (Exception) {
                MessageBox.Show(this, m_appData.ResManager.GetString("FormMain_msgBox_DeviceInitError_Text"), m_appData.ResManager.GetString("FormMain_msgBox_DeviceInitError_Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            timerScan.Start();
            SetActionButton(true);
        }

        private void StopScan() {
            // The timer stops before the capture is disposed and nulled, so no tick runs against a
            // null Cam.
            timerScan.Stop();
            if (m_appData.Cam != null) {
                m_appData.Cam.Dispose();
                m_appData.Cam = null;
            }
            SetActionButton(false);
        }

        private void SetActionButton(bool bRunning) {
            string sState = bRunning ? "Stop" : "Start";
            buttonAction.Text = m_appData.ResManager.GetString("FormMain_buttonAction_" + sState + "_Text");
            toolTip.SetToolTip(buttonAction, m_appData.ResManager.GetString("FormMain_buttonAction_" + sState + "_ToolTip"));
        }

        private void buttonAction_Click(object sender, EventArgs e) {
            // The timer's Enabled state serves as the running flag.
            if (timerScan.Enabled) StopScan();
            else StartScan();
        }

        private void timerScan_Tick(object sender, EventArgs e) {
            Bitmap bmp = m_appData.Cam.GetBitmap();
            if (m_appData.FlipBitmap) bmp.RotateFlip(RotateFlipType.RotateNoneFlipX);
            if (m_appData.InvertBitmap) InvertBitmap(bmp);

            // The old frame is disposed only after the picture box holds the new one, so it never
            // paints a disposed image.
            Image oldImage = pictureBoxCam.Image;
            pictureBoxCam.Image = bmp;
            if (oldImage != null) oldImage.Dispose();

            IntPtr hDIB = BitmapToDIB(bmp);
            string sBarcode;
            try {
                sBarcode = Recognition.ReadBarcode(hDIB, m_appData);
            } finally {
                // The DIB is freed even if recognition throws.
                Marshal.FreeHGlobal(hDIB);
            }

            if (sBarcode == "") {
                labelBarcode.Text = m_appData.ResManager.GetString("FormMain_NoBarcode_Text");
                // Resetting here means that a code which is read, lost for a frame and read again
                // is handed on again.
                m_sLastBarcode = "";
                return;
            }

            labelBarcode.Text = sBarcode;
            // The same code on consecutive ticks (up to five per second at the 200 ms interval)
            // only refreshes the label.
            if (sBarcode == m_sLastBarcode) return;
            m_sLastBarcode = sBarcode;

            if (m_appData.Beep) System.Media.SystemSounds.Beep.Play();
            // The code is escaped, but the postfix is appended as is, so SendKeys still reads any
            // commands it holds.
            if (m_appData.SendKeys) System.Windows.Forms.SendKeys.SendWait(EscapeSendKeys(sBarcode) + m_appData.SendKeysPostfix);
            if (m_appData.SendToClipboard) Clipboard.SetText(sBarcode);
        }

        // Enclose the characters that SendKeys reads as commands in braces
        private static string EscapeSendKeys(string sText) {
            StringBuilder sb = new StringBuilder();
            foreach (char c in sText) {
                // For example, "A+B(1)" becomes "A{+}B{(}1{)}".
                if ("+^%~(){}[]".IndexOf(c) >= 0) sb.Append('{').Append(c).Append('}');
                else sb.Append(c);
            }
            return sb.ToString();
        }

        // Make the picture a negative
        private static void InvertBitmap(Bitmap bmp) {
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
            byte[] pixels = new byte[data.Stride * data.Height];
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            // Every byte, padding included, becomes 255 minus itself; for example 200 becomes 55.
            for (int i = 0; i < pixels.Length; i++) pixels[i] = (byte)(255 - pixels[i]);
            Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
            bmp.UnlockBits(data);
        }

        // Pack the picture as a 24-bit DIB in unmanaged memory: a BITMAPINFOHEADER, then the rows
        // bottom-up, each padded to 4 bytes. The caller frees it with Marshal.FreeHGlobal.
        internal static IntPtr BitmapToDIB(Bitmap bmp) {
            const int iHeaderSize = 40;
            int iStride = (bmp.Width * 3 + 3) & ~3;
            // For example, width 641 gives a 1924-byte stride, so 40 + 1924*height bytes are
            // allocated.
            IntPtr hDIB = Marshal.AllocHGlobal(iHeaderSize + iStride * bmp.Height);

            byte[] header = new byte[iHeaderSize];
            // Header offsets: 0 size, 4 width, 8 height, 12 planes, 14 bit count, 20 image size,
            // and the other fields stay zero. The positive height marks the rows as bottom-up.
            BitConverter.GetBytes(iHeaderSize).CopyTo(header, 0);
            BitConverter.GetBytes(bmp.Width).CopyTo(header, 4);
            BitConverter.GetBytes(bmp.Height).CopyTo(header, 8);
            BitConverter.GetBytes((short)1).CopyTo(header, 12);             // planes
            BitConverter.GetBytes((short)24).CopyTo(header, 14);            // bits per pixel
            BitConverter.GetBytes(iStride * bmp.Height).CopyTo(header, 20); // image size
            Marshal.Copy(header, 0, hDIB, iHeaderSize);

            BitmapData data = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            // Only the first width*3 bytes of row are ever written, so its padding stays zero in
            // every row copied out.
            byte[] row = new byte[iStride];
            for (int y = 0; y < bmp.Height; y++) {
                Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, bmp.Width * 3);
                // Bitmap row y lands at DIB row height-1-y, which matches the positive height in
                // the header.
                Marshal.Copy(row, 0, hDIB + iHeaderSize + (bmp.Height - 1 - y) * iStride, iStride);
            }
            bmp.UnlockBits(data);
            return hDIB;
        }

        private void buttonOptions_Click(object sender, EventArgs e) {
            CamDevice oldCam = m_appData.CamDevice;
            using (FormOptions frmOptions = new FormOptions(m_appData)) {
                frmOptions.ShowDialog(this);
            }
            this.Opacity = m_appData.Opacity;

            // Enabled is tested first, so device paths are compared only while capture runs; a
            // changed device restarts capture on the new one.
            if (timerScan.Enabled && m_appData.CamDevice.DevicePath != oldCam.DevicePath) {
                StopScan();
                StartScan();
            }
        }

        private void buttonBarcodeOptions_Click(object sender, EventArgs e) {
            using (FormBarcodeOptions frmBarcodeOptions = new FormBarcodeOptions(m_appData)) {
                frmBarcodeOptions.ShowDialog(this);
            }
        }

        private void buttonInfo_Click(object sender, EventArgs e) {
            // An empty library version or an empty or null licence key is shown as the resource
            // error text instead.
            string sBcVersion = m_appData.BcVersion != "" ? string.Format(m_appData.ResManager.GetString("FormInfo_labelBcVersion_Text"), m_appData.BcVersion) : m_appData.ResManager.GetString("FormInfo_labelBcVersion_Error");
            string sBcLicKey = string.IsNullOrEmpty(m_appData.BcLicKey) ? m_appData.ResManager.GetString("FormInfo_labelBcLicKey_Error") : m_appData.BcLicKey;
            MessageBox.Show(this, string.Format(m_appData.ResManager.GetString("FormInfo_labelVersion_Text"), Application.ProductVersion) + "\n"
                + Program.GetEdition(m_appData.BcLicCode) + "\n" + sBcVersion + "\n" + sBcLicKey, buttonInfo.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
