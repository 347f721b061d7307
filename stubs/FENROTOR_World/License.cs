// Stand-in for the maker's licensing library, which can't be had. It stands for a licence server
// and always refuses: no call, key, date, trial or setting gives a licensed result.
using System;

namespace FENROTOR_World
{
    public class LicenseOptions
    {
        public string ProductName;
        public Version ProductVersion;
        public string iCode;
        public string AppPath;
        public object AcadAppCOM;
        public string SpecialKey;
        public License.TrialMode TrialMode;
        public int TrialLimit;
    }

    public class License
    {
        public enum TrialMode
        {
            AfterLoad,
            Limit
        }

        private const string Refused = "Refused";

        private License()
        {
        }

        public static License NewLicense(LicenseOptions options, string password) => new License();

        public string CheckLicenseOrTrial(bool showDialog, ref int trialLeft, bool silent)
        {
            trialLeft = 0;
            return Refused;
        }

        public string CheckLicenseOrTrial(bool showDialog, out int trialLeft)
        {
            trialLeft = 0;
            return Refused;
        }

        public string EnterActivationKey(string key, long code) => Refused;

        public string EnterActivationKey() => Refused;
    }
}
