// Stand-in for AutoCAD playing the host: it loads the plug-in named on its command line (as NETLOAD
// does), calls Initialize on each IExtensionApplication in it, runs each command named after it on a
// new drawing, then calls Terminate. It passes no licence or version check.
using System;
using System.Linq;
using System.Reflection;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Runtime;

internal static class Host
{
    private static void Main(string[] args)
    {
        var plugin = Assembly.LoadFrom(args[0]);
        var applications = plugin.GetTypes()
            .Where(type => typeof(IExtensionApplication).IsAssignableFrom(type) && !type.IsAbstract)
            .Select(type => (IExtensionApplication)Activator.CreateInstance(type)).ToList();
        applications.ForEach(application => application.Initialize());
        foreach (var name in args.Skip(1))
        {
            var command = plugin.GetTypes().SelectMany(type => type.GetMethods(BindingFlags.Public | BindingFlags.Static))
                .FirstOrDefault(method => string.Equals(method.GetCustomAttribute<CommandMethodAttribute>()?.GlobalName, name, StringComparison.OrdinalIgnoreCase));
            Console.WriteLine("Command: " + name);
            if (command == null)
            {
                Console.WriteLine("Unknown command \"" + name + "\".");
                continue;
            }
            Application.DocumentManager.MdiActiveDocument = new Document();
            command.Invoke(null, null);
        }
        applications.ForEach(application => application.Terminate());
    }
}
