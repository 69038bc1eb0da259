using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZXing;
using ZXing.Common;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SyneRio.bcWebCam.Tests
{
    /// <summary>
    /// Settings in a folder of the test run's own, the template placed beside the running
    /// executable (as the program's folder holds it), pictures for the camera stand-in, and the
    /// means to wait for the message loop and to close the dialogs that a test opens.
    /// </summary>
    internal static class TestEnv
    {
        public static readonly string DataHome = Path.Combine(Path.GetTempPath(), "bcWebCam.Tests");

        static TestEnv()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", DataHome);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bcWebCam.default"),
                Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "bcWebCam.default"), true);
        }

        public static string IniFile
        {
            get { return Path.Combine(DataHome, Path.GetFileNameWithoutExtension(Application.ExecutablePath), "bcWebCam.ini"); }
        }

        /// <summary>Settings seeded afresh from the template, with the strings FormMain hands in.</summary>
        public static AppData FreshAppData()
        {
            File.Delete(IniFile);
            return Reopen();
        }

        /// <summary>A new AppData on the settings file as it is.</summary>
        public static AppData Reopen()
        {
            AppData appData = new AppData();
            appData.ResManager = AppStrings.ResourceManager;
            return appData;
        }

        public static Bitmap Draw(BarcodeFormat format, string text)
        {
            BarcodeWriter writer = new BarcodeWriter { Format = format, Options = new EncodingOptions { Width = 400, Height = 200, Margin = 20 } };
            return writer.Write(text);
        }

        public static Bitmap Blank()
        {
            Bitmap bmp = new Bitmap(400, 200, PixelFormat.Format24bppRgb);
            using (Graphics g = Graphics.FromImage(bmp))
                g.Clear(Color.White);
            return bmp;
        }

        public static string Read(Bitmap bmp, AppData appData)
        {
            IntPtr hDIB = FormMain.BitmapToDIB(bmp);
            try
            {
                return Recognition.ReadBarcode(hDIB, appData);
            }
            finally
            {
                Marshal.FreeHGlobal(hDIB);
            }
        }

        /// <summary>A new camera folder for the DirectShow stand-in, one picture a camera.</summary>
        public static string Cameras(params Bitmap[] pictures)
        {
            string folder = Path.Combine(Path.GetTempPath(), "bcWebCam.Cams." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            for (int i = 0; i < pictures.Length; i++)
                pictures[i].Save(Path.Combine(folder, "Cam" + (i + 1) + ".png"), ImageFormat.Png);
            Environment.SetEnvironmentVariable("DSHOW_CAMERA_DIR", folder);
            return folder;
        }

        /// <summary>Runs the message loop until done() holds; false when it timed out.</summary>
        public static bool PumpUntil(Func<bool> done, int timeoutMs = 10000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > timeoutMs)
                    return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Hands each form of type T that opens (and fits the filter) to act, once, from the message
        /// loop, so that act may open a modal dialog of its own. Dispose the watcher at the end.
        /// </summary>
        public static IDisposable WhenOpen<T>(Action<T> act, Func<T, bool> filter = null) where T : Form
        {
            HashSet<Form> seen = new HashSet<Form>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (T form in Application.OpenForms.OfType<T>().ToList())
                {
                    if (!form.Visible || seen.Contains(form) || (filter != null && !filter(form)))
                        continue;
                    seen.Add(form);
                    form.BeginInvoke(new Action(() => act(form)));
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>Closes each message box that opens and notes its caption and text.</summary>
        public static IDisposable CloseMessageBoxes(List<string> seen)
        {
            return WhenOpen<Form>(form =>
            {
                seen.Add(form.Text + ": " + form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                form.Close();
            }, form => form.GetType().Name == "MessageBoxForm");
        }
    }
}
