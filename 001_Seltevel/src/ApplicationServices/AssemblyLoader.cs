using System;
using System.Collections.Generic;
using System.Reflection;

namespace Seltevel.ApplicationServices
{
  // Loads plug-in assemblies for the host and hands them to the extension applications. Assemblies
  // loaded before the module's start wait there until DelayInitExtensionApps initializes them, and
  // their per-document classes until RegisterLispFuncs; later ones are taken in at once.
  internal static class AssemblyLoader
  {
    private static ExtensionApplications s_extensionApps = new ExtensionApplications();
    private static List<Assembly> s_loaded = new List<Assembly>();
    private static int s_registered;
    private static bool s_started;

    internal static ExtensionApplications ExtensionApps
    {
      get { return s_extensionApps; }
    }

    internal static IList<Assembly> LoadedAssemblies
    {
      get { return s_loaded.AsReadOnly(); }
    }

    /// <summary>
    /// Loads the assembly at the path, once.
    /// </summary>
    internal static Assembly Load(string path)
    {
      if (path == null)
        throw new ArgumentNullException("path");
      Assembly assembly = Assembly.LoadFrom(path);
      Add(assembly);
      return assembly;
    }

    internal static void Add(Assembly assembly)
    {
      if (s_loaded.Contains(assembly))
        return;
      s_loaded.Add(assembly);
      s_extensionApps.AddAssembly(assembly);
      if (s_started)
        RegisterLispFuncs();
    }

    internal static void DelayInitExtensionApps()
    {
      s_extensionApps.initIExtensionApplications();
    }

    /// <summary>
    /// Registers what the loaded assemblies declare for the host, each assembly once: their
    /// per-document classes.
    /// </summary>
    internal static void RegisterLispFuncs()
    {
      s_started = true;
      for (; s_registered < s_loaded.Count; s_registered++)
        s_extensionApps.AddPerDocumentClasses(s_loaded[s_registered]);
    }

    /// <summary>
    /// Ends the extension applications on unload: per-document instances and wrappers are released
    /// and each application is terminated. A later start begins with an empty set.
    /// </summary>
    internal static void TermExtensionApps()
    {
      s_extensionApps.Dispose();
      s_extensionApps = new ExtensionApplications();
      s_loaded.Clear();
      s_registered = 0;
      s_started = false;
    }
  }
}
