// Stand-in for the CAD application as a program (the host): it does the host's part only. It
// prepares the native stand-in's application and current document, calls Seltevel's native entry
// point with the load message (through reflection, as a native loader finds it), loads the plug-in
// assemblies named on the command line through Seltevel's own loader, hands each line read from
// standard input to the active document as a command string, and sends the unload message at the
// end of input.
//
//   mono Host.exe [plug-in.dll ...] < commands
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using Seltevel.ApplicationServices;

namespace Host
{
    internal static class Program
    {
        private const BindingFlags Internal = BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        private static int Main(string[] args)
        {
            Assembly seltevel = typeof(Application).Assembly;
            Type module = seltevel.GetType("Module1", true);
            Type msgCode = seltevel.GetType("AcRx+AppMsgCode", true);
            MethodInfo entryPoint = module.GetMethod("acrxEntryPoint", Internal);

            module.GetMethod("hostNewApplication", Internal).Invoke(null, null);
            module.GetMethod("hostNewDocument", Internal).Invoke(null, null);
            entryPoint.Invoke(null, new object[] { Enum.Parse(msgCode, "kInitAppMsg"), NullPointer() });

            Type loader = seltevel.GetType("Seltevel.ApplicationServices.AssemblyLoader", true);
            MethodInfo load = loader.GetMethod("Load", Internal);
            foreach (string path in args)
            {
                try
                {
                    Assembly plugin = (Assembly)load.Invoke(null, new object[] { Path.GetFullPath(path) });
                    Console.WriteLine("Loaded {0}", plugin.Location);
                }
                catch (TargetInvocationException e)
                {
                    // As the application does, a plug-in that fails to load is reported and the rest goes on.
                    Console.WriteLine("Failed to load {0}: {1}", path, e.InnerException.Message);
                }
            }
            object apps = loader.GetProperty("ExtensionApps", Internal).GetValue(null, null);
            IList list = (IList)apps.GetType().GetProperty("ExtensionApplicationsList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(apps, null);
            foreach (object app in list)
                Console.WriteLine("Extension application {0}", app.GetType().FullName);

            Document document = Application.DocumentManager.MdiActiveDocument;
            Console.WriteLine("Documents open: {0}", Application.DocumentManager.Count);
            document.UnknownCommand += (sender, e) => Console.WriteLine("Unknown command \"{0}\".", e.GlobalCommandName);

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                Console.WriteLine("Command: {0}", line);
                Application.DocumentManager.MdiActiveDocument.SendStringToExecute(line + "\n", true, false, true);
            }

            entryPoint.Invoke(null, new object[] { Enum.Parse(msgCode, "kUnloadAppMsg"), NullPointer() });
            return 0;
        }

        /// <summary>
        /// The message's data pointer: none.
        /// </summary>
        private static object NullPointer()
        {
            return IntPtr.Zero;
        }
    }
}
