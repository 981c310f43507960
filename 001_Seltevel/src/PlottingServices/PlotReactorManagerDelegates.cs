using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Seltevel.PlottingServices
{
    /// <summary>
    /// Arguments for BeginDocument event.
    /// <para>Check class BeginDocumentEventHandler for more info.</para>    
    /// </summary>
    /// <remarks>
    /// Used by plotting API to report about page plotting beginDocument event. 
    /// </remarks>
    public class BeginDocumentEventArgs : EventArgs
    {
        /// <summary>
        /// Every field is set only in the public constructor. A private constructor leaves them at
        /// their defaults.
        /// </summary>
        private bool m_PlotToFile;
        private int m_Copies;
        private string m_hDocNm;
        private string m_hFileNm;
        /// <summary>
        /// Held by reference. Whoever owns this PlotInfo decides how long it lives, not these
        /// arguments.
        /// </summary>
        private PlotInfo m_hPlotInfo;

        /// <summary>
        /// Constructs a BeginDocumentEventArgs object with supplied conditions
        /// </summary>
        /// <param name="plotInfo">PlotInfo object</param>
        /// <param name="docNm">Document name</param>
        /// <param name="copies">Number of copies</param>
        /// <param name="plotToFile">Plot to a file?</param>
        /// <param name="fileNm">File Name</param>
        public BeginDocumentEventArgs(PlotInfo plotInfo, string docNm, int copies,
            [MarshalAs(UnmanagedType.U1)] bool plotToFile, string fileNm)
            : base()
        {
            m_hPlotInfo = plotInfo;
            m_hDocNm = docNm;
            m_Copies = copies;
            m_PlotToFile = plotToFile;
            m_hFileNm = fileNm;
        }

        /// <summary>
        /// Private, so callers always go through the constructor that takes all fields.
        /// </summary>
        BeginDocumentEventArgs()
            : base()
        {
        }

        /// <summary>
        /// Number of Copies
        /// </summary>
        public int Copies
        {
            // The value is passed through without any range check, so zero or a negative value is
            // stored as given.
            get { return m_Copies; }
        }
        /// <summary>
        /// Document Name
        /// </summary>
        public string DocumentName
        {
            get { return m_hDocNm; }
        }
        /// <summary>
        /// File Name
        /// </summary>
        public string FileName
        {
            // May be null or empty when PlotToFile is false. Nothing here enforces this either
            // way.
            get { return m_hFileNm; }
        }
        /// <summary>
        /// Plot Information
        /// </summary>
        public PlotInfo PlotInfo
        {
            get { return m_hPlotInfo; }
        }
        /// <summary>
        /// Is plotting to File?
        /// </summary>
        public bool PlotToFile
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_PlotToFile; }
        }
    }

    /// <summary>
    /// Arguments for the BeginPage event.
    /// <para>Check class BeginPageEventHandler for more info.</para>
    /// </summary>
    /// <remarks>
    /// Used by plotting API to report about page plotting BeginPage event.
    /// </remarks>
    public class BeginPageEventArgs : EventArgs
    {
        private bool m_bLastPg;
        private PlotInfo m_hPlotInfo;
        /// <summary>
        /// Both info objects are stored without a null check.
        /// </summary>
        private PlotPageInfo m_hPlotPageInfo;
        /// <summary>
        /// Constructs a BeginPageEventArgs object with supplied conditions
        /// </summary>
        /// <param name="plotPageInf">PlotPageInfo object</param>
        /// <param name="plotInf">PlotInfo object</param>
        /// <param name="lastPg">Is last page?</param>
        public BeginPageEventArgs(PlotPageInfo plotPageInf, PlotInfo plotInf,
            [MarshalAs(UnmanagedType.U1)] bool lastPg)
            : base()
        {
            m_hPlotInfo = plotInf;
            m_hPlotPageInfo = plotPageInf;
            // True only on the final page of the document.
            m_bLastPg = lastPg;
        }

        BeginPageEventArgs()
            : base()
        {
        }
        /// <summary>
        /// Is last page?
        /// </summary>
        public bool LastPage
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_bLastPg; }
        }
        /// <summary>
        /// Plot Information
        /// </summary>
        public PlotInfo PlotInfo
        {
            get { return m_hPlotInfo; }
        }
        /// <summary>
        /// Page Information
        /// </summary>
        public PlotPageInfo PlotPageInfo
        {
            get { return m_hPlotPageInfo; }
        }
    }

    /// <summary>
    /// Arguments for the BeginPlot event.
    /// <para>Check class BeginPlotEventHandler for more info.</para>
    /// </summary>
    /// <remarks>
    /// Used by plotting API to report about page plotting BeginPlot event.
    /// </remarks>
    public class BeginPlotEventArgs : EventArgs
    {
        CYVIVIK_PlotType m_lotType;
        /// <summary>
        /// May be null. The constructor does not check it.
        /// </summary>
        PlotProgress m_hProgress;
        /// <summary>
        /// Constructs a BeginPlotEventArgs object with supplied conditions
        /// </summary>
        /// <param name="prg">Progress of Change</param>
        /// <param name="plotType">Plot Type</param>
        public BeginPlotEventArgs(PlotProgress prg, CYVIVIK_PlotType plotType)
            : base()
        {
            m_hProgress = prg;
            m_lotType = plotType;
        }

        BeginPlotEventArgs()
            : base()
        {
        }
        /// <summary>
        /// Represents Progress of Change
        /// </summary>
        public PlotProgress PlotProgress
        {
            get { return m_hProgress; }
        }
        /// <summary>
        /// Cyvivik Plot type i.e plot, publish or page setup
        /// </summary>
        public CYVIVIK_PlotType CYVIVIK_PlotType
        {
            get { return m_lotType; }
        }
    }

    /// <summary>
    /// Arguments for the endDocument event.
    /// <para>Check class EndDocumentEventHandler for more info.</para>
    /// </summary>
    public class EndDocumentEventArgs : EventArgs
    {
        /// <summary>
        /// The end-of-document status is reported with the same enum type that EndPlot uses.
        /// </summary>
        PlotCancelStatus m_st;
        /// <summary>
        /// Constructs a EndDocumentEventArgs object
        /// </summary>
        /// <param name="st">Status of Plot complete</param>
        public EndDocumentEventArgs(PlotCancelStatus st)
            : base()
        {
            m_st = st;
        }

        EndDocumentEventArgs()
            : base()
        {
        }
        /// <summary>
        /// Reports the plot staus.
        /// </summary>
        public PlotCancelStatus Status
        {
            get { return m_st; }
        }
    }

    /// <summary>
    /// Arguments for the endPage event.
    /// <para>Check class EndPageEventHandler for more info.</para>
    /// </summary>
    public class EndPageEventArgs : EventArgs
    {
        /// <summary>
        /// End-of-page status uses SheetCancelStatus, unlike the document and plot events.
        /// </summary>
        SheetCancelStatus m_st;
        /// <summary>
        /// Constructs an EndPageEventArgs Object
        /// </summary>
        /// <param name="st">Status of sheet</param>
        public EndPageEventArgs(SheetCancelStatus st)
            : base()
        {
            m_st = st;
        }

        EndPageEventArgs()
            : base()
        {
        }
        /// <summary>
        /// Reports the Page Status
        /// </summary>

        public SheetCancelStatus Status
        {
            get { return m_st; }
        }
    }

    /// <summary>
    /// Arguments for the endPlot event.
    /// <para>Check class EndPlotEventHandler for more info.</para>
    /// </summary>
    public class EndPlotEventArgs : EventArgs
    {
        /// <summary>
        /// Set only by the public constructor. The private one leaves it at the enum's default
        /// value.
        /// </summary>
        PlotCancelStatus m_st;
        /// <summary>
        /// Constructs a EndPLotEventArgs Object
        /// </summary>
        /// <param name="st">Status of Plot</param>
        public EndPlotEventArgs(PlotCancelStatus st)
            : base()
        {
            m_st = st;
        }

        EndPlotEventArgs()
            : base()
        {
        }

        /// <summary>
        /// Reports the plot status
        /// </summary>

        public PlotCancelStatus Status
        {
            get { return m_st; }
        }
    }

    /// <summary>
    /// Handles the BeginDocument event of the PlotReactorManager.
    /// </summary>
    public delegate void BeginDocumentEventHandler(object sender, BeginDocumentEventArgs e);

    /// <summary>
    /// Handles the BeginPage event of the PlotReactorManager.
    /// </summary>
    public delegate void BeginPageEventHandler(object sender, BeginPageEventArgs e);

    /// <summary>
    /// Handles the BeginPlot event of the PlotReactorManager.
    /// </summary>
    public delegate void BeginPlotEventHandler(object sender, BeginPlotEventArgs e);

    /// <summary>
    /// Handles the EndDocument event of the PlotReactorManager.
    /// </summary>
    public delegate void EndDocumentEventHandler(object sender, EndDocumentEventArgs e);

    /// <summary>
    /// Handles the EndPage event of the PlotReactorManager.
    /// </summary>
    public delegate void EndPageEventHandler(object sender, EndPageEventArgs e);

    /// <summary>
    /// Handles the EndPlot event of the PlotReactorManager.
    /// </summary>
    public delegate void EndPlotEventHandler(object sender, EndPlotEventArgs e);

    /// <summary>
    /// Handles the PageCancelled event of the PlotReactorManager.
    /// </summary>
    public delegate void PageCancelledEventHandler(object sender, EventArgs e);

    /// <summary>
    /// Handles the PlotCancelled event of the PlotReactorManager.
    /// </summary>
    public delegate void PlotCancelledEventHandler(object sender, EventArgs e);
}
