using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using System;
using System.Globalization;
using System.Windows.Forms;

namespace AlviRio.FENROTORFind
{
    /// <summary>
    /// This FENROTORFind App facilitates a Find And Replace feature
    /// </summary>

    public static class JTBW_Commands
    {
        /// <summary>
        /// Returns false when ACADVER is unavailable or cannot be parsed. Otherwise the version
        /// must be at or above minversion.
        /// </summary>
        public static bool ValidCadVersion(double minversion)
        {

            var Valid = false;

            var newcadverObj = Autodesk.AutoCAD.ApplicationServices.Core.Application.GetSystemVariable("ACADVER");


            if (newcadverObj != null)
            {
                // Parses only the first four characters, using the invariant culture so that "."
                // is the decimal separator whatever the locale.
                if (double.TryParse(newcadverObj.ToString().Substring(0, 4), NumberStyles.Float, CultureInfo.InvariantCulture, out double CadVer))
                {
                    if (CadVer >= minversion)
                        Valid = true;
                }
            }

            return Valid;
        }

        [CommandMethod("JTBWPLUGINS", "FENROTORFind", CommandFlags.Modal)]
        public static void cmdPSDFindReplace()
        {
            // Versions below 24.3 (AutoCAD 2024) are rejected before the licence is checked.
            if (!ValidCadVersion(24.3))
            {
                MessageBox.Show("AutoCAD Version Incompatible,\nPlugin For AutoCAD 2024 and Beyond", "FENROTOR World", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // If there is no valid licence or trial, the command ends silently without a message.
            if (FindResults.LicenseManager.IsLicensedOrTrial())
            {
                var dialog = new FindAndReplaceDlg();
                dialog.ShowDialog();
            }
        }
    }
}
