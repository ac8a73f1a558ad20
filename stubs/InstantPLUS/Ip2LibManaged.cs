/*
 * Stand-in for the licensing library that the program asks at start. It is not the real library
 * and it always refuses: CallInstantPLUS never answers the value that Form1_Load accepts, every
 * caller is on trial, and no licence id is given. Nothing changes that.
 */
namespace com.softwarekey.ClientLib.InstantPLUS
{
    public static class Ip2LibManaged
    {
        private const int REFUSED = -1;

        public static int CallInstantPLUS(int handle, string key, string outputFile)
        {
            return REFUSED;
        }

        public static int WR_IsTrial(int handle)
        {
            return 1;
        }

        public static int WR_GetLicenseID(ref int licenseId)
        {
            licenseId = 0;
            return REFUSED;
        }

        public static int WR_Close(int handle)
        {
            return 0;
        }
    }
}
