using System;
using System.Collections.Generic;
using System.Reflection;
using Seltevel.ApplicationServices;
using Teigha.Runtime;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Plug-in application found in this assembly when the loader takes it in.
    /// </summary>
    public class StartTestsApplication : IExtensionApplication
    {
        public static readonly List<string> Calls = new List<string>();

        public void Initialize() { Calls.Add("Initialize"); }

        public void Terminate() { Calls.Add("Terminate"); }
    }

    /// <summary>
    /// Starts Seltevel the way the host does: the native stand-in's application and current
    /// document, then the native entry point with the load message (each part has its own Module1,
    /// so Seltevel's is reached through its assembly, as a native loader finds it).
    /// </summary>
    [Collection("Seltevel start")]
    public unsafe class StartTests : IDisposable
    {
        private static readonly Type s_module = typeof(Application).Assembly.GetType("Module1", true);
        private readonly IntPtr m_doc;

        private static object Native(string name, params object[] args)
        {
            return s_module.GetMethod(name, BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, args);
        }

        private static void EntryPoint(AcRx.AppMsgCode message)
        {
            Native("acrxEntryPoint", message, IntPtr.Zero);
        }

        public StartTests()
        {
            Native("hostNewApplication");
            m_doc = (IntPtr)Native("hostNewDocument");
            EntryPoint(AcRx.AppMsgCode.kInitAppMsg);
        }

        public void Dispose()
        {
            EntryPoint(AcRx.AppMsgCode.kUnloadAppMsg);
            Native("hostCloseDocument", m_doc);
        }

        [Fact]
        public void StartWrapsTheCurrentDocumentAsTheActiveOne()
        {
            Document active = Application.DocumentManager.MdiActiveDocument;

            Assert.Equal(m_doc, active.UnmanagedObject);
            Assert.Same(active, Application.DocumentMap[m_doc]);
            Assert.True(active.IsActive);
            Assert.NotNull(active.Editor);
        }

        [Fact]
        public void AddDocumentKeepsOneWrapperPerNativeDocument()
        {
            int open = Application.DocumentManager.Count;
            IntPtr other = (IntPtr)Native("hostNewDocument");
            try
            {
                DocumentCollection manager = Application.DocumentManager;
                Document first = manager.AddDocument((AcApDocument*)m_doc);

                Assert.Same(first, manager.AddDocument((AcApDocument*)m_doc));
                Assert.NotSame(first, manager.AddDocument((AcApDocument*)other));
                Assert.Null(manager.AddDocument(null));
                Assert.Equal(open + 1, manager.Count);
            }
            finally
            {
                Application.DocumentManager.RemoveDocument((AcApDocument*)other);
                Native("hostCloseDocument", other);
            }
        }

        [Fact]
        public void AnOpenDocumentRefusesDisposal()
        {
            IntPtr other = (IntPtr)Native("hostNewDocument");
            Document document = Application.DocumentManager.MdiActiveDocument;
            try
            {
                Assert.Throws<SystemException>(() => document.Dispose());
            }
            finally
            {
                Application.DocumentManager.RemoveDocument((AcApDocument*)other);
                Native("hostCloseDocument", other);
            }
            Assert.False(Application.DocumentMap.ContainsKey(other));
        }

        [Fact]
        public void PluginApplicationIsInitializedOnLoadAndTerminatedOnUnload()
        {
            StartTestsApplication.Calls.Clear();

            AssemblyLoader.Load(typeof(StartTestsApplication).Assembly.Location);
            Assert.Equal(new[] { "Initialize" }, StartTestsApplication.Calls);

            EntryPoint(AcRx.AppMsgCode.kUnloadAppMsg);
            Assert.Equal(new[] { "Initialize", "Terminate" }, StartTestsApplication.Calls);
            Assert.False(Application.DocumentMap.ContainsKey(m_doc));
            EntryPoint(AcRx.AppMsgCode.kInitAppMsg);
        }

        [Fact]
        public void DocumentEventsReachTheirHandlersWithTheDocumentAsSender()
        {
            Document document = Application.DocumentManager.MdiActiveDocument;
            var seen = new List<string>();
            CommandEventHandler willStart = (sender, e) => { Assert.Same(document, sender); seen.Add("start " + e.GlobalCommandName); };
            document.CommandWillStart += willStart;
            document.UnknownCommand += (sender, e) => seen.Add("unknown " + e.GlobalCommandName);

            document.OnCommandWillStartEvent(new CommandEventArgs("LINE"));
            document.SendStringToExecute("FOO\n", true, false, true);
            document.CommandWillStart -= willStart;
            document.OnCommandWillStartEvent(new CommandEventArgs("ARC"));

            Assert.Equal(new[] { "start LINE", "unknown FOO" }, seen);
        }
    }
}
