/*
 * Drives the barcode options dialogs through controls found by name and checks which values end up
 * stored. Each test builds a FormBarcodeOptions or FormBarcodeOptionsExtended on
 * TestEnv.FreshAppData and presses buttons with PerformClick. It then reads the results back
 * through the AppData that TestEnv.Reopen returns and through new BarcodeData objects. Where a
 * nested dialog is involved, the test hands TestEnv.WhenOpen a callback that fills that dialog's
 * fields and presses its OK.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SyneRio.BarcodeWrapper;
using Xunit;

namespace SyneRio.bcWebCam.Tests
{
    public class BarcodeOptionsTests
    {
        /// <summary>
        /// Checks exactly the named kind boxes and clears the other three or more, so Tick(form)
        /// with no names clears all five. For example, Tick(form, "checkBoxQ", "checkBoxP") leaves
        /// Q and P checked and E, L and D cleared.
        /// </summary>
        private static void Tick(Form form, params string[] checkedBoxes)
        {
            foreach (string name in new[] { "checkBoxE", "checkBoxQ", "checkBoxL", "checkBoxP", "checkBoxD" })
                TestEnv.Find<CheckBox>(form, name).Checked = checkedBoxes.Contains(name);
        }

        /// <summary>
        /// Used as the WhenOpen callback for FormBarcodeOptionsExtended: it types 7 as the light
        /// margin and confirms.
        /// </summary>
        private static void SetLightMargin(FormBarcodeOptionsExtended dialog)
        {
            TestEnv.Find<TextBox>(dialog, "textBoxLightmargin").Text = "7";
            TestEnv.Find<Button>(dialog, "buttonOK").PerformClick();
        }

        [Fact]
        public void OkSavesTheKindsAndTheExtendedValues()
        {
            using (TestEnv.WhenOpen<FormBarcodeOptionsExtended>(SetLightMargin))
            using (FormBarcodeOptions form = new FormBarcodeOptions(TestEnv.FreshAppData()))
            {
                form.Show();
                Tick(form, "checkBoxQ", "checkBoxP");
                // The extended dialog is reached through the P button, so the 7 is expected under
                // BarcodeP, while BarcodeD must keep its 10.
                TestEnv.Find<Button>(form, "buttonExtendedP").PerformClick();
                TestEnv.Find<Button>(form, "buttonOK").PerformClick();
            }

            // Checking a second AppData shows what was written, not only what the first one holds
            // in memory.
            AppData reread = TestEnv.Reopen();
            Assert.Equal(RecognitionType.rtQ | RecognitionType.rtP, reread.RecType);
            Assert.Equal(7, new BarcodeData(reread, "BarcodeP").LightMargin);
            Assert.Equal(10, new BarcodeData(reread, "BarcodeD").LightMargin);
        }

        [Fact]
        public void WithNoKindTickedRecTypeStaysAndTheDialogStaysOpen()
        {
            List<string> messages = new List<string>();
            using (TestEnv.CloseMessageBoxes(messages))
            using (FormBarcodeOptions form = new FormBarcodeOptions(TestEnv.FreshAppData()))
            {
                form.Show();
                Tick(form);
                TestEnv.Find<Button>(form, "buttonOK").PerformClick();
                // The call must produce exactly one message, and the form must still be visible
                // afterwards, which means OK did not close it.
                Assert.True(TestEnv.PumpUntil(() => messages.Count == 1));
                Assert.True(form.Visible);
            }

            Assert.Equal("Barcode options: Choose at least one kind of barcode.", messages[0]);
            // rtL is the RecType these tests expect for a fresh setup, as CancelSavesNothing also
            // asserts.
            Assert.Equal(RecognitionType.rtL, TestEnv.Reopen().RecType);
        }

        [Fact]
        public void CancelSavesNothing()
        {
            using (TestEnv.WhenOpen<FormBarcodeOptionsExtended>(SetLightMargin))
            using (FormBarcodeOptions form = new FormBarcodeOptions(TestEnv.FreshAppData()))
            {
                form.Show();
                // Both a ticked kind and a light margin of 7 confirmed in the extended dialog must
                // be thrown away by Cancel.
                Tick(form, "checkBoxE");
                TestEnv.Find<Button>(form, "buttonExtendedL").PerformClick();
                TestEnv.Find<Button>(form, "buttonCancel").PerformClick();
            }

            AppData reread = TestEnv.Reopen();
            Assert.Equal(RecognitionType.rtL, reread.RecType);
            Assert.Equal(18, new BarcodeData(reread, "BarcodeL").LightMargin);
        }

        [Fact]
        public void AnExclusiveTypeReplacesTheSelectionUntilALinearTypeIsTicked()
        {
            bool pdfAlone = false;
            using (TestEnv.WhenOpen<FormBarcodeOptionsTypes>(dialog =>
            {
                // Ticking PDF417 must clear the linear boxes, which pdfAlone records before Code39
                // is ticked.
                TestEnv.Find<CheckBox>(dialog, "checkBoxPDF417").Checked = true;
                pdfAlone = !TestEnv.Find<CheckBox>(dialog, "checkBoxEAN13").Checked && !TestEnv.Find<CheckBox>(dialog, "checkBoxCode128").Checked;
                TestEnv.Find<CheckBox>(dialog, "checkBoxCode39").Checked = true;
                TestEnv.Find<Button>(dialog, "buttonOK").PerformClick();
            }))
            using (FormBarcodeOptions form = new FormBarcodeOptions(TestEnv.FreshAppData()))
            {
                form.Show();
                TestEnv.Find<Button>(form, "buttonTypes").PerformClick();
                TestEnv.Find<Button>(form, "buttonOK").PerformClick();
            }

            Assert.True(pdfAlone);
            // The expected type is CODE39 alone, so ticking it must also clear PDF417 without
            // bringing back the other linear types.
            Assert.Equal(BC_Types.CODE39, new BarcodeData(TestEnv.Reopen(), "BarcodeL").Type);
        }

        [Fact]
        public void AnEmptyBoxKeepsTheExtendedDialogOpenAndWritesNothing()
        {
            BarcodeData bcData = new BarcodeData(TestEnv.FreshAppData(), "BarcodeL");

            using (FormBarcodeOptionsExtended form = new FormBarcodeOptionsExtended(TestEnv.Reopen(), bcData, RecognitionType.rtL))
            {
                form.Show();
                TestEnv.Find<TextBox>(form, "textBoxLightmargin").Text = "7";
                // The one empty box must block the whole OK, so the 7 typed above is not stored
                // either.
                TestEnv.Find<TextBox>(form, "textBoxMaxHeight").Text = "";
                TestEnv.Find<Button>(form, "buttonOK").PerformClick();
                Assert.True(form.Visible);
            }

            Assert.Equal(18, bcData.LightMargin);
        }

        [Theory]
        [InlineData(RecognitionType.rtL, "BarcodeL", "11111111", "18,400,10,15,100,15,3,20")]
        [InlineData(RecognitionType.rtP, "BarcodeP", "01010100", "4,1000,1,15,100,10,1,1")]
        [InlineData(RecognitionType.rtD, "BarcodeD", "11010101", "10,1000,1,50,1,10,1,2")]
        public void TheExtendedDialogEnablesEachKindsBoxesAndGivesItsDefaults(RecognitionType kind, string section, string enabled, string defaults)
        {
            // The enabled digits and the expected defaults both follow this order: one digit per
            // box, 1 for enabled. For rtP, "01010100" means only MaxHeight, MinHeight and
            // ScanDistance are enabled.
            string[] boxes = { "textBoxLightmargin", "textBoxMaxHeight", "textBoxMaxNoVal", "textBoxMinHeight", "textBoxPercent", "textBoxScanDistance", "textBoxScanDistanceBarcode", "textBoxTolerance" };
            BarcodeData bcData = new BarcodeData(TestEnv.FreshAppData(), section);

            using (FormBarcodeOptionsExtended form = new FormBarcodeOptionsExtended(TestEnv.Reopen(), bcData, kind))
            {
                form.Show();
                Assert.Equal(enabled, string.Concat(boxes.Select(box => TestEnv.Find<TextBox>(form, box).Enabled ? "1" : "0")));
                foreach (string box in boxes)
                    TestEnv.Find<TextBox>(form, box).Text = "1";
                TestEnv.Find<Button>(form, "buttonDefault").PerformClick();
                TestEnv.Find<Button>(form, "buttonOK").PerformClick();
            }

            Assert.Equal(defaults, string.Join(",", bcData.LightMargin, bcData.MaxHeight, bcData.MaxNoVal, bcData.MinHeight, bcData.Percent, bcData.ScanDistance, bcData.ScanDistBarcode, bcData.Tolerance));
        }
    }
}
