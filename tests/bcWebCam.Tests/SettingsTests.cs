/*
 * Checks that settings survive the ini. FreshAppData deletes the file so a new AppData seeds it
 * from the template, and Reopen builds another AppData on the file as saved. Values asserted after
 * Reopen therefore came from disk, not from memory.
 */
using System.IO;
using System.Windows.Forms;
using SyneRio.BarcodeWrapper;
using Xunit;

namespace SyneRio.bcWebCam.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void FirstRunSeedsTheIniFromTheTemplate()
        {
            AppData appData = TestEnv.FreshAppData();

            Assert.True(File.Exists(TestEnv.IniFile));
            // These section types come from the template, so changing the template changes what
            // these assertions expect.
            Assert.Equal(BC_Types.bcRARA, new BarcodeData(appData, "BarcodeL").Type);
            Assert.Equal(BC_Types.DATA_MATRIX, new BarcodeData(appData, "BarcodeD").Type);
            Assert.Equal(AppData.OPACITY, appData.Opacity);
        }

        [Fact]
        public void OptionsOkIsReadBackByAFreshAppData()
        {
            AppData appData = TestEnv.FreshAppData();
            using (FormOptions form = new FormOptions(appData))
            {
                form.Show();
                TestEnv.Find<CheckBox>(form, "checkBoxBeep").Checked = false;
                // Unchecking opacity is expected to store an Opacity of 1, and the Tab postfix
                // radio button stores "{TAB}".
                TestEnv.Find<CheckBox>(form, "checkBoxOpacity").Checked = false;
                TestEnv.Find<RadioButton>(form, "radioButtonPostfixTab").Checked = true;
                TestEnv.Find<CheckBox>(form, "checkBoxClipboard").Checked = true;
                TestEnv.Find<CheckBox>(form, "checkBoxInvert").Checked = true;
                TestEnv.Find<Button>(form, "buttonOK").PerformClick();
            }

            AppData reread = TestEnv.Reopen();
            Assert.False(reread.Beep);
            Assert.Equal(1, reread.Opacity);
            Assert.Equal("{TAB}", reread.SendKeysPostfix);
            Assert.True(reread.SendToClipboard);
            Assert.True(reread.InvertBitmap);
        }

        [Fact]
        public void BarcodeDataSaveThenLoadGivesBackTheSection()
        {
            BarcodeData saved = new BarcodeData(TestEnv.FreshAppData(), "BarcodeP");
            saved.Type = BC_Types.QRCODE;
            saved.Tolerance = 9;
            saved.LengthTo = 30;
            Assert.True(saved.Save());

            BarcodeData loaded = new BarcodeData(TestEnv.Reopen(), "BarcodeP");
            Assert.Equal(BC_Types.QRCODE, loaded.Type);
            Assert.Equal(9, loaded.Tolerance);
            Assert.Equal(30, loaded.LengthTo);
            // LightMargin is not set here, so its 4 is the value the section keeps through Save
            // and the reload.
            Assert.Equal(4, loaded.LightMargin);
        }
    }
}
