/*
 * Builds the application's shared settings and licensing state. The constructor finds or creates a
 * per-user data folder under local application data, named after the executable. If that folder
 * has no INI file, it copies one from a default file beside the executable, then opens the INI
 * with autosave on. Every property reads or writes a key in the INI "General" section and falls
 * back to the constants when the key is absent. The constructor then asks the barcode library for
 * its version and license code, and reads a license key from a file beside the executable.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SyneRio.BarcodeWrapper;
using System.Text;
using System.Resources;
using Nini.Config;

namespace SyneRio.bcWebCam
{
    /// <summary>
    /// Each member is a distinct bit, so values can be OR-combined; for example rtE|rtQ|rtL|rtP =
    /// 0x01|0x02|0x04|0x08 = 0x0F.
    /// </summary>
    [Flags]
    public enum RecognitionType { rtNone = 0x00, rtE = 0x01, rtQ = 0x02, rtL = 0x04, rtP = 0x08, rtD = 0x10 };

    // -------------------------------------------------------------------
    // Class : AppData
    // Desc  : Application Data Class
    // -------------------------------------------------------------------
    public class AppData
    {
        /// <summary>
        /// These are the fallbacks the properties below return when the INI file has no matching
        /// key. Changing one affects only INI files that lack that entry.
        /// </summary>
        public const double OPACITY = 0.8;
        public const bool   SENDKEYS = true;
        public const string SENDKEYSPOSTFIX = "{ENTER}";
        public const bool   BEEP = true;
        public const int    FEEDBACKINTERVAL = 50;
        public const bool   UPDATECHECK = true;
        public const bool   FLIPBITMAP = false;
        public const bool   INVERTBITMAP = false;
        public const bool   CLIPBOARD = false;

        public ResourceManager ResManager;

        public string BcVersion = "";
        public string BcLicKey = "";
        /// <summary>
        /// Starts as 0x0F and keeps that value unless the library returns a nonzero code in the
        /// constructor.
        /// </summary>
        public int BcLicCode = (int)RecognitionType.rtE | (int)RecognitionType.rtQ | (int)RecognitionType.rtL | (int)RecognitionType.rtP;
        public CamDevice CamDevice;
        public CamCapture Cam;
        public IConfigSource Ini;
        public bool bDumpIsRunning;
        public string HelpFile;
        public string TmpImageFile;
        public string IniFile;
        public string IniFileLinear;
        public string IniFileQRCode;
        /// <summary>
        /// Because the constructor sets AutoSave, a property set is persisted without an explicit
        /// Save call. Ini must be assigned before any property is touched.
        /// </summary>
        public double Opacity { get { return Ini.Configs["General"].GetDouble("Opacity", OPACITY); } set { Ini.Configs["General"].Set("Opacity", value); } }
        public string DebugDumpImage { get { return Ini.Configs["General"].Get("DebugDumpImage", ""); } set { Ini.Configs["General"].Set("DebugDumpImage", value); } }
        public bool FlipBitmap { get { return Ini.Configs["General"].GetBoolean("FlipBitmap", FLIPBITMAP); } set { Ini.Configs["General"].Set("FlipBitmap", value); } }
        public bool InvertBitmap { get { return Ini.Configs["General"].GetBoolean("InvertBitmap", INVERTBITMAP); } set { Ini.Configs["General"].Set("InvertBitmap", value); } }
        public string Language { get { return Ini.Configs["General"].Get("Language", ""); } set { Ini.Configs["General"].Set("Language", value); } }
        /// <summary>
        /// Read as a long, unlike the int counters below. A missing key gives 0.
        /// </summary>
        public long BcGracePeriod { get { return Ini.Configs["General"].GetLong("BcGracePeriod", 0); } set { Ini.Configs["General"].Set("BcGracePeriod", value); } }
        public int AppStartCounter { get { return Ini.Configs["General"].GetInt("AppStartCounter", 0); } set { Ini.Configs["General"].Set("AppStartCounter", value); } }
        public int FeedbackInterval { get { return Ini.Configs["General"].GetInt("FeedbackInterval", FEEDBACKINTERVAL); } set { Ini.Configs["General"].Set("FeedbackInterval", value); } }
        public bool UpdateCheck { get { return Ini.Configs["General"].GetBoolean("UpdateCheck", UPDATECHECK); } set { Ini.Configs["General"].Set("UpdateCheck", value); } }
        public int CaptureWidth { get { return Ini.Configs["General"].GetInt("CaptureWidth", 0); } set { Ini.Configs["General"].Set("CaptureWidth", value); } }
        public int CaptureHeight { get { return Ini.Configs["General"].GetInt("CaptureHeight", 0); } set { Ini.Configs["General"].Set("CaptureHeight", value); } }
        public bool SendKeys { get { return Ini.Configs["General"].GetBoolean("SendKeys", SENDKEYS); } set { Ini.Configs["General"].Set("SendKeys", value); } }
        public string SendKeysPostfix { get { return Ini.Configs["General"].Get("SendKeysPostfix", SENDKEYSPOSTFIX); } set { Ini.Configs["General"].Set("SendKeysPostfix", value); } }
        public bool SendToClipboard { get { return Ini.Configs["General"].GetBoolean("SendToClipboard", CLIPBOARD); } set { Ini.Configs["General"].Set("SendToClipboard", value); } }
        public bool Beep { get { return Ini.Configs["General"].GetBoolean("Beep", BEEP); } set { Ini.Configs["General"].Set("Beep", value); } }
        public bool CamUseDefault { get { return Ini.Configs["General"].GetBoolean("CamUseDefault", false); } set { Ini.Configs["General"].Set("CamUseDefault", value); } }
        public string CamChoosen { get { return Ini.Configs["General"].Get("CamChoosen", ""); } set { Ini.Configs["General"].Set("CamChoosen", value); } }
        /// <summary>
        /// Stored as a plain integer and cast back without checking, so combined values round-trip.
        /// For example, a stored 6 reads as rtQ|rtL. A missing key gives rtL (4).
        /// </summary>
        public RecognitionType RecType { get { return (RecognitionType)Ini.Configs["General"].GetInt("RecType", (int)RecognitionType.rtL); } set { Ini.Configs["General"].Set("RecType", (int)value); } }

        // -----------------------------------------------------
        // NAME       : Constructor
        // ARG        :
        // DESCRIPTION: create new instance
        // -----------------------------------------------------
        public AppData()
        {
            //Look if config file already exist in the local application data folder
            string sDataFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // The folder takes the executable's name without its extension, so running a renamed
            // executable uses a different folder and its own settings.
            sDataFolderPath = sDataFolderPath + "\\" + Path.GetFileNameWithoutExtension(Application.ExecutablePath);

            if (!Directory.Exists(sDataFolderPath))
                Directory.CreateDirectory(sDataFolderPath);

            string sFileName = sDataFolderPath + "\\bcWebCam.ini";

            // The copy happens only when the file is missing, so an existing user's edited
            // settings are never overwritten.
            if (!File.Exists(sFileName)) // check does file exist inside data folder, if not copy from application folder
            {
                string sDefaultFile = Path.GetDirectoryName(Application.ExecutablePath) + "\\bcWebCam.default";
                // Nothing here catches File.Copy's exception if the default file is absent, so
                // construction fails in that case.
                File.Copy(sDefaultFile, sFileName);
            }

            // This must come before any property access, since every property dereferences Ini.
            Ini = new IniConfigSource(sFileName);
            Ini.AutoSave = true;

            // The temporary image and qsbc.ini go in the per-user folder, while the .l and .q
            // files are taken from the executable's folder.
            this.TmpImageFile = sDataFolderPath + "\\~tmp.tif";
            this.IniFile = sDataFolderPath + "\\qsbc.ini";
            this.IniFileLinear = Path.GetDirectoryName(Application.ExecutablePath) + "\\qsbc.l";
            this.IniFileQRCode = Path.GetDirectoryName(Application.ExecutablePath) + "\\qsbc.q";

            //Set BarcodeWrapper
            StringBuilder sbVersion = new StringBuilder(20);
            // Any exception from the library call is swallowed, leaving BcVersion as an empty
            // string.
            try
            {
                Barcode.QSVersion(sbVersion);
                BcVersion = sbVersion.ToString();
            }
            catch
            { }

            //get Barcode Lib License code
            int iBcLicCode = 0;
            // An exception here, for example when the library cannot be loaded, leaves iBcLicCode
            // at 0.
            try
            {
                iBcLicCode = Barcode.QSLicense(); //DLL Call
            }
            catch
            { } //Missing license file

            // Only a nonzero code replaces the default, so a zero result and a failed call behave
            // the same.
            if (iBcLicCode != 0)
            {
                this.BcLicCode = iBcLicCode; //overwrite
            }

            // The key is read last and is independent of the license code obtained above.
            BcLicKey = GetLicFileKey();
        }

        // -----------------------------------------------------
        // NAME       : GetLicFileKey
        // ARG        :
        // RET        : string
        // DESCRIPTION: Retrieve LicenseKey from lic file
        // -----------------------------------------------------
        private string GetLicFileKey()
        {
            String line = "";
            String sLicFilePath = Path.GetDirectoryName(Application.ExecutablePath) + "\\qsbc.lic";

            // When the file does not exist, the method returns an empty string.
            if (File.Exists(sLicFilePath))
            {
                try
                {
                    // Open the file to read from.
                    using (StreamReader sr = new StreamReader(sLicFilePath))
                    {
                        line = sr.ReadLine();
                        sr.Close();
                    }

                    // Only the first 19 characters of the first line are kept. A shorter line
                    // makes Substring throw, and the full line is returned as read. An empty file
                    // makes ReadLine return null, and null is returned.
                    line = line.Substring(0, 19);
                }
                catch
                { }
            }

            return line;
        }
    }
}
