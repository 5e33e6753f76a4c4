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

        /// <summary>Asks for the feature's licence (a concurrent one when asked); none is granted.</summary>
        public bool RequestLicense(string feature, bool concurrent)
        {
            return false;
        }

        /// <summary>Would renew the licences held (concurrent ones when asked); none is held, so nothing is renewed.</summary>
        public bool RefreshLicenses(bool concurrent)
        {
            return false;
        }

        /// <summary>Would give the feature's licence back; none was granted, so nothing is released.</summary>
        public bool ReleaseLicense(string feature, bool concurrent)
        {
            return false;
        }
    }
}
