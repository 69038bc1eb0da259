using System.Collections.Generic;

namespace SyneRio.bcWebCam
{
    static class CamManager
    {
        // -----------------------------------------------------
        // NAME       : GetInstalledCams
        // ARG        :
        // RET        : List<CamDevice>
        // DESCRIPTION: Return list of installed cams.
        // -----------------------------------------------------
        internal static List<CamDevice> GetInstalledCams()
        {
            // With no video input devices the list comes back empty, not null.
            List<CamDevice> lstCameras = new List<CamDevice>();

            // Returns the WDM video input devices.  Video can include both
            // WDM capture devices (such as the Logitech Quickcam) as well as
            // WDM televisions tuners (such as the Hauppauge 250)
            DirectShowLib.DsDevice[] capDevices = DirectShowLib.DsDevice.GetDevicesOfCat(DirectShowLib.FilterCategory.VideoInputDevice);
            for (int i = 0; i < capDevices.Length; i++)
            {
                // The index stored with each camera is its position in this enumeration, so it is
                // valid only for as long as the device list stays unchanged.
                lstCameras.Add(new CamDevice(capDevices[i].Name, capDevices[i].DevicePath, i));
            }

            return lstCameras;
        }
    }
}
