/*
 * Sets up a license object for an AutoCAD plugin and reports whether it is licensed. Initialize
 * must run first to fill mLicense from assembly details and trial settings. CheckLicense and
 * ActivateLicense then call it, and each counts a returned string equal to const_Licensed as
 * success.
 */
using FENROTOR_World;
using System;
using System.Windows.Forms;

namespace AlviRio
{
    class Plugin
    {
        public static License mLicense;

        #region Variables         
        /// <summary>
        /// Each call builds a new AssemblyInfo, so Initialize reads the name and version from two
        /// separate instances.
        /// </summary>
        static Microsoft.VisualBasic.ApplicationServices.AssemblyInfo ThisAssemblyInfo()
        {
            return new Microsoft.VisualBasic.ApplicationServices.AssemblyInfo(System.Reflection.Assembly.GetExecutingAssembly());
        }
        public static void Initialize()
        {
            var option = new LicenseOptions();
            option.ProductName = ThisAssemblyInfo().ProductName;
            option.ProductVersion = ThisAssemblyInfo().Version;
            option.iCode = "YOUR_PRODUCT_CODE";
            option.AppPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            option.AcadAppCOM = Autodesk.AutoCAD.ApplicationServices.Application.AcadApplication;

            option.SpecialKey = "YOUR_SPECIAL_KEY";
            option.TrialMode = License.TrialMode.Limit;
            option.TrialLimit = 30;

            // Both checks read this static field, so calling either before Initialize dereferences
            // null.
            mLicense = License.NewLicense(option, "YOUR_LICENSE_PASSWORD");
        }
        #endregion
        internal const string const_Licensed = "13A5W354SF874WER354A341G3D241G3";
        internal static bool CheckLicense()
        {
            var num = 0;
            // Only the returned string decides the result; the count written to num is ignored.
            var a = mLicense.CheckLicenseOrTrial(false, out num);
            return a == const_Licensed;
        }

        internal static bool ActivateLicense()
        {
            return mLicense.EnterActivationKey() == const_Licensed;
        }
    }
}
