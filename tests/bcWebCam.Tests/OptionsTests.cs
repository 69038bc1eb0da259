/*
 * Drives FormOptions' webcam button, whose FormSelectCam dialog ChooseSecondCamera answers with
 * the second camera marked as default. One test checks that Cancel undoes the choice in memory and
 * in the ini. The other opens Options from a scanning FormMain and expects the new camera to be
 * scanned right after OK. Watchers can answer nested modal dialogs because WhenOpen acts through
 * BeginInvoke.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using ZXing;

namespace SyneRio.bcWebCam.Tests
{
    public class OptionsTests
    {
        private static void ChooseSecondCamera(FormSelectCam dialog)
        {
            TestEnv.Find<ComboBox>(dialog, "comboBoxDevices").SelectedIndex = 1;
            TestEnv.Find<CheckBox>(dialog, "checkBoxCamDefault").Checked = true;
            TestEnv.Find<Button>(dialog, "buttonOK").PerformClick();
        }

        [Fact]
        public void CancelPutsTheCameraBack()
        {
            TestEnv.Cameras(TestEnv.Blank(), TestEnv.Blank());
            AppData appData = TestEnv.FreshAppData();
            // The device object is kept so Assert.Same can show Cancel restores this very
            // instance.
            List<CamDevice> cams = CamManager.GetInstalledCams();
            appData.CamDevice = cams[0];

            using (TestEnv.WhenOpen<FormSelectCam>(ChooseSecondCamera))
            using (FormOptions form = new FormOptions(appData))
            {
                form.Show();
                TestEnv.Find<Button>(form, "buttonWebCam").PerformClick();
                Assert.Equal("Cam2", TestEnv.Find<Label>(form, "labelCurrentWebCam").Text);
                TestEnv.Find<Button>(form, "buttonCancel").PerformClick();
            }

            Assert.Same(cams[0], appData.CamDevice);
            Assert.False(appData.CamUseDefault);
            // Reopen reads the ini afresh, so this shows the choice of Cam2 was not saved.
            Assert.Equal("", TestEnv.Reopen().CamChoosen);
        }

        [Fact]
        public void ACameraChosenInOptionsIsScannedAtOnce()
        {
            TestEnv.Cameras(TestEnv.Draw(BarcodeFormat.EAN_13, "4006381333931"), TestEnv.Draw(BarcodeFormat.EAN_13, "9780201379624"));
            AppData appData = TestEnv.FreshAppData();
            appData.UpdateCheck = false;
            appData.SendKeys = false;
            appData.CamUseDefault = true;
            appData.CamChoosen = "Cam1";

            using (TestEnv.WhenOpen<FormSelectCam>(ChooseSecondCamera))
            using (TestEnv.WhenOpen<FormOptions>(options =>
            {
                TestEnv.Find<Button>(options, "buttonWebCam").PerformClick();
                TestEnv.Find<Button>(options, "buttonOK").PerformClick();
            }))
            using (FormMain form = new FormMain())
            {
                Label result = TestEnv.Find<Label>(form, "labelBarcode");
                form.Show();
                Assert.True(TestEnv.PumpUntil(() => result.Text == "4006381333931"));
                // The options watcher clicks buttonWebCam, which the select watcher answers, and
                // then OK. Scanning must then switch to Cam2's code.
                TestEnv.Find<Button>(form, "buttonOptions").PerformClick();
                Assert.True(TestEnv.PumpUntil(() => result.Text == "9780201379624"));
                form.Close();
            }
        }
    }
}
