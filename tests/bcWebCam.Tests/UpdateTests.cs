/*
 * Runs a one-shot HTTP server on loopback and installs it as the default web proxy, so the
 * program's update request is answered with a chosen version string. A newer version than the
 * running one opens FormUpdate, while an equal or older one gives no update; FormOptions reports
 * the latter in a message box. Dispose, which xUnit runs after each test, stops the listener and
 * removes the proxy.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SyneRio.bcWebCam.Tests
{
    public class UpdateTests : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system choose a free port, which is read back from LocalEndpoint after
        /// Start.
        /// </summary>
        private readonly TcpListener m_site = new TcpListener(IPAddress.Loopback, 0);

        /// <summary>The update site on loopback, reached as the web proxy, answering version.</summary>
        private void Serve(string version)
        {
            m_site.Start();
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ((IPEndPoint)m_site.LocalEndpoint).Port);
            // The background thread accepts one connection, reads the request once and answers
            // with an HTTP/1.0 plain-text body holding the version and a CRLF.
            new Thread(() =>
            {
                using (TcpClient client = m_site.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    byte[] request = new byte[4096];
                    stream.Read(request, 0, request.Length);
                    byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Type: text/plain\r\n\r\n" + version + "\r\n");
                    stream.Write(answer, 0, answer.Length);
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            m_site.Stop();
            WebRequest.DefaultWebProxy = null;
        }

        [Fact]
        public void ANewerVersionOpensFormUpdate()
        {
            Serve("1.0.0.1");
            string shown = null;

            bool found;
            using (TestEnv.WhenOpen<FormUpdate>(dialog => { shown = TestEnv.Find<Label>(dialog, "labelVersion").Text; dialog.Close(); }))
            {
                found = Program.CheckForUpdate(TestEnv.FreshAppData(), null);
            }

            Assert.True(found);
            Assert.Equal("Version 1.0.0.1 is available.", shown);
        }

        [Fact]
        public void FormMainChecksAtStartWhenUpdateCheckIsOn()
        {
            Serve("2.0.0.0");
            TestEnv.Cameras();
            // UpdateCheck is left as the fresh settings hold it. CloseMessageBoxes closes the
            // no-webcam box from the empty camera folder.
            TestEnv.FreshAppData();
            bool shown = false;
            List<string> messages = new List<string>();

            using (TestEnv.CloseMessageBoxes(messages))
            using (TestEnv.WhenOpen<FormUpdate>(dialog => { shown = true; dialog.Close(); }))
            using (FormMain form = new FormMain())
            {
                form.Show();
                Assert.True(TestEnv.PumpUntil(() => shown));
                form.Close();
            }
        }

        [Fact]
        public void TheSameVersionIsNoUpdate()
        {
            Serve("1.0.0.0");

            Assert.False(Program.CheckForUpdate(TestEnv.FreshAppData(), null));
        }

        [Fact]
        public void ASiteThatDoesNotAnswerIsNoUpdate()
        {
            // Starting and then stopping the listener yields a port with nothing behind it. The
            // proxy connection fails and the check reports no update.
            m_site.Start();
            int port = ((IPEndPoint)m_site.LocalEndpoint).Port;
            m_site.Stop();
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", port);

            Assert.False(Program.CheckForUpdate(TestEnv.FreshAppData(), null));
        }

        [Fact]
        public void OptionsCheckNowSaysWhenNothingIsNewer()
        {
            Serve("0.9.0.0");
            List<string> messages = new List<string>();

            using (TestEnv.CloseMessageBoxes(messages))
            using (FormOptions form = new FormOptions(TestEnv.FreshAppData()))
            {
                form.Show();
                TestEnv.Find<Button>(form, "buttonInternetUpdate").PerformClick();
                Assert.True(TestEnv.PumpUntil(() => messages.Count == 1));
            }

            Assert.Equal("Update: There is no newer version.", messages[0]);
        }
    }
}
