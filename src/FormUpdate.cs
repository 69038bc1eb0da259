/*
 * Shows a dialog that reports a version and offers a download link; the link text comes from
 * resources, and clicking the link opens that same text with Process.Start.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace SyneRio.bcWebCam {
    public partial class FormUpdate : Form {

        private AppData m_appData;

        public FormUpdate(AppData appData, string sVersion) {
            m_appData = appData;
            // Required to support UI editor
            InitializeComponent();

            // The label's designer text is the format pattern, so sVersion only appears if that
            // text holds {0}.
            labelVersion.Text = string.Format(labelVersion.Text, sVersion);
            linkLabelDownload.Text = m_appData.ResManager.GetString("FormUpdate_linkDownload");
        }

        private void linkLabelDownload_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            Process.Start(linkLabelDownload.Text);
        }

        private void buttonClose_Click(object sender, EventArgs e) {
            Close();
        }
    }
}
