using System;
using System.Collections.Generic;
using System.Reflection;

using Teigha.Runtime;

namespace Seltevel.ApplicationServices
{
  // The half of ExtensionApplications that takes in plug-in assemblies: their application classes
  // (IExtensionApplication) and their per-document classes.
  sealed partial class ExtensionApplications
  {
    internal ExtensionApplications()
    {
      m_managedWrappers = new List<ManagedWrapper>();
      m_commandClasses = new List<ManagedCommandClass>();
      m_perDocumentClasses = new List<PerDocumentClass>();
      m_IEApps = new List<IExtensionApplication>();
      m_initializedApps = false;
    }

    /// <summary>
    /// Makes one instance of each application class of the assembly; once the applications have
    /// been initialized, a newly loaded one is initialized at once. A class the runtime cannot load
    /// (one that needs an assembly that is not there) is no application that could run.
    /// </summary>
    internal void AddAssembly(Assembly assembly)
    {
      foreach (Type type in assembly.GetTypes())
      {
        if (!IsExtensionApplication(type))
          continue;
        IExtensionApplication app = (IExtensionApplication)Seltevel.Runtime.Factory.Create(type);
        m_IEApps.Add(app);
        if (m_initializedApps)
          app.Initialize();
      }
    }

    private static bool IsExtensionApplication(Type type)
    {
      try
      {
        return type.IsClass && !type.IsAbstract && typeof(IExtensionApplication).IsAssignableFrom(type);
      }
      catch (TypeLoadException)
      {
        return false;
      }
    }

    /// <summary>
    /// Registers each per-document class that the assembly names in its attributes.
    /// </summary>
    internal void AddPerDocumentClasses(Assembly assembly)
    {
      foreach (Seltevel.Runtime.PerDocumentClassAttribute attribute in assembly.GetCustomAttributes(typeof(Seltevel.Runtime.PerDocumentClassAttribute), false))
      {
        RegPerDocumentClass(attribute.Type, attribute);
      }
    }

    /// <summary>
    /// Initializes the applications loaded so far, in load order.
    /// </summary>
    internal void initIExtensionApplications()
    {
      m_initializedApps = true;
      foreach (var app in m_IEApps.ToArray())
        app.Initialize();
    }

    /// <summary>
    /// Terminates the initialized applications, the last loaded first.
    /// </summary>
    private void termIExtensionApplication()
    {
      if (m_initializedApps)
      {
        for (int i = m_IEApps.Count - 1; i >= 0; i--)
          m_IEApps[i].Terminate();
      }
      m_IEApps.Clear();
      m_initializedApps = false;
    }
  }
}
