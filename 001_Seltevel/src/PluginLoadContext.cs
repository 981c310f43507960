/*
 * Loads a plugin and its dependencies in a load context of their own. Managed and native files are
 * resolved from the plugin's dependency data through AssemblyDependencyResolver.
 */
using System;
using System.Reflection;
using System.Runtime.Loader;
using Seltevel.ApplicationServices;
using Teigha.Runtime;
using Seltevel.Runtime;

public class PluginLoadContext : AssemblyLoadContext
{
    private AssemblyDependencyResolver _resolver;

    public PluginLoadContext(string pluginPath)
    {
        _resolver = new AssemblyDependencyResolver(pluginPath);
    }

    protected override Assembly Load(AssemblyName assemblyName)
    {
        string assemblyPath = _resolver.ResolveAssemblyToPath(assemblyName);
        if (assemblyPath != null)
        {
            GC.KeepAlive(this);
            return LoadFromAssemblyPath(assemblyPath);
        }

        // Returning null lets the runtime fall back to the default context, so shared assemblies
        // not listed for the plugin load there.
        return null;
    }

    protected override nint LoadUnmanagedDll(string unmanagedDllName)
    {
        string libraryPath = _resolver.ResolveUnmanagedDllToPath(unmanagedDllName);
        if (libraryPath != null)
        {
            GC.KeepAlive(this);
            return LoadUnmanagedDllFromPath(libraryPath); // Return the handle of your loaded library
        }
        // A zero handle likewise defers to the default native library probing.
        return IntPtr.Zero;
    }
}
