using System;
using System.IO;
using System.Reflection;

namespace LoadSharedAssemblies
{
    /// <summary>
    /// Lets the runtime find the assemblies that ship beside the plug-in, such as the licensing
    /// library, when the host's own folders don't hold them.
    /// </summary>
    public static class LoadSharedDlls
    {
        public static void Patch(AppDomain domain, Assembly assembly)
        {
            var folder = Path.GetDirectoryName(assembly.Location);
            domain.AssemblyResolve += (sender, args) => Resolve(folder, args.Name);
        }

        /// <summary>
        /// Loads the named assembly from the folder when its file is there; otherwise returns null
        /// so that the runtime goes on with its own search.
        /// </summary>
        internal static Assembly Resolve(string folder, string assemblyName)
        {
            var path = Path.Combine(folder, new AssemblyName(assemblyName).Name + ".dll");
            return File.Exists(path) ? Assembly.LoadFrom(path) : null;
        }
    }
}
