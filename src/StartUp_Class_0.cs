/*
 * AutoCAD calls Initialize on load, which runs LoadSharedDlls.Patch for this assembly and then
 * builds the license the find command checks.
 */
using Autodesk.AutoCAD.Runtime;
using System;
using System.Reflection;

#nullable enable
public class StartUp_Class_0 : IExtensionApplication
{
    public StartUp_Class_0()
    {
    }

    void IExtensionApplication.Initialize()
    {
        LoadSharedAssemblies.LoadSharedDlls.Patch(AppDomain.CurrentDomain, Assembly.GetExecutingAssembly());
        global::FindResults.LicenseManager.InitializeLicense();
    }

    void IExtensionApplication.Terminate()
    {
    }
}
