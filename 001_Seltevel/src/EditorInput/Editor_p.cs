/*
 * Wraps the drawing editor of one document. Each Get method wraps a message in an options object,
 * runs it through DoPrompt or through the options' own DoIt, and casts the result to the matching
 * result type. The Select shortcuts forward to overloads with null in place of the last argument.
 * Construction allocates a native input-context reactor bound to the document, and the first
 * PointMonitor subscription allocates a native point monitor. Both allocations free the raw block
 * if the native constructor throws. Internal On methods raise the per-event delegates, and
 * Dispose(true) reaches FreeResources through finalize.
 */
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;
using static Teigha.Runtime.Interop;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Forms;

using static Teigha.Runtime.RXClass;
using static Teigha.Runtime.RXObject;

namespace Seltevel.EditorInput
{
    //
    // Represents the drawing editor of a document
    //

    [Wrapper("AcEditor")]
    public sealed partial class Editor : MarshalByRefObject, IDisposable
    {
        /// <summary>
        /// Set once in the constructor and returned unchanged by the Document property.
        /// </summary>
        private Seltevel.ApplicationServices.Document m_document;
        /// <summary>
        /// Null until the first PointMonitor handler is added; the remove accessor never resets it
        /// to null.
        /// </summary>
        private unsafe AcMgPointMonitor* m_pointMonitor;
        private unsafe AcMgPointFilter* m_pointFilter;
        /// <summary>
        /// Native input-context reactor built in the constructor for this editor's document; it
        /// stays null if the raw allocation returned null.
        /// </summary>
        private unsafe MgdAcEdInputContextReactorImpl* m_reactor;

        /// <summary>
        /// Backing delegates for the editor's events, one per event. A field is null when no
        /// handler is attached, and the matching On method checks for that before invoking it.
        /// </summary>
        private EventHandler m_pEnteringQuiescentState;
        private EventHandler m_pLeavingQuiescentState;
        private PromptIntegerOptionsEventHandler m_pPromptingForIntegerEvent;
        private PromptIntegerResultEventHandler m_pPromptedForIntegerEvent;
        private PromptDoubleOptionsEventHandler m_pPromptingForDoubleEvent;
        private PromptDoubleResultEventHandler m_pPromptedForDoubleEvent;
        /// <summary>
        /// Angle prompts take angle-specific options but report through the shared double result
        /// handler type, as distance and plain double prompts do.
        /// </summary>
        private PromptAngleOptionsEventHandler m_pPromptingForAngleEvent;
        private PromptDoubleResultEventHandler m_pPromptedForAngleEvent;
        private PromptDistanceOptionsEventHandler m_pPromptingForDistanceEvent;
        private PromptDoubleResultEventHandler m_pPromptedForDistanceEvent;
        private PromptPointOptionsEventHandler m_pPromptingForPointEvent;
        private PromptPointResultEventHandler m_pPromptedForPointEvent;
        private PromptPointOptionsEventHandler m_pPromptingForCornerEvent;
        private PromptPointResultEventHandler m_pPromptedForCornerEvent;
        private PromptStringOptionsEventHandler m_pPromptingForStringEvent;
        private PromptStringResultEventHandler m_pPromptedForStringEvent;
        private PromptKeywordOptionsEventHandler m_pPromptingForKeywordEvent;
        private PromptStringResultEventHandler m_pPromptedForKeywordEvent;
        private PromptEntityOptionsEventHandler m_pPromptingForEntityEvent;
        private PromptEntityResultEventHandler m_pPromptedForEntityEvent;
        /// <summary>
        /// Entity and selection prompts each have a third, Ending delegate besides their Prompting
        /// and Prompted pair.
        /// </summary>
        private PromptForEntityEndingEventHandler m_pPromptForEntityEndingEvent;
        private PromptNestedEntityOptionsEventHandler m_pPromptingForNestedEntityEvent;
        private PromptNestedEntityResultEventHandler m_pPromptedForNestedEntityEvent;
        private PromptSelectionOptionsEventHandler m_pPromptingForSelectionEvent;
        private PromptSelectionResultEventHandler m_pPromptedForSelectionEvent;
        private PromptForSelectionEndingEventHandler m_pPromptForSelectionEndingEvent;
        /// <summary>
        /// Selection added and removed notifications have their own delegates, separate from the
        /// selection prompt pair above.
        /// </summary>
        private SelectionAddedEventHandler m_pSelectionAddedEvent;
        private SelectionRemovedEventHandler m_pSelectionRemovedEvent;
        /// <summary>
        /// The dragging pair is raised through OnDraggingEvent and OnDraggingEndedEvent.
        /// </summary>
        private DraggingEventHandler m_pDraggingEvent;
        private DraggingEndedEventHandler m_pDraggingEndedEvent;

        //******************************************/

        internal unsafe Editor(Seltevel.ApplicationServices.Document document)
        {
            m_document = document;
            // Allocates 32 raw bytes; the native reactor is then constructed in place inside that
            // block.
            void* native = __cyvivik_new(32);
            // Becomes true only after the native constructor returns. While it is still false, the
            // finally block frees the raw allocation, so the block is released exactly when
            // construction threw.
            bool throwException = false;
            MgdAcEdInputContextReactorImpl* ret;
            try
            {
                // A failed allocation leaves the reactor null instead of making the constructor
                // throw.
                if (native != null)
                {
                    // Builds the reactor in the allocated block and hands it the document's native
                    // pointer, taken from the document's UnmanagedObject.
                    ret = __cyvivik_MgdAcEdInputContextReactorImpl(
                        native,
                        (AcApDocument*)document.UnmanagedObject.ToPointer());
                }
                else
                {
                    ret = null;
                }
                throwException = true;
            }
            finally
            {
                if (!throwException)
                {
                    // Frees with the same size, 32, that was passed to __cyvivik_new.
                    __cyvivik_delete(native, 32);
                }
            }
            // Assigned only after the try block completes normally, so m_reactor never points at a
            // block the finally step has freed.
            m_reactor = ret;
            // Keeps this wrapper reachable until the native calls above have finished; most public
            // members below end with the same call.
            GC.KeepAlive(this);
        }

        // private method called in the dispose method
        
        private void finalize()
        {
            // The only work done on the disposing path is this FreeResources call.
            FreeResources();
        }
        
        //******************************************/

        // clears the temporary vectors drawn on screen //

        public void ClearVectors()
        {
            // Calls the native routine directly; no field of this editor is read or changed.
            __cyvivik_acedGrClear();
            GC.KeepAlive(this);
        }

        //******************************************/

        // Regen the Editor objects
        public void Regen()
        {
            // Like ClearVectors, this is a direct native call that leaves the editor's own fields
            // untouched.
            __cyvivik_ads_regen();
            GC.KeepAlive(this);
        }

        //******************************************/

        public PromptSelectionResult SelectAll ()
        {
            // Hands null to the one-argument SelectAll overload.
            return SelectAll(null);
        }

        //******************************************/

        /// <summary>
        /// Selects all objects which are crossing the given polygon region.
        /// </summary>
        ///
        /// <param name="polygon">
        /// A collection containing WCS 3d points describing the region.
        /// </param>
        ///
        /// <returns>
        /// A result holding a reference to the selection
        /// </returns>

        public PromptSelectionResult SelectCrossingPolygon (Point3dCollection polygon)
        {
            // The points go through unchanged with null as the second argument, so they must
            // already be in WCS.
            return SelectCrossingPolygon(polygon, null);
        }

        //******************************************/

        /// <summary>
        /// Selects objects inside or crossing a window defined by given two corners. 
        /// </summary>
        ///
        /// <param name="pt1">The first corner of the window (must be in WCS)</param>
        /// <param name="pt2">The second corner of the window (must be in WCS)</param>
        /// 
        /// <returns>
        /// A result holding a reference to the selection
        /// </returns>

        public PromptSelectionResult SelectCrossingWindow (Point3d pt1, 
            Point3d pt2)
        {
            // The corners are not reordered or converted here; both go through unchanged with null
            // as the third argument.
            return SelectCrossingWindow(pt1, pt2, null);
        }

        //******************************************/

        /// <summary>
        /// Selects all objects which intersect the given polyline.
        /// </summary>
        ///
        /// <param name="fence">
        /// A collection containing WCS 3d points describing the polyline
        /// </param>
        ///
        /// <returns>
        /// A result holding a reference to the selection
        /// </returns>

        public PromptSelectionResult SelectFence (Point3dCollection fence)
        {
            // Passes the fence points unchanged, with null as the second argument.
            return SelectFence(fence, null);
        }

        //******************************************/

        /// <summary>
        /// Selects all entities which are completely inside the rectangular area
        /// formed by pt1 and pt2.
        /// </summary>
        ///
        /// <param name="pt1">The first corner of the window (must be in WCS)</param>
        /// <param name="pt2">The second corner of the window (must be in WCS)</param>
        /// 
        /// <returns>
        /// A result holding a reference to the selection
        /// </returns>

        public PromptSelectionResult SelectWindow (Point3d pt1, Point3d pt2)
        {
            // Same forwarding as SelectCrossingWindow, but the called overload selects only
            // objects fully inside the window.
            return SelectWindow(pt1, pt2, null);
        }

        //******************************************/

        /// <summary>
        /// Selects entities which are completely inside the polygonal area 
        /// defined by a series of WCS 3d points.
        /// </summary>
        ///
        /// <param name="polygon">
        /// A collection containing WCS 3d points describing the region.
        /// </param>
        ///
        /// <returns>
        /// A result holding a reference to the selection
        /// </returns>

        public PromptSelectionResult SelectWindowPolygon (Point3dCollection polygon)
        {
            // Passes the polygon unchanged, with null as the second argument.
            return SelectWindowPolygon(polygon, null);
        }

        //////////////////////////////////////////////////////////////////////

        public EditorUserInteraction StartUserInteraction(System.Windows.Window window)
        {
            // Each StartUserInteraction overload only creates an EditorUserInteraction for this
            // editor and the given WPF window, window handle or Windows Forms control.
            return new EditorUserInteraction(this, window);
        }

        public EditorUserInteraction StartUserInteraction(IntPtr hwnd)
        {
            return new EditorUserInteraction(this, hwnd);
        }

        public EditorUserInteraction StartUserInteraction(Control modalForm)
        {
            return new EditorUserInteraction(this, modalForm);
        }

        //**************************************************************************/

        /// <summary>
        /// creates a trace boundary list
        /// </summary>
        ///
        /// <param name="seedPoint">
        /// point inside the area to be traced (must be in WCS coordinates)
        /// </param>
        /// <param name="detectIslands">
        /// whether islands are to be detected
        /// </param>
        /// 
        /// <returns>
        /// a collection of the objects describing the traced boundaries
        ///</returns>
        public DBObjectCollection TraceBoundary(Point3d seedPoint, [MarshalAs(UnmanagedType.U1)] bool detectIslands)
        {
            // Maps the flag onto a depth: true gives IslandDetectionDepth.Nested and false
            // gives IslandDetectionDepth.Ignore. No intermediate depth can be reached through this
            // overload.
            IslandDetectionDepth idd = detectIslands ? 
                IslandDetectionDepth.Nested : IslandDetectionDepth.Ignore;
            return TraceBoundary(seedPoint, idd);
        }

        //////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// Gets an angle value from the user
        /// </summary>
        ///
        /// <param name="msg">
        /// message to prompt the user with
        /// </param>
        /// 
        /// <returns>
        /// a reference to an PromptDoubleResult object, containing the value (double precision float)
        /// </returns>
        
        public PromptDoubleResult GetAngle (string msg)
        {
            // Only the message is set; every other option keeps its PromptAngleOptions default.
            return GetAngle(new PromptAngleOptions(msg));
        }

        /// <summary>
        /// Gets an angle value from the user
        /// </summary>
        ///
        /// <param name="opts">options for the angle prompt</param>
        /// 
        /// <returns>
        /// a reference to an PromptDoubleResult object, containing the value (double precision float)
        /// </returns>

        public PromptDoubleResult GetAngle(PromptAngleOptions opts)
        {
            // Uses as instead of a cast. A DoPrompt result of another type therefore yields null
            // here, where the other Get methods would throw InvalidCastException.
            return DoPrompt(opts) as PromptDoubleResult;
        }

        //**************************************************************************/

        /// <summary>
        /// Gets a floating point value from the user
        /// </summary>
        ///
        /// <param name="msg">
        /// message to prompt the user with
        /// </param>
        /// 
        /// <returns>
        /// a reference to an PromptDoubleResult object, containing the value (double precision float)
        /// </returns>

        public PromptDoubleResult GetDouble(string msg)
        {
            // Only the message is set; the remaining double options keep their defaults.
            return GetDouble(new PromptDoubleOptions(msg));
        }

        /// <summary>
        /// Gets a floating point value from the user
        /// </summary>
        ///
        /// <param name="opts">options for the floating point value to prompt the user with</param>
        /// 
        /// <returns>
        /// a reference to an PromptDoubleResult object, containing the value (double precision float)
        /// </returns>
        
        public PromptDoubleResult GetDouble(PromptDoubleOptions opts)
        {
            // Direct cast: if DoPrompt returns anything other than a PromptDoubleResult,
            // InvalidCastException is thrown.
            return (PromptDoubleResult)DoPrompt(opts);
        }

        //**************************************************************************/

        /// <summary>
        /// Gets a distance value from the user
        /// </summary>
        ///
        /// <param name="opts">
        /// options describing the distance to be entered
        /// </param>
        /// 
        /// <returns>
        /// a reference to an PromptDoubleResult object, containing the value (double precision float)
        /// </returns>

        public PromptDoubleResult GetDistance(PromptDistanceOptions opts)
        {
            // Distance prompts share PromptDoubleResult with the angle and double prompts, so the
            // result type alone does not say which prompt produced it.
            return (PromptDoubleResult)DoPrompt(opts);
        }

        /// <summary>
        /// Gets a distance value from the user
        /// </summary>
        ///
        /// <param name="msg">
        /// message to prompt the user with
        /// </param>
        /// 
        /// <returns>
        /// a reference to an PromptDoubleResult object, containing the value (double precision float)
        /// </returns>

        public PromptDoubleResult GetDistance(string msg)
        {
            // Message-only shortcut for the options overload above.
            return GetDistance(new PromptDistanceOptions(msg));
        }

        //**************************************************************************/

        /// <summary>
        /// Gets a rectangle corner point from the user
        /// </summary>
        ///
        /// <param name="opts">
        /// a PromptCornerOptions object containing the message and the base point 
        /// of the rectangle with respect to which the user is going to pick the corner
        /// </param>
        ///
        /// <returns>
        /// A PromptPointResult object containing the GetCorner result 
        /// </returns>

        public PromptPointResult GetCorner (PromptCornerOptions opts)
        {
            // Returns the same PromptPointResult type as GetPoint; the base point travels inside
            // the options.
            return (PromptPointResult)DoPrompt(opts);
        }

        /// <summary>
        /// Gets a rectangle corner point from the user
        /// </summary>
        ///
        /// <param name="msg">
        /// message to prompt the user with
        /// </param>
        /// <param name="basePnt">
        /// the base point of the rectangle
        /// </param>
        ///
        /// <returns>
        /// A PromptPointResult object containing the GetCorner result 
        /// </returns>

        public PromptPointResult GetCorner (string msg, Point3d basePnt)
        {
            // Builds corner options from the message and the base point, which is passed on as
            // given.
            return GetCorner(new PromptCornerOptions(msg, basePnt));
        }

        //**************************************************************************/

        /// <summary>
        /// Gets a point from the user
        /// </summary>
        ///
        /// <param name="opts">
        /// a PromptPointOptions object containing the message and the base point 
        /// </param>
        ///
        /// <returns>
        /// A PromptPointResult object containing the GetPoint result 
        /// </returns>

        public PromptPointResult GetPoint(PromptPointOptions opts)
        {
            // Direct cast to PromptPointResult, which throws InvalidCastException on any other
            // result type.
            return (PromptPointResult)DoPrompt(opts);
        }

        public PromptPointResult GetPoint(string msg)
        {
            // Only the message is set; no base point or other option is supplied.
            return GetPoint(new PromptPointOptions(msg));
        }

        //**************************************************************************/

        /// <summary>
        /// Gets a string result from the user 
        /// </summary>
        ///
        /// <param name="opts">
        /// a PromptStringOptions object containing the message to prompt the user with, 
        /// as well as some additional options
        /// </param>
        ///
        /// <returns>
        /// A PromptResult object containing the GetString result
        /// </returns>

        public PromptResult GetString (PromptStringOptions opts)
        {
            // String prompts return the base PromptResult without a cast, so no cast can fail
            // here.
            return DoPrompt(opts);
        }

        public PromptResult GetString (string msg)
        {
            // Message-only shortcut; the other string options keep their defaults.
            return GetString(new PromptStringOptions(msg));
        }

        //**************************************************************************/

        /// <summary>
        /// Gets a keyword string result from the user
        /// </summary>
        ///
        /// <param name="opts">
        /// a PromptKeywordOptions object containing the message to prompt the user with 
        /// and the list of keywords
        /// </param>
        ///
        /// <returns>
        /// A PromptResult object containing the GetKeyword result
        /// </returns>

        public PromptResult GetKeywords(PromptKeywordOptions opts)
        {
            // Keyword prompts also return a plain PromptResult, unlike the typed results of the
            // numeric, point and entity prompts.
            return DoPrompt(opts);
        }

        public PromptResult GetKeywords(string msg, params string[] args)
        {
            // Starts from options holding only the message; keywords are appended in argument
            // order.
            PromptKeywordOptions pko = new PromptKeywordOptions(msg);
            // With no extra arguments the loop adds nothing and the prompt has no keywords. An
            // explicit null array throws NullReferenceException at args.Length.
            for (int i = 0; i < args.Length; i++)
            {
                string arg = args[i];
                // The same string fills all three text arguments of Keywords.Add, and both flags
                // are true. For example, GetKeywords("Pick", "Yes", "No") adds Yes and then No.
                pko.Keywords.Add(arg, arg, arg, true, true);
            }
            GC.KeepAlive(this);
            return GetKeywords(pko);
        }

        //**************************************************************************/

        /// <summary>
        /// Gets an integer value from the user 
        /// </summary>
        ///
        /// <param name="opts">
        /// a PromptIntegerOptions object containing the message to prompt the user with 
        /// as well as other options for the integer value
        /// </param>
        ///
        /// <returns>
        /// A PromptIntegerResult containig the GetInteger result
        /// </returns>

        public PromptIntegerResult GetInteger(PromptIntegerOptions opts)
        {
            // Direct cast: a result that is not a PromptIntegerResult throws InvalidCastException.
            return (PromptIntegerResult)DoPrompt(opts);
        }

        public PromptIntegerResult GetInteger (string msg)
        {
            // Message-only shortcut; range and default options keep their PromptIntegerOptions
            // defaults.
            return GetInteger(new PromptIntegerOptions(msg));
        }

        //**************************************************************************/

        /// <summary>
        /// Gets an entity result from the user
        /// </summary>
        ///
        /// <param name="opts">
        /// a PromptEntityOptions object containing the message to prompt the user with
        /// </param>
        ///
        /// <returns>
        /// A PromptEntityResult object containing the promptEntity result 
        /// </returns>

        public PromptEntityResult GetEntity(PromptEntityOptions opts)
        {
            // Direct cast to PromptEntityResult, which throws InvalidCastException on any other
            // result type.
            return (PromptEntityResult)DoPrompt(opts);
        }

        public PromptEntityResult GetEntity(string msg)
        {
            // Only the message is set in the entity options.
            return GetEntity(new PromptEntityOptions(msg));
        }

        //**************************************************************************/

        /// <summary>
        /// Gets a nested entity result from the user
        /// </summary>
        ///
        /// <param name="msg">
        /// a string containing the message to prompt the user with 
        /// </param>
        ///
        /// <returns>
        /// A PromptNestedEntityResult object containing the GetNestedEntity result 
        /// </returns>
        
        public PromptNestedEntityResult GetNestedEntity(string msg)
        {
            // Wraps the message in default nested-entity options and reuses the options overload.
            return GetNestedEntity(new PromptNestedEntityOptions(msg));
        }

        /// <summary>
        /// Gets a nested entity result from the user
        /// </summary>
        ///
        /// <param name="opts">
        /// a PromptNestedEntityOptions object containing the message to prompt the user 
        /// with and other options
        /// </param>
        ///
        /// <returns>
        /// A PromptNestedEntityResult object containing the GetNestedEntity result 
        /// </returns>
        
        public PromptNestedEntityResult GetNestedEntity(PromptNestedEntityOptions opts)
        {
            // Direct cast to PromptNestedEntityResult, which throws InvalidCastException on any
            // other result type.
            return (PromptNestedEntityResult)DoPrompt(opts);
        }

        //**************************************************************************/

        /// <summary>
        /// Gets the selection set interactively
        /// </summary>
        ///
        /// <param name="opts">
        /// specifies the options for the selection set
        /// </param>
        ///
        /// <returns>
        /// a PromptSelectionResult object reference containing the result of the operation
        /// </returns>
        
        public PromptSelectionResult GetSelection(PromptSelectionOptions opts)
        {
            // Passes null as the second argument of the two-argument overload.
            return GetSelection(opts, null);
        }

        public PromptSelectionResult GetSelection()
        {
            // Hands null to a one-argument GetSelection overload, so no caller options are
            // supplied.
            return GetSelection(null);
        }

        //**************************************************************************/

        /// <summary>
        /// Attaches the specified set of entities to the mouse cursor and tracks them around
        /// until a point is specified or cancel is pressed.
        /// </summary>
        /// 
        /// <param name="selection">
        /// a valid selection set containing the entities to be dragged
        /// </param>
        /// 
        /// <param name="message">
        /// a valid message to prompt the user with
        /// </param>
        ///
        /// <param name="callback">
        /// the function called to transform the dragged entities when the cursor moves
        /// </param>
        ///  
        /// <returns>
        /// A PromptPointResult object reference containing the Drag command result
        /// </returns>

        public PromptPointResult Drag (SelectionSet selection, 
            string message, 
            DragCallback callback)
        {
            // Builds drag options from the selection, message and callback, then runs them through
            // the options' own DoIt instead of DoPrompt.
            PromptDragOptions options = new PromptDragOptions(selection, message, callback);
            // The cast throws InvalidCastException if DoIt returns another result type.
            PromptPointResult pr = (PromptPointResult)options.DoIt();
            GC.KeepAlive(this);
            return pr;
        }

        /// <summary>
        /// Attaches the specified set of entities to the mouse cursor and tracks them around
        /// until a point is specified or cancel is pressed.
        /// </summary>
        /// 
        /// <param name="options">
        /// options for drag operation
        /// </param>
        /// 
        /// <returns>
        /// A PromptPointResult object reference containing the Drag command result
        /// </returns>

        public PromptPointResult Drag (PromptDragOptions options)
        {
            // Same path as the other Drag overload, but with options the caller built.
            PromptPointResult pr = (PromptPointResult)options.DoIt();
            GC.KeepAlive(this);
            return pr;
        }

        //**************************************************************************/

        /// <summary>
        /// Prompts the user for the input of a file name that will be open from disk
        /// </summary>
        ///
        /// <param name="msg">
        /// the message to prompt the user with
        /// </param>
        ///
        /// <returns>
        /// A PromptFileNameResult object reference containing the GetFileNameForOpen result 
        /// </returns>

        public PromptFileNameResult GetFileNameForOpen(string msg)
        {
            // Message-only shortcut; every other open-file option keeps its default.
            return GetFileNameForOpen(new PromptOpenFileOptions(msg));
        }

        /// <summary>
        /// Prompts the user for the input of a file name that will be open from disk
        /// </summary>
        ///
        /// <param name="opt">
        /// an object containing the message to prompt the user with
        /// and several other options
        /// </param>
        ///
        /// <returns>
        /// A PromptFileNameResult object reference containing the GetFileNameForOpen result 
        /// </returns>

        public PromptFileNameResult GetFileNameForOpen(PromptOpenFileOptions opt)
        {
            // File prompts run through the options' own DoIt, whose declared result is already
            // PromptFileNameResult, so no cast is needed.
            PromptFileNameResult pr = opt.DoIt();
            GC.KeepAlive(this);
            return pr;
        }

        //**************************************************************************/

        /// <summary>
        /// Prompts the user for the input of a file name that will be saved on disk
        /// </summary>
        ///
        /// <param name="msg">
        /// the message with which to prompt the user
        /// </param>
        ///
        /// <returns>
        /// A PromptFileNameResult object reference containing the GetFileNameForSave result
        /// </returns>

        public PromptFileNameResult GetFileNameForSave(string msg)
        {
            // Message-only shortcut for the save-file prompt.
            return GetFileNameForSave(new PromptSaveFileOptions(msg));
        }

        /// <summary>
        /// Prompts the user for the input of a file name that will be saved on disk
        /// </summary>
        ///
        /// <param name="opt">
        /// an object containing the message to prompt the user with
        /// and several other options
        /// </param>
        ///
        /// <returns>
        /// A PromptFileNameResult object reference containing the GetFileNameForSave result
        /// </returns>

        public PromptFileNameResult GetFileNameForSave(PromptSaveFileOptions opt)
        {
            // Same pattern as GetFileNameForOpen: DoIt returns the typed result directly.
            PromptFileNameResult pr = opt.DoIt();
            GC.KeepAlive(this);
            return pr;
        }

        //**************************************************************************/

        public static readonly string PauseToken = "\\";

        /// <summary>
        /// Read-only; it returns the document passed to the constructor and has no setter.
        /// </summary>
        public Seltevel.ApplicationServices.Document Document => m_document;

        //**************************************************************************/
        /// <summary>
        /// Property that tells whether or not the editor is in "dragging" state.
        /// </summary>
        public bool IsDragging
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // The native call returns an integer, and any nonzero value counts as dragging.
                // For example, 1 or 5 give true and 0 gives false.
                bool bRet = (__cyvivik_acedIsDragging() != 0 ? true : false);
                GC.KeepAlive(this);
                return bRet;
            }
        }

        //**************************************************************************/

        public unsafe event PointMonitorEventHandler PointMonitor
        {
            add
            {
                // The native monitor is created on the first subscription only; later
                // subscriptions reuse it.
                if (m_pointMonitor == null)
                {
                    // Allocates 0x28 (40) raw bytes, in which the monitor is constructed in place.
                    void* native = __cyvivik_new(0x28);
                    bool throwException = false;
                    AcMgPointMonitor* monitor;
                    try
                    {
                        if (native != null)
                        {
                            // The monitor is constructed with a reference to this editor.
                            monitor = __CPPstructorMonitor(native, this);
                        }
                        else
                        {
                            monitor = null;
                        }
                        // Set only after construction returns. If the native constructor throws,
                        // the flag stays false and the finally block frees the 40-byte block.
                        throwException = true;
                    }
                    finally
                    {
                        if (!throwException)
                        {
                            __cyvivik_delete(native, 0x28);
                        }
                    }
                    // If the allocation returned null, m_pointMonitor stays null and the next add
                    // attempts creation again.
                    m_pointMonitor = monitor;
                }
                // Every add, first or later, registers its handler with the native monitor through
                // this call.
                __cyvivik_addPointMonitorEvent(m_pointMonitor, value);
                GC.KeepAlive(this);
            }
            remove
            {
                // Removing a handler before any add does nothing, since no monitor exists yet.
                if (m_pointMonitor != null)
                {
                    __cyvivik_removePointMonitorEvent(m_pointMonitor, value);
                }
                GC.KeepAlive(this);
            }
        }

        //******************************************/

        internal void OnEnteringQuiescentState(EventArgs e)
        {
            // Each On method raises its event with this editor as sender and does nothing when its
            // delegate is null.
            if (m_pEnteringQuiescentState != null)
            {
                m_pEnteringQuiescentState(this, e);
            }
        }

        internal void OnLeavingQuiescentState(EventArgs e)
        {
            if (m_pLeavingQuiescentState != null)
            {
                m_pLeavingQuiescentState(this, e);
            }
        }

        /// <summary>
        /// Integer prompt notification raised before the prompt, with the options in the event
        /// data.
        /// </summary>
        internal void OnPromptingForIntegerEvent(PromptIntegerOptionsEventArgs e)
        {
            if (m_pPromptingForIntegerEvent != null)
            {
                m_pPromptingForIntegerEvent(this, e);
            }
        }

        /// <summary>
        /// Integer prompt notification raised with the result in the event data.
        /// </summary>
        internal void OnPromptedForIntegerEvent(PromptIntegerResultEventArgs e)
        {
            if (m_pPromptedForIntegerEvent != null)
            {
                m_pPromptedForIntegerEvent(this, e);
            }
        }

        /// <summary>
        /// Double prompt pair: options before, result after.
        /// </summary>
        internal void OnPromptingForDoubleEvent(PromptDoubleOptionsEventArgs e)
        {
            if (m_pPromptingForDoubleEvent != null)
            {
                m_pPromptingForDoubleEvent(this, e);
            }
        }

        internal void OnPromptedForDoubleEvent(PromptDoubleResultEventArgs e)
        {
            if (m_pPromptedForDoubleEvent != null)
            {
                m_pPromptedForDoubleEvent(this, e);
            }
        }

        /// <summary>
        /// Angle prompts pass angle options before and report a double result after.
        /// </summary>
        internal void OnPromptingForAngleEvent(PromptAngleOptionsEventArgs e)
        {
            if (m_pPromptingForAngleEvent != null)
            {
                m_pPromptingForAngleEvent(this, e);
            }
        }

        internal void OnPromptedForAngleEvent(PromptDoubleResultEventArgs e)
        {
            if (m_pPromptedForAngleEvent != null)
            {
                m_pPromptedForAngleEvent(this, e);
            }
        }

        /// <summary>
        /// Distance prompts follow the same pairing as angle prompts.
        /// </summary>
        internal void OnPromptingForDistanceEvent(PromptDistanceOptionsEventArgs e)
        {
            if (m_pPromptingForDistanceEvent != null)
            {
                m_pPromptingForDistanceEvent(this, e);
            }
        }

        internal void OnPromptedForDistanceEvent(PromptDoubleResultEventArgs e)
        {
            if (m_pPromptedForDistanceEvent != null)
            {
                m_pPromptedForDistanceEvent(this, e);
            }
        }

        /// <summary>
        /// Point prompt pair: options before, result after.
        /// </summary>
        internal void OnPromptingForPointEvent(PromptPointOptionsEventArgs e)
        {
            if (m_pPromptingForPointEvent != null)
            {
                m_pPromptingForPointEvent(this, e);
            }
        }

        internal void OnPromptedForPointEvent(PromptPointResultEventArgs e)
        {
            if (m_pPromptedForPointEvent != null)
            {
                m_pPromptedForPointEvent(this, e);
            }
        }

        internal void OnPromptingForCornerEvent(PromptPointOptionsEventArgs e)
        {
            if (m_pPromptingForPointEvent != null)
            {
                m_pPromptingForPointEvent(this, e);
            }
        }

        internal void OnPromptedForCornerEvent(PromptPointResultEventArgs e)
        {
            if (m_pPromptedForCornerEvent != null)
            {
                m_pPromptedForCornerEvent(this, e);
            }
        }

        /// <summary>
        /// String prompt pair: options before, result after.
        /// </summary>
        internal void OnPromptingForStringEvent(PromptStringOptionsEventArgs e)
        {
            if (m_pPromptingForStringEvent != null)
            {
                m_pPromptingForStringEvent(this, e);
            }
        }

        internal void OnPromptedForStringEvent(PromptStringResultEventArgs e)
        {
            if (m_pPromptedForStringEvent != null)
            {
                m_pPromptedForStringEvent(this, e);
            }
        }

        /// <summary>
        /// Keyword prompts pass keyword options and report through the string result event type.
        /// </summary>
        internal void OnPromptingForKeywordEvent(PromptKeywordOptionsEventArgs e)
        {
            if (m_pPromptingForKeywordEvent != null)
            {
                m_pPromptingForKeywordEvent(this, e);
            }
        }

        internal void OnPromptedForKeywordEvent(PromptStringResultEventArgs e)
        {
            if (m_pPromptedForKeywordEvent != null)
            {
                m_pPromptedForKeywordEvent(this, e);
            }
        }

        /// <summary>
        /// Entity prompt pair; the Ending method below has its own delegate.
        /// </summary>
        internal void OnPromptingForEntityEvent(PromptEntityOptionsEventArgs e)
        {
            if (m_pPromptingForEntityEvent != null)
            {
                m_pPromptingForEntityEvent(this, e);
            }
        }

        internal void OnPromptedForEntityEvent(PromptEntityResultEventArgs e)
        {
            if (m_pPromptedForEntityEvent != null)
            {
                m_pPromptedForEntityEvent(this, e);
            }
        }

        /// <summary>
        /// Invokes the entity-prompt Ending delegate, which is separate from the Prompted delegate.
        /// </summary>
        internal void OnPromptedForEntityEndingEvent(PromptForEntityEndingEventArgs e)
        {
            if (m_pPromptForEntityEndingEvent != null)
            {
                m_pPromptForEntityEndingEvent(this, e);
            }
        }

        /// <summary>
        /// Nested-entity prompt pair: options before, result after.
        /// </summary>
        internal void OnPromptingForNestedEntityEvent(PromptNestedEntityOptionsEventArgs e)
        {
            if (m_pPromptingForNestedEntityEvent != null)
            {
                m_pPromptingForNestedEntityEvent(this, e);
            }
        }

        internal void OnPromptedForNestedEntityEvent(PromptNestedEntityResultEventArgs e)
        {
            if (m_pPromptedForNestedEntityEvent != null)
            {
                m_pPromptedForNestedEntityEvent(this, e);
            }
        }

        /// <summary>
        /// Selection prompt pair; the Ending step uses the next method.
        /// </summary>
        internal void OnPromptingForSelectionEvent(PromptSelectionOptionsEventArgs e)
        {
            if (m_pPromptingForSelectionEvent != null)
            {
                m_pPromptingForSelectionEvent(this, e);
            }
        }

        internal void OnPromptedForSelectionEvent(PromptSelectionResultEventArgs e)
        {
            if (m_pPromptedForSelectionEvent != null)
            {
                m_pPromptedForSelectionEvent(this, e);
            }
        }

        /// <summary>
        /// Invokes the selection Ending delegate, which is separate from the Prompted delegate.
        /// </summary>
        internal void OnPromptForSelectionEndingEvent(PromptForSelectionEndingEventArgs e)
        {
            if (m_pPromptForSelectionEndingEvent != null)
            {
                m_pPromptForSelectionEndingEvent(this, e);
            }
        }

        /// <summary>
        /// Added and removed selection notifications go to their own delegates.
        /// </summary>
        internal void OnSelectionAddedEvent(SelectionAddedEventArgs e)
        {
            if (m_pSelectionAddedEvent != null)
            {
                m_pSelectionAddedEvent(this, e);
            }
        }

        internal void OnSelectionRemovedEvent(SelectionRemovedEventArgs e)
        {
            if (m_pSelectionRemovedEvent != null)
            {
                m_pSelectionRemovedEvent(this, e);
            }
        }

        /// <summary>
        /// Dragging notifications: one while dragging and one when dragging ends.
        /// </summary>
        internal void OnDraggingEvent(DraggingEventArgs e)
        {
            if (m_pDraggingEvent != null)
            {
                m_pDraggingEvent(this, e);
            }
        }

        internal void OnDraggingEndedEvent(DraggingEndedEventArgs e)
        {
            if (m_pDraggingEndedEvent != null)
            {
                m_pDraggingEndedEvent(this, e);
            }
        }

        private void addInputContextEvent()
        {
        }
        
        private void remInputContextEvent()
        {
        }

        /// <summary>
        /// Only the disposing path frees anything; with false the method returns without touching
        /// native resources.
        /// </summary>
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // Reaches FreeResources through finalize.
                finalize(); 
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // SuppressFinalize follows the release, so the runtime does not also finalize this
            // object after explicit disposal.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

//**************************************************************************/
// End of file
//**************************************************************************/
