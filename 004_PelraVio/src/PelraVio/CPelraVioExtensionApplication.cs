using Seltevel.ApplicationServices;
using Teigha.Runtime;

namespace PelraVio
{
    // The plug-in's start in the host, in place of its native part: the palette of the module is
    // made and shown through the bridge functions of Module1, and the LISP function that the
    // palette's panel sends its state changes to, (pit_SolarCheckPaletteSetState), is defined.
    internal class CPelraVioExtensionApplication : IExtensionApplication
    {
        private const string LispCheckPaletteSetState = "(pit_SolarCheckPaletteSetState)";

        private Document m_document;

        public unsafe void Initialize()
        {
            m_document = Application.DocumentManager.MdiActiveDocument;
            if (m_document != null)
            {
                m_document.LispWillStart += CheckPaletteSetStateEventHandler;
            }
            CPelraVioPalette* palette = Module1.InitPalette(Module1.xo());
            CPelraVioPaletteSetBridge* bridge = (CPelraVioPaletteSetBridge*)Module1.@new(8ul);
            Module1.AllocHandle((NativeHandleRef*)bridge);
            *(long*)palette = (long)bridge;
            Module1.SetUiContainer((NativeHandleRef*)bridge, new CPelraVioUiContainerCLR());
            Module1.ShowPalette(palette);
        }

        public unsafe void Terminate()
        {
            if (m_document != null)
            {
                m_document.LispWillStart -= CheckPaletteSetStateEventHandler;
                m_document = null;
            }
            if (Module1.IsPaletteAllocated())
            {
                Module1.DisposePalette(Module1.xo());
            }
        }

        private unsafe void CheckPaletteSetStateEventHandler(object sender, LispWillStartEventArgs e)
        {
            if (e.FirstLine != null && e.FirstLine.Trim() == LispCheckPaletteSetState && Module1.IsPaletteAllocated())
            {
                Module1.CheckPaletteSetState2(Module1.xo());
            }
        }
    }
}
