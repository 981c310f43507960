using System;
using System.Runtime.InteropServices;
using Seltevel.PlottingServices;

/// <summary>
/// The native plot reactor that a PlotReactorManager registers with the host's plot reactor
/// manager. It holds a handle to its manager; the host calls the PlotReactor* functions below on
/// it, and each one hands the event on to the manager.
/// </summary>
public unsafe partial struct CPlReactorImpl
{
    internal IntPtr m_manager;
}

internal unsafe partial class Module1
{
    /// <summary>
    /// Builds the reactor in the block given, bound to manager.
    /// </summary>
    internal static CPlReactorImpl* ConstructPlotReactorImpl(CPlReactorImpl* self, PlotReactorManager manager)
    {
        self->m_manager = GCHandle.ToIntPtr(GCHandle.Alloc(manager));
        return self;
    }

    /// <summary>
    /// Lets the manager go; the block itself is freed by the caller.
    /// </summary>
    internal static void DestructPlotReactorImpl(CPlReactorImpl* self)
    {
        if (self->m_manager != IntPtr.Zero)
        {
            GCHandle.FromIntPtr(self->m_manager).Free();
            self->m_manager = IntPtr.Zero;
        }
    }

    static PlotReactorManager GetPlotReactorManager(CPlReactorImpl* self)
    {
        return (PlotReactorManager)GCHandle.FromIntPtr(self->m_manager).Target;
    }

    static string PlotReactorString(char* value)
    {
        return value == null ? null : new string(value);
    }

    internal static void PlotReactorBeginDocument(CPlReactorImpl* self, AcPlPlotInfo* plotInfo, char* docName, int copies, bool plotToFile, char* fileName)
    {
        GetPlotReactorManager(self).FireBeginDocument(new BeginDocumentEventArgs(new PlotInfo(plotInfo), PlotReactorString(docName), copies, plotToFile, PlotReactorString(fileName)));
    }

    internal static void PlotReactorBeginPage(CPlReactorImpl* self, AcPlPlotPageInfo* pageInfo, AcPlPlotInfo* plotInfo, bool lastPage)
    {
        GetPlotReactorManager(self).FireBeginPage(new BeginPageEventArgs(new PlotPageInfo(pageInfo), new PlotInfo(plotInfo), lastPage));
    }

    internal static void PlotReactorBeginPlot(CPlReactorImpl* self, AcPlPlotProgress* progress, AcPlPlotReactor.PlotType type)
    {
        GetPlotReactorManager(self).FireBeginPlot(new BeginPlotEventArgs(new PlotProgress(new IntPtr(progress), false), (CYVIVIK_PlotType)type));
    }

    internal static void PlotReactorEndDocument(CPlReactorImpl* self, AcPlPlotReactor.PlotCancelStatus status)
    {
        GetPlotReactorManager(self).FireEndDocument(new EndDocumentEventArgs((PlotCancelStatus)status));
    }

    internal static void PlotReactorEndPage(CPlReactorImpl* self, AcPlPlotReactor.SheetCancelStatus status)
    {
        GetPlotReactorManager(self).FIreEndPage(new EndPageEventArgs((SheetCancelStatus)status));
    }

    internal static void PlotReactorEndPlot(CPlReactorImpl* self, AcPlPlotReactor.PlotCancelStatus status)
    {
        GetPlotReactorManager(self).FireEndPlot(new EndPlotEventArgs((PlotCancelStatus)status));
    }

    internal static void PlotReactorPageCancelled(CPlReactorImpl* self)
    {
        GetPlotReactorManager(self).FirePageCancelled(new EventArgs());
    }

    internal static void PlotReactorPlotCancelled(CPlReactorImpl* self)
    {
        GetPlotReactorManager(self).FirePlotCancelled(new EventArgs());
    }
}
