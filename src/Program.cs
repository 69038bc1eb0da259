using System;
using System.Windows.Forms;
using System.Threading;
using System.Net;
using System.IO;
using System.Text;

namespace SyneRio.bcWebCam
{
	internal static class Program
	{
		private static Mutex s_Mutex; //Must be global

		// -----------------------------------------------------
		// NAME       : Main
		// ARG        :
		// DESCRIPTION: Application entry point
		// -----------------------------------------------------
		[STAThread]
		private static void Main()
		{
			// The mutex is requested as initially owned; WaitOne(0) then succeeds only in the
			// process that owns it, so a second instance fails the check without blocking. Keeping
			// it in a static field keeps it reachable for the whole run.
			s_Mutex = new Mutex(true, "bcWebCam_SingleInstanceMutex");

			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			if (s_Mutex.WaitOne(0, false))
			{
				// Single Instance
				Application.Run(new FormMain());
			}
			else
			{
				MessageBox.Show("Another instance running. Multiple instances of bcWebCam are not allowed.", "bcWebCam - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		// -----------------------------------------------------
		// NAME       : GetEdition
		// ARG        : int iBcLicCode
		// RET        : string
		// DESCRIPTION: Return Edition by License code
		// -----------------------------------------------------
		public static string GetEdition(int iBcLicCode)
		{
			// Bit 0 wins over every other bit, so any odd code is the free edition. Example: 3
			// gives free, 2 gives PRO1, and 4, 6 or 0 give PRO2.
			if ((iBcLicCode & 1) != 0) // FREE EDITION, License code &1 !=0, Bit 0 = set
			{
				return "FREE EDITION";
			}
			else if (iBcLicCode == 2)
			{
				return "PRO1 EDITION";
			}

			return "PRO2 EDITION";
		}

		// -----------------------------------------------------
		// NAME       : CheckForUpdate
		// ARG        : Appdata appData,
		//              Form frmParent
		// RET        : bool
		// DESCRIPTION: Check for updates via the Internet
		// -----------------------------------------------------
		public static bool CheckForUpdate(AppData appData, Form frmParent)
		{
			string sVersion = Application.ProductVersion;
			bool bIsNeedUpdate = false;

			try
			{
				//Download Version File
				HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://www.product-site.example/app_version.txt");

				// Get the response.
				WebResponse response = request.GetResponse();
				Stream stream = response.GetResponseStream();
				Encoding encode = Encoding.GetEncoding("utf-8");
				using (StreamReader reader = new StreamReader(stream, encode))
				{
					// The first line of the file is taken as a dotted four-part version, such as
					// 1.0.0.0.
					sVersion = reader.ReadLine(); //1.0.0.0
				}

				//Determine current version
				string[] arrModulesS = sVersion.Split('.');
				string sVersionC = Application.ProductVersion;
				string[] arrModulesC = sVersionC.Split('.');

				//comparison 
				if (int.Parse(arrModulesS[0]) > int.Parse(arrModulesC[0]) ||
					(arrModulesS[0] == arrModulesC[0] && int.Parse(arrModulesS[1]) > int.Parse(arrModulesC[1])) ||
					(arrModulesS[0] == arrModulesC[0] && arrModulesS[1] == arrModulesC[1] && int.Parse(arrModulesS[2]) > int.Parse(arrModulesC[2])) ||
					(arrModulesS[0] == arrModulesC[0] && arrModulesS[1] == arrModulesC[1] && arrModulesS[2] == arrModulesC[2] && int.Parse(arrModulesS[3]) > int.Parse(arrModulesC[3])))
				{
					//Next release is available
					bIsNeedUpdate = true;
				}
			}
			catch
			{ }

			// The dialog opens only after the try block, so any network or parse failure silently
			// counts as no update.
			if (bIsNeedUpdate)
			{
				FormUpdate frmUpdate = new FormUpdate(appData, sVersion);
				frmUpdate.ShowDialog(frmParent);
			}

			// The result is true only when a newer version was found and the dialog was shown.
			return bIsNeedUpdate;
		}
	}
}
