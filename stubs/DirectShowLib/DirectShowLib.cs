// Stand-in for DirectShowLib, Windows' DirectShow and the webcam, with only the members that
// bcWebCam calls. Its cameras are the picture files (png, jpg, bmp) in the folder named by the
// environment variable DSHOW_CAMERA_DIR; a frame is the camera's file read afresh, so a picture
// saved over it is the next scene.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace DirectShowLib
{
    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860bb310-5d01-11d0-bd3b-00a0c911ce86");
    }

    public static class PinCategory
    {
        public static readonly Guid Capture = new Guid("fb6c4281-0353-11d1-905f-0000c0cc16ba");
    }

    public static class MediaType
    {
        public static readonly Guid Video = new Guid("73646976-0000-0010-8000-00aa00389b71");
    }

    public static class MediaSubType
    {
        public static readonly Guid RGB24 = new Guid("e436eb7d-524f-11ce-9f53-0020af0ba770");
    }

    public static class FormatType
    {
        public static readonly Guid VideoInfo = new Guid("05589f80-c356-11ce-bf01-00aa0055595a");
    }

    public class DsDevice
    {
        private DsDevice(string path)
        {
            DevicePath = path;
            Name = Path.GetFileNameWithoutExtension(path);
        }

        public string Name { get; private set; }

        public string DevicePath { get; private set; }

        /// <summary>What AddSourceFilterForMoniker opens: here the picture file.</summary>
        public string Mon { get { return DevicePath; } }

        /// <summary>
        /// Lists picture files, not devices. Only the VideoInputDevice category yields anything,
        /// and the files come sorted by ordinal name, whereas DirectShowLib enumerates the system's
        /// registered devices of the asked category.
        /// </summary>
        public static DsDevice[] GetDevicesOfCat(Guid category)
        {
            string folder = Environment.GetEnvironmentVariable("DSHOW_CAMERA_DIR");
            List<DsDevice> devices = new List<DsDevice>();
            if (category == FilterCategory.VideoInputDevice && !string.IsNullOrEmpty(folder) && Directory.Exists(folder))
            {
                string[] files = Directory.GetFiles(folder);
                Array.Sort(files, StringComparer.Ordinal);
                foreach (string file in files)
                {
                    string ext = Path.GetExtension(file).ToLowerInvariant();
                    if (ext == ".png" || ext == ".jpg" || ext == ".bmp")
                        devices.Add(new DsDevice(file));
                }
            }
            return devices.ToArray();
        }
    }

    public static class DsError
    {
        public static void ThrowExceptionForHR(int hr)
        {
            if (hr < 0)
                throw new COMException("DirectShow call failed", hr);
        }
    }

    public static class DsUtils
    {
        public static void FreeAMMediaType(AMMediaType mediaType)
        {
            if (mediaType.formatPtr != IntPtr.Zero)
                Marshal.FreeCoTaskMem(mediaType.formatPtr);
            mediaType.formatPtr = IntPtr.Zero;
            mediaType.formatSize = 0;
        }
    }

    public class AMMediaType
    {
        public Guid majorType;
        public Guid subType;
        public Guid formatType;
        public int formatSize;
        public IntPtr formatPtr;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct BitmapInfoHeader
    {
        public int Size;
        public int Width;
        public int Height;
        public short Planes;
        public short BitCount;
    }

    [StructLayout(LayoutKind.Sequential)]
    public class VideoInfoHeader
    {
        public BitmapInfoHeader BmiHeader;
    }

    public interface IBaseFilter { }

    public interface IGraphBuilder
    {
        int AddFilter(IBaseFilter filter, string name);
    }

    public interface IFilterGraph2 : IGraphBuilder
    {
        int AddSourceFilterForMoniker(string moniker, object bindCtx, string name, out IBaseFilter filter);
    }

    public interface IMediaControl
    {
        int Run();
        int Stop();
    }

    public interface ICaptureGraphBuilder2
    {
        int SetFiltergraph(IGraphBuilder graph);
        int FindInterface(Guid category, Guid type, IBaseFilter filter, Guid riid, out object found);
        int RenderStream(Guid category, Guid type, object source, IBaseFilter compressor, IBaseFilter renderer);
    }

    public interface IAMStreamConfig
    {
        int GetFormat(out AMMediaType mediaType);
        int SetFormat(AMMediaType mediaType);
    }

    public interface ISampleGrabber
    {
        int SetMediaType(AMMediaType mediaType);
        int GetConnectedMediaType(AMMediaType mediaType);
        int SetBufferSamples(bool bufferThem);
        int GetCurrentBuffer(ref int bufferSize, IntPtr buffer);
    }

    public class FilterGraph : IFilterGraph2, IMediaControl
    {
        public int AddFilter(IBaseFilter filter, string name)
        {
            // Adds nothing, unlike a DirectShow graph; RenderStream links the camera to the
            // grabber without it.
            return 0;
        }

        public int AddSourceFilterForMoniker(string moniker, object bindCtx, string name, out IBaseFilter filter)
        {
            filter = new CameraFilter(moniker);
            return File.Exists(moniker) ? 0 : unchecked((int)0x80070002);
        }

        public int Run()
        {
            // Starts nothing, unlike DirectShow, where Run sets the graph streaming. Here each
            // GetCurrentBuffer reads the file whether or not Run was called.
            return 0;
        }

        public int Stop()
        {
            return 0;
        }
    }

    public class CaptureGraphBuilder2 : ICaptureGraphBuilder2
    {
        public int SetFiltergraph(IGraphBuilder graph)
        {
            return 0;
        }

        public int FindInterface(Guid category, Guid type, IBaseFilter filter, Guid riid, out object found)
        {
            found = riid == typeof(IAMStreamConfig).GUID ? filter as IAMStreamConfig : null;
            return found != null ? 0 : unchecked((int)0x80004002);
        }

        /// <summary>Connects the camera to the sample grabber, at the size asked or the picture's own.</summary>
        public int RenderStream(Guid category, Guid type, object source, IBaseFilter compressor, IBaseFilter renderer)
        {
            CameraFilter camera = source as CameraFilter;
            SampleGrabber grabber = renderer as SampleGrabber;
            if (camera == null || grabber == null)
                return unchecked((int)0x80004005);
            grabber.Camera = camera;
            return camera.Connect() ? 0 : unchecked((int)0x80004005);
        }
    }

    /// <summary>The webcam: a picture file, handed out at a fixed size as bottom-up 24-bit rows.</summary>
    internal class CameraFilter : IBaseFilter, IAMStreamConfig
    {
        private readonly string m_path;
        private byte[] m_frame;
        internal int Width;
        internal int Height;

        internal CameraFilter(string path)
        {
            m_path = path;
        }

        internal int Stride { get { return (Width * 3 + 3) & ~3; } }

        public int GetFormat(out AMMediaType mediaType)
        {
            mediaType = new AMMediaType();
            // Until SetFormat or a first frame fills Width and Height, this reports a 0 by 0
            // picture, where a real camera reports its current size.
            FillMediaType(mediaType, Width, Height);
            return 0;
        }

        public int SetFormat(AMMediaType mediaType)
        {
            // Any width and height is accepted, and ReadFrame later scales the picture to it,
            // where a real camera refuses a size it does not offer.
            VideoInfoHeader header = (VideoInfoHeader)Marshal.PtrToStructure(mediaType.formatPtr, typeof(VideoInfoHeader));
            Width = header.BmiHeader.Width;
            Height = Math.Abs(header.BmiHeader.Height);
            return 0;
        }

        internal bool Connect()
        {
            return ReadFrame() != null;
        }

        /// <summary>The file read afresh; the last frame when it can't be read.</summary>
        internal byte[] ReadFrame()
        {
            try
            {
                using (Bitmap picture = new Bitmap(new MemoryStream(File.ReadAllBytes(m_path))))
                {
                    if (Width <= 0 || Height <= 0)
                    {
                        Width = picture.Width;
                        Height = picture.Height;
                    }
                    using (Bitmap scaled = new Bitmap(Width, Height, PixelFormat.Format24bppRgb))
                    {
                        using (Graphics g = Graphics.FromImage(scaled))
                            g.DrawImage(picture, 0, 0, Width, Height);

                        BitmapData data = scaled.LockBits(new Rectangle(0, 0, Width, Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                        byte[] frame = new byte[Stride * Height];
                        for (int y = 0; y < Height; y++)
                            Marshal.Copy(data.Scan0 + y * data.Stride, frame, (Height - 1 - y) * Stride, Width * 3);
                        scaled.UnlockBits(data);
                        m_frame = frame;
                    }
                }
            }
            catch (Exception)
            {
                // A picture being written is read again at the next frame.
            }
            return m_frame;
        }

        internal static void FillMediaType(AMMediaType mediaType, int width, int height)
        {
            VideoInfoHeader header = new VideoInfoHeader();
            header.BmiHeader.Size = Marshal.SizeOf(typeof(BitmapInfoHeader));
            header.BmiHeader.Width = width;
            header.BmiHeader.Height = height;
            header.BmiHeader.Planes = 1;
            header.BmiHeader.BitCount = 24;

            mediaType.majorType = MediaType.Video;
            mediaType.subType = MediaSubType.RGB24;
            mediaType.formatType = FormatType.VideoInfo;
            mediaType.formatSize = Marshal.SizeOf(typeof(VideoInfoHeader));
            mediaType.formatPtr = Marshal.AllocCoTaskMem(mediaType.formatSize);
            Marshal.StructureToPtr(header, mediaType.formatPtr, false);
        }
    }

    public class SampleGrabber : IBaseFilter, ISampleGrabber
    {
        internal CameraFilter Camera;

        public int SetMediaType(AMMediaType mediaType)
        {
            return mediaType.majorType == MediaType.Video && mediaType.subType == MediaSubType.RGB24 ? 0 : unchecked((int)0x80004005);
        }

        public int GetConnectedMediaType(AMMediaType mediaType)
        {
            if (Camera == null)
                return unchecked((int)0x80040209);
            CameraFilter.FillMediaType(mediaType, Camera.Width, Camera.Height);
            return 0;
        }

        public int SetBufferSamples(bool bufferThem)
        {
            // The flag is ignored, since GetCurrentBuffer always reads a fresh frame; DirectShow's
            // sample grabber keeps samples only after SetBufferSamples(true).
            return 0;
        }

        /// <summary>Copies the current frame into buffer, bufferSize bytes at most.</summary>
        public int GetCurrentBuffer(ref int bufferSize, IntPtr buffer)
        {
            byte[] frame = Camera == null ? null : Camera.ReadFrame();
            if (frame == null)
                return unchecked((int)0x80040209);
            bufferSize = Math.Min(bufferSize, frame.Length);
            Marshal.Copy(frame, 0, buffer, bufferSize);
            return 0;
        }
    }
}
