/*
 * Reads barcode text from the image handle hDIB by running the Barcode library once for each
 * recognition type enabled in AppData.RecType, and stops at the first type that yields text. For
 * rtL, rtP and rtD, Recognition builds the library's parameter block from a BarcodeData instance.
 * BarcodeData loads settings for one section from the Nini config in AppData.Ini and can write
 * them back with Save. For rtE and rtQ, fixed values set in code are used instead. Before each
 * read, SetParams copies an ini file chosen by type over AppData.IniFile. CamDevice is a separate
 * holder for a camera's name, device path and ID.
 */
using System;
using SyneRio.Win32Wrapper;
using SyneRio.BarcodeWrapper;

namespace SyneRio.bcWebCam
{
    /// <summary>
    /// Summary description for BarcodeData.
    /// </summary>
    public class BarcodeData
    {
        /// <summary>
        /// m_appData supplies the Nini config (Ini) that Load reads and Save writes, and m_section
        /// names the config section that both use.
        /// </summary>
        private AppData m_appData;
        private string m_section;
        private int iBC_Length;
        private BC_Checksums iBC_Checksum;
        private int iBC_StartX;
        private int iBC_StartY;
        private int iBC_SizeX;
        private int iBC_SizeY;
        /// <summary>
        /// These initializers match the defaults Load passes to GetInt, so a value is the same
        /// whether the key is absent or the field is left untouched.
        /// </summary>
        private BC_Types iBC_Type = BC_Types.bcRARA;
        private int iBC_Orientation = (int)BC_OrientTypes.btARB;
        private BC_ReadOptions iBC_ReadMultiple = BC_ReadOptions.bcOneBarcode;
        private int iBC_LightMargin = 18;
        private int iBC_ScanDistance = 15;
        private int iBC_Percent = 100;
        private int iBC_ScanDistBarcode = 3;
        private int iBC_MaxHeight = 400;
        private int iBC_MinHeight = 15;
        private int iBC_MaxNoVal = 10;
        private int iBC_Tolerance = 20;
        private int iBC_LaengeVon = 4;
        private int iBC_LaengeBis = 64;

        /// <summary>
        /// Settings are loaded right away, so a new instance reflects the section's current config
        /// values, and any missing key falls back to its default in Load.
        /// </summary>
        public BarcodeData(AppData appData, string section)
        {
            m_appData = appData;
            m_section = section;
            Load();
        }

        /// <summary>
        /// Copies every setting into the library's parameter object and casts the enum-typed values
        /// to int. LengthFrom and LengthTo go to iBC_LaengeVon and iBC_LaengeBis. The caller
        /// creates bcParam and passes it on to QSReadBarcode, as SetParams does.
        /// </summary>
        public void ToBcParam(BC_BarcodeParamType bcParam)
        {
            bcParam.iBC_Type = (int) Type;
            bcParam.iBC_Length = Length;
            bcParam.iBC_Checksum = (int) Checksum;
            bcParam.iBC_Orientation = Orientation;
            bcParam.iBC_ReadMultiple = (int) ReadMultiple;
            bcParam.iBC_LightMargin = LightMargin;
            bcParam.iBC_ScanDistance = ScanDistance;
            bcParam.iBC_Percent = Percent;
            bcParam.iBC_ScanDistBarcode = ScanDistBarcode;
            bcParam.iBC_MaxHeight = MaxHeight;
            bcParam.iBC_MinHeight = MinHeight;
            bcParam.iBC_MaxNoVal = MaxNoVal;
            bcParam.iBC_Tolerance = Tolerance;
            bcParam.iBC_StartX = StartX;
            bcParam.iBC_StartY = StartY;
            bcParam.iBC_SizeX = SizeX;
            bcParam.iBC_SizeY = SizeY;
            bcParam.iBC_LaengeVon = LengthFrom;
            bcParam.iBC_LaengeBis = LengthTo;
        }

        /// <summary>
        /// Load Data from appData.Ini. Called in constructor.
        /// </summary>
        private void Load()
        {
            // Each key is read with a default; for example, a section without MaxHeight yields
            // 400. The key names must stay identical to those in Save, or saved values will not be
            // read back.
            Nini.Config.IConfig configObj = m_appData.Ini.Configs[m_section];

            Type = (BC_Types) configObj.GetInt("Type", (int) BC_Types.bcRARA);
            Length = configObj.GetInt("Length", 0);
            Checksum = (BC_Checksums) configObj.GetInt("Checksum", (int) BC_Checksums.bcNoCheckSum);
            Orientation = configObj.GetInt("Orientation", (int) BC_OrientTypes.btARB);
            ReadMultiple = (BC_ReadOptions) configObj.GetInt("ReadMultiple", (int) BC_ReadOptions.bcOneBarcode);
            LightMargin = configObj.GetInt("LightMargin", 18);
            ScanDistance = configObj.GetInt("ScanDistance", 15);
            Percent = configObj.GetInt("Percent", 100);
            ScanDistBarcode = configObj.GetInt("ScanDistBarcode", 3);
            MaxHeight = configObj.GetInt("MaxHeight", 400);
            MinHeight = configObj.GetInt("MinHeight", 15);
            MaxNoVal = configObj.GetInt("MaxNoVal", 10);
            Tolerance = configObj.GetInt("Tolerance", 20);
            StartX = configObj.GetInt("StartX", 0);
            StartY = configObj.GetInt("StartY", 0);
            SizeX = configObj.GetInt("SizeX", 0);
            SizeY = configObj.GetInt("SizeY", 0);
            LengthFrom = configObj.GetInt("LengthFrom", 4);
            LengthTo = configObj.GetInt("LengthTo", 64);
        }

        /// <summary>
        /// Save Data to appData.Ini.
        /// </summary>
        public bool Save()
        {
            // With an empty section name, nothing is written and false is returned. Otherwise true
            // is returned after all keys are set.
            if (m_section == "")
                return false;

            // Set changes the config section in memory only; nothing in this method writes the ini
            // file to disk.
            Nini.Config.IConfig configObj = m_appData.Ini.Configs[m_section];

            configObj.Set("Type", (int) Type);
            configObj.Set("Length", Length);
            configObj.Set("Checksum", (int) Checksum);
            configObj.Set("Orientation", Orientation);
            configObj.Set("ReadMultiple", (int) ReadMultiple);
            configObj.Set("LightMargin", LightMargin);
            configObj.Set("ScanDistance", ScanDistance);
            configObj.Set("Percent", Percent);
            configObj.Set("ScanDistBarcode", ScanDistBarcode);
            configObj.Set("MaxHeight", MaxHeight);
            configObj.Set("MinHeight", MinHeight);
            configObj.Set("MaxNoVal", MaxNoVal);
            configObj.Set("Tolerance", Tolerance);
            configObj.Set("StartX", StartX);
            configObj.Set("StartY", StartY);
            configObj.Set("SizeX", SizeX);
            configObj.Set("SizeY", SizeY);
            configObj.Set("LengthFrom", LengthFrom);
            configObj.Set("LengthTo", LengthTo);
            return true;
        }

        /// <summary>
        /// All properties pass values straight through without validation; for example, a
        /// LengthFrom larger than LengthTo is stored as given.
        /// </summary>
        public BC_Types Type
        {
            get { return iBC_Type; }
            set { iBC_Type = value; }
        }

        public int Length
        {
            get { return iBC_Length; }
            set { iBC_Length = value; }
        }

        public BC_Checksums Checksum
        {
            get { return iBC_Checksum; }
            set { iBC_Checksum = value; }
        }

        public int Orientation
        {
            get { return iBC_Orientation; }
            set { iBC_Orientation = value; }
        }

        public BC_ReadOptions ReadMultiple
        {
            get { return iBC_ReadMultiple; }
            set { iBC_ReadMultiple = value; }
        }

        public int LightMargin
        {
            get { return iBC_LightMargin; }
            set { iBC_LightMargin = value; }
        }

        public int ScanDistance
        {
            get { return iBC_ScanDistance; }
            set { iBC_ScanDistance = value; }
        }

        public int Percent
        {
            get { return iBC_Percent; }
            set { iBC_Percent = value; }
        }

        public int ScanDistBarcode
        {
            get { return iBC_ScanDistBarcode; }
            set { iBC_ScanDistBarcode = value; }
        }

        public int MaxHeight
        {
            get { return iBC_MaxHeight; }
            set { iBC_MaxHeight = value; }
        }

        public int MinHeight
        {
            get { return iBC_MinHeight; }
            set { iBC_MinHeight = value; }
        }

        public int MaxNoVal
        {
            get { return iBC_MaxNoVal; }
            set { iBC_MaxNoVal = value; }
        }

        public int Tolerance
        {
            get { return iBC_Tolerance; }
            set { iBC_Tolerance = value; }
        }

        public int StartX
        {
            get { return iBC_StartX; }
            set { iBC_StartX = value; }
        }

        public int StartY
        {
            get { return iBC_StartY; }
            set { iBC_StartY = value; }
        }

        public int SizeX
        {
            get { return iBC_SizeX; }
            set { iBC_SizeX = value; }
        }

        public int SizeY
        {
            get { return iBC_SizeY; }
            set { iBC_SizeY = value; }
        }

        public int LengthFrom
        {
            get { return iBC_LaengeVon; }
            set { iBC_LaengeVon = value; }
        }

        public int LengthTo
        {
            get { return iBC_LaengeBis; }
            set { iBC_LaengeBis = value; }
        }
    }

    /// <summary>
    /// Summary description for Recognition.
    /// </summary>
    internal class Recognition
    {
        /// <summary>
        /// Tries each recognition type whose flag is set in appData.RecType, in the fixed order
        /// rtL, rtE, rtQ, rtP, rtD, and returns the first non-empty result. Example: with rtE and
        /// rtD set and only the rtD read finding a barcode, rtE is read first and returns empty,
        /// then rtD's text is returned. If no flag is set, or every read comes back empty, the
        /// empty string is returned.
        /// </summary>
        public static string ReadBarcode(IntPtr hDIB, AppData appData)
        {
            string sBarcode = "";

            if ((appData.RecType & RecognitionType.rtL) != 0)
            {
                sBarcode = ReadBarcode(hDIB, appData, RecognitionType.rtL);
                if (sBarcode != "")
                    return sBarcode;
            }

            if ((appData.RecType & RecognitionType.rtE) != 0)
            {
                sBarcode = ReadBarcode(hDIB, appData, RecognitionType.rtE);
                if (sBarcode != "")
                    return sBarcode;
            }

            if ((appData.RecType & RecognitionType.rtQ) != 0)
            {
                sBarcode = ReadBarcode(hDIB, appData, RecognitionType.rtQ);
                if (sBarcode != "")
                    return sBarcode;
            }

            if ((appData.RecType & RecognitionType.rtP) != 0)
            {
                sBarcode = ReadBarcode(hDIB, appData, RecognitionType.rtP);
                if (sBarcode != "")
                    return sBarcode;
            }

            if ((appData.RecType & RecognitionType.rtD) != 0)
            {
                sBarcode = ReadBarcode(hDIB, appData, RecognitionType.rtD);
                if (sBarcode != "")
                    return sBarcode;
            }

            return sBarcode;
        }

        /// <summary>
        /// Performs one read with the parameters for RecType and a timeout of iTimeout, and returns
        /// the text of the first result. Further results are fetched but not returned.
        /// </summary>
        private static string ReadBarcode(IntPtr hDIB, AppData appData, RecognitionType RecType)
        {
            int iReadRes = 1;
            const int iTimeout = 20;

            // Parameter setzen
            BC_BarcodeParamType bcParams = new BC_BarcodeParamType();
            SetParams(bcParams, appData, RecType);

            try
            {
                // BC_ReadBarcode
                iReadRes = Barcode.QSReadBarcode(hDIB, bcParams, iTimeout);
            }
            catch
            {
                // When the read throws, the method returns here, before QSFreeBarResult is
                // reached.
                return "";
            }

            long j = 0;
            string sFirstBarcode = "";

            // A return code of 0 means success. Results are pulled one at a time with
            // QSGetNextBarResult until it returns non-zero. If QSReadBarcode itself returned
            // non-zero, the loop is skipped and the empty first result is returned.
            while (iReadRes == 0)
            {
                BC_BarcodeResultType bcResult = new BC_BarcodeResultType();
                iReadRes = Barcode.QSGetNextBarResult(bcResult);

                if (iReadRes == 0)
                {
                    string sBarcode = bcResult.szBC_Barcode;

                    // For these four result types, the text is not taken from szBC_Barcode but
                    // from the global memory handle in sBC_2DimRes. The handle is locked, read as
                    // an ANSI string and unlocked again. The value 67108864 is also the type that
                    // SetParams assigns for rtQ.
                    if ((bcResult.iBC_Type == 256) || (bcResult.iBC_Type == 4096) || 
                        (bcResult.iBC_Type == 67108864) || (bcResult.iBC_Type == 134217728))
                    {
                        IntPtr pBarcodeText = Win32.GlobalLock((IntPtr) bcResult.sBC_2DimRes.hBC_2DimRes);
                        sBarcode = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(pBarcodeText);
                        Win32.GlobalUnlock((IntPtr) bcResult.sBC_2DimRes.hBC_2DimRes);
                    }

                    j++;
                    // Only the first result's text is kept; later results only increment j.
                    if (sFirstBarcode == "") sFirstBarcode = sBarcode;
                }
            }

            // Releases the library's result set after every read that did not throw, whether or
            // not any result was found.
            iReadRes = Barcode.QSFreeBarResult();

            return sFirstBarcode;
        }

        /// <summary>
        /// Fills bcParams for one recognition type and then copies that type's ini file over
        /// appData.IniFile. rtE and rtQ set a few fields to fixed values, while rtL, rtP and rtD
        /// load all settings from the config sections BarcodeL, BarcodeP and BarcodeD.
        /// </summary>
        private static void SetParams(BC_BarcodeParamType bcParams, AppData appData, RecognitionType RecType)
        {
            string sIniFile = "";

            // Param Reading
            if (RecType == RecognitionType.rtE)
            {
                // rtE uses the same linear ini file as rtL but sets its own type, scan distances
                // and minimum height, with Length 0 and a length range of 8 to 18.
                sIniFile = appData.IniFileLinear;
                bcParams.iBC_Type = 2112;
                bcParams.iBC_ScanDistance = 5;
                bcParams.iBC_ScanDistBarcode = 2;
                bcParams.iBC_MinHeight = 8;
                bcParams.iBC_Length = 0;
                bcParams.iBC_LaengeVon = 8;
                bcParams.iBC_LaengeBis = 18;
            }
            else if (RecType == RecognitionType.rtQ)
            {
                // rtQ sets only the type; all other fields keep whatever a new BC_BarcodeParamType
                // holds.
                sIniFile = appData.IniFileQRCode;
                bcParams.iBC_Type = 67108864;
            }
            else if (RecType == RecognitionType.rtL)
            {
                sIniFile = appData.IniFileLinear;
                // A new BarcodeData is built on every read, so values saved to the BarcodeL
                // section through another instance are used by the next call.
                BarcodeData bcD = new BarcodeData(appData, "BarcodeL");
                bcD.ToBcParam(bcParams);
            }
            else if (RecType == RecognitionType.rtP)
            {
                sIniFile = appData.IniFileQRCode;
                BarcodeData bcD = new BarcodeData(appData, "BarcodeP");
                bcD.ToBcParam(bcParams);
            }
            else if (RecType == RecognitionType.rtD)
            {
                sIniFile = appData.IniFileQRCode;
                BarcodeData bcD = new BarcodeData(appData, "BarcodeD");
                bcD.ToBcParam(bcParams);
            }

            try
            {
                // The copy overwrites appData.IniFile. Any failure here, such as a missing source
                // file, is ignored, and the read continues with the parameters already set.
                System.IO.File.Copy(sIniFile, appData.IniFile, true);
            }
            catch { }
        }

    }

    /// <summary>
    /// Holds a camera's display name, device path and numeric ID, all of which can be changed after
    /// construction.
    /// </summary>
    public class CamDevice
    {
        private string m_Name;
        private string m_DevicePath;
        private int m_ID;

        public CamDevice(string sName, string sDevicePath, int iID)
        {
            m_Name = sName;
            m_DevicePath = sDevicePath;
            m_ID = iID;
        }

        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public string DevicePath
        {
            get { return m_DevicePath; }
            set { m_DevicePath = value; }
        }

        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// Returning Name means anything that displays the object through ToString, such as a list
        /// control, shows the camera's name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
