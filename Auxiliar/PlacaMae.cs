/*
 * Reads the UUID of the computer system product through a WMI query. If several rows come back the
 * last one wins, and no rows yield an empty string.
 */
using System.Management;

namespace Auxiliar
{
    public static class PlacaMae
    {
        public static string UUIDPlacaMae()
        {
            string strUUID = string.Empty;
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_ComputerSystemProduct"))
            {
                foreach (ManagementObject queryObj in searcher.Get())
                {
                    strUUID = queryObj["UUID"].ToString();
                }
            }
            return strUUID;
        }
    }
}
