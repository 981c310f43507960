/*
 * Represents one configuration section addressed by a path string; each subsection is a new object
 * whose path is this path with the name appended. Close and Dispose hold no resources and do
 * nothing.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Seltevel.ApplicationServices;
using Teigha.Runtime;
using Seltevel.Runtime;
using System;
using Teigha.Colors;

internal sealed partial class ConfigurationSectionOnApi : IConfigurationSection
{
    private string path;

    public void Close()
    {
    }

    public IConfigurationSection CreateSubsection(string name)
    {
      if (name == null)
        throw new ArgumentNullException("name");
      // The name is appended with no separator and without an existence check: path "Root/" with
      // name "Sub" gives "Root/Sub", while path "Root" gives "RootSub".
      ConfigurationSectionOnApi configurationSectionOnApi = new ConfigurationSectionOnApi(path + name);
      GC.KeepAlive(this);
      return configurationSectionOnApi;
    }

    public IConfigurationSection OpenSubsection(string name)
    {
      if (name == null)
        throw new ArgumentNullException("name");
      // Unlike CreateSubsection, a missing subsection returns null instead of a new object.
      if (!ContainsSubsection(name))
      {
        return null;
      }
      ConfigurationSectionOnApi configurationSectionOnApi = new ConfigurationSectionOnApi(path + name);
      GC.KeepAlive(this);
      return configurationSectionOnApi;
    }

    public bool IsReadOnly => false;

        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        public void Dispose()
        {
          Dispose(true);
          GC.SuppressFinalize(this);
          GC.KeepAlive(this);
        }
}
