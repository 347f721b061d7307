/*
 * Holds one shared license object, built by InitializeLicense and then queried by
 * IsLicensedOrTrial and ActivateKey, which each succeed only when the returned string equals
 * GetExpectedResult. Both queries read ActiveLicense, so InitializeLicense must run first.
 */
using System;
using System.IO;
using System.Reflection;
using Microsoft.VisualBasic.ApplicationServices;
using Autodesk.AutoCAD.ApplicationServices;

#nullable enable
namespace FindResults
{
    internal class LicenseManager
    {
        /// <summary>
        /// Null until InitializeLicense assigns it, despite the null! initializer.
        /// </summary>
        public static FENROTOR_World.License ActiveLicense = null!;

        private static AssemblyInfo GetAssemblyInfo() => new AssemblyInfo(Assembly.GetExecutingAssembly());
        public static void InitializeLicense()
        {
   
            // Product name and version are read from the executing assembly, and the trial starts
            // after load with a limit of 30.
            ActiveLicense = FENROTOR_World.License.NewLicense(new FENROTOR_World.LicenseOptions()
            {
                ProductName = GetAssemblyInfo().ProductName,
                ProductVersion = GetAssemblyInfo().Version,
                iCode = "",
                AppPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                AcadAppCOM = Application.AcadApplication,
                SpecialKey = "",
                TrialMode = FENROTOR_World.License.TrialMode.AfterLoad,
                TrialLimit = 30
            }, "YOUR_PRODUCT_KEY");
        }

        internal static string GetExpectedResult()
        {
            return "EXPECTED_LICENSE_RESULT";
        }

        internal static bool IsLicensedOrTrial()
        {
            int counter = 0;
            return ActiveLicense.CheckLicenseOrTrial(false, ref counter, false) == GetExpectedResult();
        }

        internal static bool ActivateKey()
        {
            return ActiveLicense.EnterActivationKey("YOUR_ACTIVATION_KEY", 0L) == GetExpectedResult();
        }
    }
}
