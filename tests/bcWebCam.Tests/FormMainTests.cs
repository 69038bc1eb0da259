/*
 * Drives FormMain end to end. Each test fills a camera folder with one picture per camera through
 * TestEnv.Cameras, writes settings, shows the form and pumps the message loop with
 * TestEnv.PumpUntil until the barcode label, the clipboard or a noted message box reaches the
 * expected value. Dialogs the form opens are answered by TestEnv.WhenOpen watchers, which are
 * created before the form so they are in place when a dialog appears. Saving a new picture over a
 * camera's file changes what later frames show.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZXing;

namespace SyneRio.bcWebCam.Tests
{
    public class FormMainTests
    {
        /// <summary>
        /// The tests draw these digits as an EAN-13 code and expect them back in labelBarcode.
        /// </summary>
        private const string Ean = "4006381333931";

        /// <summary>Settings for a run that hands codes to the clipboard only and checks for no update.</summary>
        private static AppData ClipboardSettings(string camChoosen)
        {
            // FreshAppData deletes the ini first, so each test starts from the template and not
            // from a previous test's choices.
            AppData appData = TestEnv.FreshAppData();
            appData.UpdateCheck = false;
            appData.Beep = false;
            appData.SendKeys = false;
            appData.SendToClipboard = true;
            // An empty name turns CamUseDefault off, so FormMain asks through FormSelectCam. Any
            // other name makes that camera the default, such as "Cam1" for the first picture in
            // the folder.
            appData.CamUseDefault = camChoosen != "";
            appData.CamChoosen = camChoosen;
            return appData;
        }

        /// <summary>
        /// Reads the label the assertions poll: it shows the decoded text, or "No barcode" for a
        /// frame without one.
        /// </summary>
        private static string LabelText(FormMain form)
        {
            return TestEnv.Find<Label>(form, "labelBarcode").Text;
        }

        [Fact]
        public void MainOpensTheWindowWithTheFreeEdition()
        {
            TestEnv.Cameras(TestEnv.Draw(BarcodeFormat.EAN_13, Ean));
            ClipboardSettings("Cam1");
            string title = null;

            using (TestEnv.WhenOpen<FormMain>(form => { title = form.Text; form.Close(); }))
            {
                // Main is non-public, so it is reached by reflection, and the null argument list
                // fits a Main without parameters. The watcher captures the title and closes the
                // window.
                typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            }

            Assert.Equal("bcWebCam - FREE EDITION", title);
        }

        [Fact]
        public void ATickShowsTheCodeAndPutsItOnTheClipboard()
        {
            TestEnv.Cameras(TestEnv.Draw(BarcodeFormat.EAN_13, Ean));
            ClipboardSettings("Cam1");
            // A placeholder on the clipboard, so the later equality can only pass if the form
            // wrote the code.
            Clipboard.SetText("-");

            using (FormMain form = new FormMain())
            {
                form.Show();
                Assert.True(TestEnv.PumpUntil(() => LabelText(form) == Ean));
                form.Close();
            }

            Assert.Equal(Ean, Clipboard.GetText());
        }

        /// <summary>
        /// A code still in view must not be handed on again. The clipboard is reset to "-" after
        /// the first read, and two further frames must leave it alone. A blank frame then shows "No
        /// barcode", and only the code's return writes the clipboard again.
        /// </summary>
        [Fact]
        public void ACodeIsHandedOnOnceUntilAFrameWithoutOne()
        {
            string cams = TestEnv.Cameras(TestEnv.Draw(BarcodeFormat.EAN_13, Ean));
            string camFile = Path.Combine(cams, "Cam1.png");
            ClipboardSettings("Cam1");

            using (FormMain form = new FormMain())
            {
                PictureBox picture = TestEnv.Find<PictureBox>(form, "pictureBoxCam");
                // Counts frames by watching pictureBoxCam.Image change reference, each new Image
                // being one tick, so two ticks mean two more frames were processed with the code
                // still visible.
                Func<bool> twoMoreTicks = () =>
                {
                    int ticks = 0;
                    Image last = picture.Image;
                    return TestEnv.PumpUntil(() => { if (picture.Image != last) { last = picture.Image; ticks++; } return ticks >= 2; });
                };

                form.Show();
                Assert.True(TestEnv.PumpUntil(() => LabelText(form) == Ean));
                Clipboard.SetText("-");
                Assert.True(twoMoreTicks());
                Assert.Equal("-", Clipboard.GetText());

                TestEnv.Blank().Save(camFile);
                Assert.True(TestEnv.PumpUntil(() => LabelText(form) == "No barcode"));
                Assert.Equal("-", Clipboard.GetText());

                TestEnv.Draw(BarcodeFormat.EAN_13, Ean).Save(camFile);
                Assert.True(TestEnv.PumpUntil(() => Clipboard.GetText() == Ean));
                form.Close();
            }
        }

        /// <summary>
        /// The picture is the code's negative with a red 10x10 block in the top-right corner.
        /// Inverting turns red (255,0,0) into cyan (0,255,255), and flipping mirrors the block to
        /// x=0. A cyan pixel at (0,0) therefore proves both steps ran, and the label proves the
        /// restored code was read.
        /// </summary>
        [Fact]
        public void FlipAndInvertMirrorTheFrameAndMakeItANegative()
        {
            Bitmap negative = TestEnv.Draw(BarcodeFormat.EAN_13, Ean);
            for (int x = 0; x < negative.Width; x++)
                for (int y = 0; y < negative.Height; y++)
                {
                    Color c = negative.GetPixel(x, y);
                    negative.SetPixel(x, y, x >= negative.Width - 10 && y < 10 ? Color.Red : Color.FromArgb(255 - c.R, 255 - c.G, 255 - c.B));
                }
            TestEnv.Cameras(negative);
            AppData appData = ClipboardSettings("Cam1");
            appData.FlipBitmap = true;
            appData.InvertBitmap = true;

            using (FormMain form = new FormMain())
            {
                form.Show();
                Assert.True(TestEnv.PumpUntil(() => LabelText(form) == Ean));
                Color corner = ((Bitmap)TestEnv.Find<PictureBox>(form, "pictureBoxCam").Image).GetPixel(0, 0);
                Assert.Equal(Color.Cyan.ToArgb(), corner.ToArgb());
                form.Close();
            }
        }

        /// <summary>
        /// Two cameras with different codes and Cam2 as the default. Reading the second code proves
        /// Cam2 was opened, and asked turns true if FormSelectCam appears at all.
        /// </summary>
        [Fact]
        public void TheDefaultCameraIsTakenWithoutAsking()
        {
            TestEnv.Cameras(TestEnv.Draw(BarcodeFormat.EAN_13, Ean), TestEnv.Draw(BarcodeFormat.EAN_13, "9780201379624"));
            ClipboardSettings("Cam2");
            bool asked = false;

            using (TestEnv.WhenOpen<FormSelectCam>(dialog => { asked = true; dialog.Close(); }))
            using (FormMain form = new FormMain())
            {
                form.Show();
                Assert.True(TestEnv.PumpUntil(() => LabelText(form) == "9780201379624"));
                form.Close();
            }

            Assert.False(asked);
        }

        [Fact]
        public void WithoutADefaultTheChoiceIsAskedAndRemembered()
        {
            TestEnv.Cameras(TestEnv.Draw(BarcodeFormat.EAN_13, Ean), TestEnv.Draw(BarcodeFormat.EAN_13, "9780201379624"));
            ClipboardSettings("");

            // The dialog picks the second entry, Cam2, and ticks the default box before OK. Reopen
            // then checks that both were written to the ini.
            using (TestEnv.WhenOpen<FormSelectCam>(dialog =>
            {
                ComboBox devices = TestEnv.Find<ComboBox>(dialog, "comboBoxDevices");
                devices.SelectedIndex = 1;
                TestEnv.Find<CheckBox>(dialog, "checkBoxCamDefault").Checked = true;
                TestEnv.Find<Button>(dialog, "buttonOK").PerformClick();
            }))
            using (FormMain form = new FormMain())
            {
                form.Show();
                Assert.True(TestEnv.PumpUntil(() => LabelText(form) == "9780201379624"));
                form.Close();
            }

            AppData reread = TestEnv.Reopen();
            Assert.True(reread.CamUseDefault);
            Assert.Equal("Cam2", reread.CamChoosen);
        }

        [Fact]
        public void WithoutCamerasTheNoDeviceMessageShowsAndScanningCantStart()
        {
            TestEnv.Cameras();
            ClipboardSettings("");
            List<string> messages = new List<string>();

            using (TestEnv.CloseMessageBoxes(messages))
            using (FormMain form = new FormMain())
            {
                form.Show();
                Assert.True(TestEnv.PumpUntil(() => messages.Count == 1));
                // CloseMessageBoxes records caption, ": " and text, so this checks the box's
                // caption.
                Assert.StartsWith("No webcam: ", messages[0]);
                Assert.False(TestEnv.Find<Button>(form, "buttonAction").Enabled);
                form.Close();
            }
        }

        [Fact]
        public void StopHoldsTheScanAndStartTakesItUpAgain()
        {
            string cams = TestEnv.Cameras(TestEnv.Draw(BarcodeFormat.EAN_13, Ean));
            ClipboardSettings("Cam1");

            using (FormMain form = new FormMain())
            {
                Button action = TestEnv.Find<Button>(form, "buttonAction");
                form.Show();
                Assert.True(TestEnv.PumpUntil(() => LabelText(form) == Ean));

                // Stop turns the button into Start. The blank frame saved afterwards must not
                // reach the label within one second, so PumpUntil timing out with false is the
                // expected result.
                action.PerformClick();
                Assert.Equal("Start", action.Text);
                TestEnv.Blank().Save(Path.Combine(cams, "Cam1.png"));
                Assert.False(TestEnv.PumpUntil(() => LabelText(form) != Ean, 1000));

                action.PerformClick();
                Assert.Equal("Stop", action.Text);
                Assert.True(TestEnv.PumpUntil(() => LabelText(form) == "No barcode"));
                form.Close();
            }
        }

        [Fact]
        public void ACameraThatFailsToStartShowsTheDeviceInitError()
        {
            string cams = TestEnv.Cameras();
            // A file that is not a picture makes Cam1 exist but fail to start, so a "Webcam error"
            // box appears and the button stays on Start.
            File.WriteAllText(Path.Combine(cams, "Cam1.png"), "not a picture");
            ClipboardSettings("Cam1");
            List<string> messages = new List<string>();

            using (TestEnv.CloseMessageBoxes(messages))
            using (FormMain form = new FormMain())
            {
                form.Show();
                Assert.True(TestEnv.PumpUntil(() => messages.Count == 1));
                Assert.Equal("Start", TestEnv.Find<Button>(form, "buttonAction").Text);
                form.Close();
            }

            Assert.StartsWith("Webcam error: ", messages[0]);
        }
    }
}
namespace SyneRio.bcWebCam.Tests
{
    public class SendKeysTests
    {
        [Fact]
        public void TheCodeIsTypedIntoTheActiveWindowWithItsPostfix()
        {
            TestEnv.Cameras(TestEnv.Draw(BarcodeFormat.CODE_128, "AB12CD"));
            AppData appData = TestEnv.FreshAppData();
            appData.UpdateCheck = false;
            appData.Beep = false;
            appData.SendKeysPostfix = "{TAB}";
            appData.CamUseDefault = true;
            appData.CamChoosen = "Cam1";

            using (Form target = new Form())
            using (FormMain form = new FormMain())
            {
                // Multiline with AcceptsTab keeps the tab in the text box instead of moving focus.
                // That makes the expected length 7: six code characters plus one tab.
                TextBox textBox = new TextBox { Location = new Point(10, 10), Multiline = true, AcceptsTab = true };
                target.Controls.Add(textBox);
                form.Show();
                target.Show();
                // The target is activated after FormMain is shown, so the target is the active
                // window receiving the keys.
                target.Activate();
                textBox.Focus();

                // Under Mono the postfix key may land before the code's characters.
                Assert.True(TestEnv.PumpUntil(() => textBox.Text.Length == 7));
                Assert.Contains("AB12CD", textBox.Text);
                Assert.Contains("\t", textBox.Text);
                form.Close();
            }
        }
    }
}
