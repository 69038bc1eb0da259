/*
 * Each test draws a code, sets RecType flags in fresh settings and reads the code through
 * TestEnv.Read. TestEnv.Read passes a DIB made by FormMain.BitmapToDIB to Recognition.ReadBarcode
 * and frees it afterwards; an empty result means nothing was read.
 */
using ZXing;
using Xunit;

namespace SyneRio.bcWebCam.Tests
{
    public class RecognitionTests
    {
        [Fact]
        public void Ean13ReadsWithTheEKind()
        {
            AppData appData = TestEnv.FreshAppData();
            appData.RecType = RecognitionType.rtE;

            Assert.Equal("4006381333931", TestEnv.Read(TestEnv.Draw(BarcodeFormat.EAN_13, "4006381333931"), appData));
        }

        [Fact]
        public void QrCodeReadsThroughTheUnmanagedResult()
        {
            AppData appData = TestEnv.FreshAppData();
            appData.RecType = RecognitionType.rtQ;

            Assert.Equal("hello from bcWebCam", TestEnv.Read(TestEnv.Draw(BarcodeFormat.QR_CODE, "hello from bcWebCam"), appData));
        }

        [Fact]
        public void Code128ReadsWithTheBarcodeLSection()
        {
            AppData appData = TestEnv.FreshAppData();
            appData.RecType = RecognitionType.rtL;

            Assert.Equal("ABC-12345", TestEnv.Read(TestEnv.Draw(BarcodeFormat.CODE_128, "ABC-12345"), appData));
        }

        [Fact]
        public void AKindThatRecTypeDoesNotNameReadsNothing()
        {
            AppData appData = TestEnv.FreshAppData();
            // rtE, rtL and rtP leave out rtQ, so the QR code must read as empty.
            appData.RecType = RecognitionType.rtE | RecognitionType.rtL | RecognitionType.rtP;

            Assert.Equal("", TestEnv.Read(TestEnv.Draw(BarcodeFormat.QR_CODE, "hello from bcWebCam"), appData));
        }

        [Fact]
        public void TheBarcodeLLengthsBoundWhatIsRead()
        {
            AppData appData = TestEnv.FreshAppData();
            appData.RecType = RecognitionType.rtL;
            // LengthTo 8 is saved into the BarcodeL section. "ABC-12345" has 9 characters and
            // falls outside that bound, so nothing is read.
            BarcodeData linear = new BarcodeData(appData, "BarcodeL");
            linear.LengthTo = 8;
            linear.Save();

            Assert.Equal("", TestEnv.Read(TestEnv.Draw(BarcodeFormat.CODE_128, "ABC-12345"), appData));
        }
    }
}
