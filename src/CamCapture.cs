/*
 * Opens a video capture device through DirectShow and hands out its newest frame as a bitmap. The
 * constructor picks the device by index. SetupGraph then joins the device to a sample grabber
 * fixed to 24-bit RGB, asking SetConfigParms for a frame size when one is given, reads back the
 * connected size and turns on buffering, and the constructor runs the graph. After that GetBitmap
 * copies the buffered frame on each call, and Dispose stops the graph.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using DirectShowLib;

namespace SyneRio.bcWebCam
{
    // -------------------------------------------------------------------
    // Class : CamCapture
    // Desc  : Webcam capture through a DirectShow graph with a sample grabber
    // -------------------------------------------------------------------
    public class CamCapture : IDisposable
    {
        private IFilterGraph2 m_FilterGraph;
        private IMediaControl m_MediaCtrl;
        private ISampleGrabber m_SampGrabber;
        /// <summary>
        /// Frame size and DIB row length in bytes, taken from the connected media type rather than
        /// the size asked for; GetBitmap depends on all three.
        /// </summary>
        private int m_VideoWidth;
        private int m_VideoHeight;
        private int m_Stride;

        // -----------------------------------------------------
        // NAME       : Constructor
        // ARG        : int iDeviceNum: index in the video input devices
        //              int iWidth, int iHeight: size asked for, 0 for the device's own
        // DESCRIPTION: Open the device and start capturing
        // -----------------------------------------------------
        public CamCapture(int iDeviceNum, int iWidth, int iHeight)
        {
            DsDevice[] capDevices = DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice);
            if (iDeviceNum >= capDevices.Length)
                throw new ArgumentOutOfRangeException("iDeviceNum", "No video capture device at that index");

            // If building or starting fails, Dispose undoes what was set up and the original
            // exception is rethrown; if the failure came before m_MediaCtrl was set, Dispose does
            // nothing.
            try
            {
                SetupGraph(capDevices[iDeviceNum], iWidth, iHeight);
                DsError.ThrowExceptionForHR(m_MediaCtrl.Run());
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        private void SetupGraph(DsDevice dev, int iWidth, int iHeight)
        {
            IBaseFilter capFilter;
            ICaptureGraphBuilder2 capGraph = (ICaptureGraphBuilder2)new CaptureGraphBuilder2();

            m_FilterGraph = (IFilterGraph2)new FilterGraph();
            m_MediaCtrl = (IMediaControl)m_FilterGraph;
            m_SampGrabber = (ISampleGrabber)new SampleGrabber();

            DsError.ThrowExceptionForHR(capGraph.SetFiltergraph(m_FilterGraph));
            DsError.ThrowExceptionForHR(m_FilterGraph.AddSourceFilterForMoniker(dev.Mon, null, dev.Name, out capFilter));

            IBaseFilter baseGrabFlt = (IBaseFilter)m_SampGrabber;
            AMMediaType media = new AMMediaType();
            // The grabber accepts only RGB24, so RenderStream must connect the camera output in
            // that form; the 3-bytes-per-pixel stride and GetBitmap depend on it.
            media.majorType = MediaType.Video;
            media.subType = MediaSubType.RGB24;
            media.formatType = FormatType.VideoInfo;
            DsError.ThrowExceptionForHR(m_SampGrabber.SetMediaType(media));
            DsUtils.FreeAMMediaType(media);
            DsError.ThrowExceptionForHR(m_FilterGraph.AddFilter(baseGrabFlt, "Grabber"));

            // A zero or negative size keeps the device's current format. Any new size is set here,
            // before RenderStream connects the capture pin.
            if (iWidth > 0 && iHeight > 0)
                SetConfigParms(capGraph, capFilter, iWidth, iHeight);

            DsError.ThrowExceptionForHR(capGraph.RenderStream(PinCategory.Capture, MediaType.Video, capFilter, null, baseGrabFlt));

            // Size of the connected stream: a DIB of 24-bit rows padded to 4 bytes
            media = new AMMediaType();
            DsError.ThrowExceptionForHR(m_SampGrabber.GetConnectedMediaType(media));
            // The marshalling below expects a VideoInfoHeader at formatPtr, so any other format is
            // refused.
            if (media.formatType != FormatType.VideoInfo || media.formatPtr == IntPtr.Zero)
                throw new NotSupportedException("Unknown grabber media format");
            VideoInfoHeader videoInfoHeader = (VideoInfoHeader)Marshal.PtrToStructure(media.formatPtr, typeof(VideoInfoHeader));
            m_VideoWidth = videoInfoHeader.BmiHeader.Width;
            m_VideoHeight = videoInfoHeader.BmiHeader.Height;
            // Rows are rounded up to a multiple of 4 bytes: width 640 gives 1923, masked to 1920;
            // width 641 gives 1926, masked to 1924.
            m_Stride = (m_VideoWidth * 3 + 3) & ~3;
            DsUtils.FreeAMMediaType(media);

            // Buffering is on before the constructor runs the graph, so GetCurrentBuffer has a
            // frame to return once capture starts.
            DsError.ThrowExceptionForHR(m_SampGrabber.SetBufferSamples(true));
        }

        // Ask the device for the given frame size
        private void SetConfigParms(ICaptureGraphBuilder2 capGraph, IBaseFilter capFilter, int iWidth, int iHeight)
        {
            object o;
            AMMediaType media;
            DsError.ThrowExceptionForHR(capGraph.FindInterface(PinCategory.Capture, MediaType.Video, capFilter, typeof(IAMStreamConfig).GUID, out o));
            IAMStreamConfig videoStreamConfig = (IAMStreamConfig)o;

            // Starts from the device's current format and changes only width and height, leaving
            // the rest of the header as reported.
            DsError.ThrowExceptionForHR(videoStreamConfig.GetFormat(out media));
            VideoInfoHeader v = new VideoInfoHeader();
            Marshal.PtrToStructure(media.formatPtr, v);
            v.BmiHeader.Width = iWidth;
            v.BmiHeader.Height = iHeight;
            Marshal.StructureToPtr(v, media.formatPtr, false);
            DsError.ThrowExceptionForHR(videoStreamConfig.SetFormat(media));
            DsUtils.FreeAMMediaType(media);
        }

        // -----------------------------------------------------
        // NAME       : GetBitmap
        // ARG        :
        // RET        : Bitmap
        // DESCRIPTION: The current frame as a top-down 24bpp bitmap
        // -----------------------------------------------------
        public Bitmap GetBitmap()
        {
            // GetCurrentBuffer takes the size by ref and sets it to the bytes it wrote, and that
            // value bounds the copy below.
            int iSize = m_Stride * m_VideoHeight;
            byte[] frame = new byte[iSize];
            IntPtr buffer = Marshal.AllocCoTaskMem(iSize);
            try
            {
                DsError.ThrowExceptionForHR(m_SampGrabber.GetCurrentBuffer(ref iSize, buffer));
                Marshal.Copy(buffer, frame, 0, iSize);
            }
            finally
            {
                Marshal.FreeCoTaskMem(buffer);
            }

            Bitmap bmp = new Bitmap(m_VideoWidth, m_VideoHeight, PixelFormat.Format24bppRgb);
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, m_VideoWidth, m_VideoHeight), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
            // DIB rows run bottom-up, so bitmap row y takes frame row height-1-y; for 480 lines,
            // row 0 comes from offset 479*m_Stride. Only width*3 bytes per row are copied, which
            // skips the padding.
            for (int y = 0; y < m_VideoHeight; y++)
                Marshal.Copy(frame, (m_VideoHeight - 1 - y) * m_Stride, data.Scan0 + y * data.Stride, m_VideoWidth * 3);
            bmp.UnlockBits(data);
            return bmp;
        }

        public void Dispose()
        {
            // The null check means a second call, or a call after a failed setup, does nothing.
            if (m_MediaCtrl != null)
            {
                m_MediaCtrl.Stop();
                m_MediaCtrl = null;
            }
        }
    }
}
