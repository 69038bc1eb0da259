// Stand-in for SyneRio.BarcodeWrapper, the wrapper of a native Windows barcode engine. It holds only
// the members that bcWebCam calls and hands the decoding on to ZXing.Net. The engine has no licence
// here: QSLicense answers 0, so the program keeps its default licence code.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using ZXing;
using ZXing.Common;

namespace SyneRio.BarcodeWrapper
{
    /// <summary>Barcode types, one bit a type.</summary>
    [Flags]
    public enum BC_Types
    {
        NONE = 0,
        I25NOCHECKBIT = 0x1,
        CODE39 = 0x2,
        CODABAR = 0x4,
        CODE39EXTENDED = 0x8,
        EANUCC128 = 0x10,
        CODE93 = 0x20,
        EAN13 = 0x40,
        CODE128 = 0x80,
        PDF417 = 0x100,
        INDUSTRIAL25 = 0x200,
        IATA25 = 0x400,
        EAN8 = 0x800,
        CODABLOCKF = 0x1000,
        UPCA = 0x2000,
        UPCE = 0x4000,
        MATRIX25 = 0x8000,
        DATALOGIC25 = 0x10000,
        COOP25 = 0x20000,
        INVERTED25 = 0x40000,
        PZN = 0x80000,
        CODE93EXTENDED = 0x100000,
        CODE11 = 0x200000,
        PATCH = 0x400000,
        AZTEC = 0x800000,
        QRCODE = 0x4000000,
        DATA_MATRIX = 0x8000000,
        /// <summary>The linear types that a new BarcodeData starts with.</summary>
        bcRARA = I25NOCHECKBIT | CODE39 | CODABAR | EANUCC128 | CODE93 | EAN13 | CODE128 | INDUSTRIAL25
            | EAN8 | UPCA | UPCE | CODE93EXTENDED
    }

    public enum BC_Checksums { bcNoCheckSum = 0 }

    public enum BC_OrientTypes { btARB = 0 }

    public enum BC_ReadOptions { bcOneBarcode = 0 }

    /// <summary>Parameters of one read, starting at BarcodeData's defaults.</summary>
    public class BC_BarcodeParamType
    {
        public int iBC_Type = (int)BC_Types.bcRARA;
        public int iBC_Length = 0;
        public int iBC_Checksum = (int)BC_Checksums.bcNoCheckSum;
        public int iBC_Orientation = (int)BC_OrientTypes.btARB;
        public int iBC_ReadMultiple = (int)BC_ReadOptions.bcOneBarcode;
        public int iBC_LightMargin = 18;
        public int iBC_ScanDistance = 15;
        public int iBC_Percent = 100;
        public int iBC_ScanDistBarcode = 3;
        public int iBC_MaxHeight = 400;
        public int iBC_MinHeight = 15;
        public int iBC_MaxNoVal = 10;
        public int iBC_Tolerance = 20;
        public int iBC_StartX = 0;
        public int iBC_StartY = 0;
        public int iBC_SizeX = 0;
        public int iBC_SizeY = 0;
        public int iBC_LaengeVon = 4;
        public int iBC_LaengeBis = 64;
    }

    public struct BC_2DimResType
    {
        public IntPtr hBC_2DimRes;
    }

    public class BC_BarcodeResultType
    {
        public string szBC_Barcode = "";
        public int iBC_Type;
        public BC_2DimResType sBC_2DimRes;
    }

    public static class Barcode
    {
        /// <summary>Each type that ZXing can read, with its format; the types not listed find nothing.</summary>
        private static readonly KeyValuePair<BC_Types, BarcodeFormat>[] s_Formats =
        {
            new KeyValuePair<BC_Types, BarcodeFormat>(BC_Types.I25NOCHECKBIT, BarcodeFormat.ITF),
            new KeyValuePair<BC_Types, BarcodeFormat>(BC_Types.CODE39, BarcodeFormat.CODE_39),
            new KeyValuePair<BC_Types, BarcodeFormat>(BC_Types.CODE39EXTENDED, BarcodeFormat.CODE_39),
            new KeyValuePair<BC_Types, BarcodeFormat>(BC_Types.CODABAR, BarcodeFormat.CODABAR),
            new KeyValuePair<BC_Types, BarcodeFormat>(BC_Types.CODE128, BarcodeFormat.CODE_128),
            new KeyValuePair<BC_Types, BarcodeFormat>(BC_Types.EANUCC128, BarcodeFormat.CODE_128),
            new KeyValuePair<BC_Types, BarcodeFormat>(BC_Types.CODE93, BarcodeFormat.CODE_93),
            new KeyValuePair<BC_Types, BarcodeFormat>(BC_Types.CODE93EXTENDED, BarcodeFormat.CODE_93),
            new KeyValuePair<BC_Types, BarcodeFormat>(BC_Types.EAN13, BarcodeFormat.EAN_13),
            new KeyValuePair<BC_Types, BarcodeFormat>(BC_Types.EAN8, BarcodeFormat.EAN_8),
            new KeyValuePair<BC_Types, BarcodeFormat>(BC_Types.UPCA, BarcodeFormat.UPC_A),
            new KeyValuePair<BC_Types, BarcodeFormat>(BC_Types.UPCE, BarcodeFormat.UPC_E),
            new KeyValuePair<BC_Types, BarcodeFormat>(BC_Types.PDF417, BarcodeFormat.PDF_417),
            new KeyValuePair<BC_Types, BarcodeFormat>(BC_Types.QRCODE, BarcodeFormat.QR_CODE),
            new KeyValuePair<BC_Types, BarcodeFormat>(BC_Types.DATA_MATRIX, BarcodeFormat.DATA_MATRIX),
            new KeyValuePair<BC_Types, BarcodeFormat>(BC_Types.AZTEC, BarcodeFormat.AZTEC),
        };

        /// <summary>The texts of these types are handed out in unmanaged memory.</summary>
        private const BC_Types TwoDimTypes = BC_Types.PDF417 | BC_Types.CODABLOCKF | BC_Types.QRCODE | BC_Types.DATA_MATRIX;

        private static readonly Queue<KeyValuePair<BC_Types, string>> s_Results = new Queue<KeyValuePair<BC_Types, string>>();
        private static readonly List<IntPtr> s_Allocated = new List<IntPtr>();

        /// <summary>
        /// Reads the packed 24-bit DIB at hDIB. Returns 0 when it found a code of the asked types
        /// whose length fits, else 1.
        /// </summary>
        public static int QSReadBarcode(IntPtr hDIB, BC_BarcodeParamType p, int timeout)
        {
            QSFreeBarResult();

            BC_Types asked = (BC_Types)p.iBC_Type;
            List<BarcodeFormat> formats = new List<BarcodeFormat>();
            foreach (KeyValuePair<BC_Types, BarcodeFormat> pair in s_Formats)
                if ((asked & pair.Key) != 0 && !formats.Contains(pair.Value))
                    formats.Add(pair.Value);
            if (formats.Count == 0)
                return 1;

            BarcodeReaderGeneric reader = new BarcodeReaderGeneric();
            reader.Options = new DecodingOptions { PossibleFormats = formats, TryHarder = true };
            Result[] found = reader.DecodeMultiple(ReadDib(hDIB));
            if (found == null)
                return 1;

            foreach (Result result in found)
            {
                int length = result.Text.Length;
                bool fits = p.iBC_Length != 0 ? length == p.iBC_Length
                    : length >= p.iBC_LaengeVon && length <= p.iBC_LaengeBis;
                if (!fits)
                    continue;

                BC_Types type = Array.Find(s_Formats, pair => (asked & pair.Key) != 0 && pair.Value == result.BarcodeFormat).Key;
                s_Results.Enqueue(new KeyValuePair<BC_Types, string>(type, result.Text));
                if (p.iBC_ReadMultiple == (int)BC_ReadOptions.bcOneBarcode)
                    break;
            }
            return s_Results.Count > 0 ? 0 : 1;
        }

        /// <summary>Fills result with the next code found: 0 while one is left, 1 after.</summary>
        public static int QSGetNextBarResult(BC_BarcodeResultType result)
        {
            if (s_Results.Count == 0)
                return 1;

            KeyValuePair<BC_Types, string> next = s_Results.Dequeue();
            result.iBC_Type = (int)next.Key;
            if ((next.Key & TwoDimTypes) != 0)
            {
                result.sBC_2DimRes.hBC_2DimRes = Marshal.StringToHGlobalAnsi(next.Value);
                s_Allocated.Add(result.sBC_2DimRes.hBC_2DimRes);
            }
            else
            {
                result.szBC_Barcode = next.Value;
            }
            return 0;
        }

        /// <summary>Frees the results and the memory that their texts were handed out in.</summary>
        public static int QSFreeBarResult()
        {
            foreach (IntPtr hMem in s_Allocated)
                Marshal.FreeHGlobal(hMem);
            s_Allocated.Clear();
            s_Results.Clear();
            return 0;
        }

        public static void QSVersion(StringBuilder sbVersion)
        {
            sbVersion.Append("ZXing.Net stand-in 1.0");
        }

        /// <summary>No licence is known to this stand-in.</summary>
        public static int QSLicense()
        {
            return 0;
        }

        /// <summary>
        /// Reads a BITMAPINFOHEADER and its 24-bit rows, padded to 4 bytes and bottom-up when the
        /// height is positive, into top-down BGR rows for ZXing.
        /// </summary>
        private static LuminanceSource ReadDib(IntPtr hDIB)
        {
            int headerSize = Marshal.ReadInt32(hDIB, 0);
            int width = Marshal.ReadInt32(hDIB, 4);
            int height = Marshal.ReadInt32(hDIB, 8);
            bool bottomUp = height > 0;
            height = Math.Abs(height);
            int stride = (width * 3 + 3) & ~3;

            byte[] pixels = new byte[width * 3 * height];
            for (int y = 0; y < height; y++)
            {
                int row = bottomUp ? height - 1 - y : y;
                Marshal.Copy(hDIB + headerSize + row * stride, pixels, y * width * 3, width * 3);
            }
            return new RGBLuminanceSource(pixels, width, height, RGBLuminanceSource.BitmapFormat.BGR24);
        }
    }
}
