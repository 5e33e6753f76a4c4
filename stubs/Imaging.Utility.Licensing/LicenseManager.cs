// Stand-in for Imaging.Utility.Licensing.LicenseManager, the host's licence server. It always
// refuses: no feature is enabled and no licence is granted.
namespace Imaging.Utility.Licensing
{
    public class LicenseManager
    {
        public static LicenseManager Get()
        {
            return new LicenseManager();
        }

        public bool IsEnabled(string feature)
        {
            return false;
        }
    }
}
