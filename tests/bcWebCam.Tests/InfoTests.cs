/*
 * Checks the Info message box text and the edition that Program.GetEdition derives from a licence
 * code.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace SyneRio.bcWebCam.Tests
{
    public class InfoTests
    {
        [Fact]
        public void InfoShowsVersionEditionEngineAndKey()
        {
            TestEnv.Cameras();
            AppData appData = TestEnv.FreshAppData();
            appData.UpdateCheck = false;
            List<string> messages = new List<string>();

            using (TestEnv.CloseMessageBoxes(messages))
            using (FormMain form = new FormMain())
            {
                form.Show();
                // With no cameras the no-webcam box comes first, so the Info box is the second
                // message.
                Assert.True(TestEnv.PumpUntil(() => messages.Count == 1));
                TestEnv.Find<Button>(form, "buttonInfo").PerformClick();
                Assert.True(TestEnv.PumpUntil(() => messages.Count == 2));
                form.Close();
            }

            Assert.Equal("Info: Version 1.0.0.0\nFREE EDITION\nBarcode engine: ZXing.Net stand-in 1.0\nNo licence key", messages[1]);
        }

        [Fact]
        public void BitZeroOfTheLicenceCodeMakesTheFreeEdition()
        {
            // 3 has bit zero set and gives the free edition; 2 and 6 have it clear and differ only
            // in the bit of value 4.
            Assert.Equal("FREE EDITION", Program.GetEdition(3));
            Assert.Equal("PRO1 EDITION", Program.GetEdition(2));
            Assert.Equal("PRO2 EDITION", Program.GetEdition(6));
        }
    }
}
