/*
 * Holds a static force-closing flag, which each new instance resets, and returns fmMain's system
 * name.
 */
namespace CRM
{
    public class SystemInfo
    {
        public static bool isForceClosing;
        public SystemInfo()
        {
            isForceClosing = false;
        }

        public static string SystemName
        {
            get
            {
                return fmMain.FSystemName;
            }
        }

    }
}
