/*
 * The half of the editor that talks to the native side: prompts go through DoPrompt to the options'
 * own DoIt, selections and messages go to the native editor functions, and the events add and
 * remove handlers on the per-event delegates that the On methods raise.
 */
using Teigha.DatabaseServices;
using Teigha.Geometry;
using System;

namespace Seltevel.EditorInput
{
    public sealed partial class Editor
    {
        /// <summary>
        /// Runs one prompt: the options build the native request and turn its answer into their
        /// result type.
        /// </summary>
        internal PromptResult DoPrompt(PromptOptions opts)
        {
            PromptResult res = opts.DoIt();
            GC.KeepAlive(this);
            return res;
        }

        /// <summary>
        /// Drags the jig until its sampler ends the drag; the jig keeps what it sampled.
        /// </summary>
        public PromptResult Drag(Jig jig)
        {
            PromptResult res = jig.Drag();
            GC.KeepAlive(this);
            return res;
        }

        /// <summary>
        /// Writes the message to the command line; with arguments it is formatted first.
        /// </summary>
        public void WriteMessage(string message, params object[] parameter)
        {
            string text = parameter == null || parameter.Length == 0 ? message : string.Format(message, parameter);
            Module1.acutPrintf(text);
            GC.KeepAlive(this);
        }

        public PromptSelectionResult GetSelection(PromptSelectionOptions opts, SelectionFilter filter)
        {
            // Null options stand for the plain "Select objects" prompt.
            string mode = opts == null ? null : (opts.SingleOnly ? ":S" : "") + (opts.AllowDuplicates ? ":D" : "");
            return Select(mode, null, opts?.MessageForAdding, opts?.MessageForRemoval, filter);
        }

        public PromptSelectionResult SelectAll(SelectionFilter filter)
        {
            return Select("X", null, null, null, filter);
        }

        public PromptSelectionResult SelectCrossingPolygon(Point3dCollection polygon, SelectionFilter filter)
        {
            return Select("CP", polygon, null, null, filter);
        }

        public PromptSelectionResult SelectCrossingWindow(Point3d pt1, Point3d pt2, SelectionFilter filter)
        {
            return Select("C", new Point3d[] { pt1, pt2 }, null, null, filter);
        }

        public PromptSelectionResult SelectFence(Point3dCollection fence, SelectionFilter filter)
        {
            return Select("F", fence, null, null, filter);
        }

        public PromptSelectionResult SelectWindow(Point3d pt1, Point3d pt2, SelectionFilter filter)
        {
            return Select("W", new Point3d[] { pt1, pt2 }, null, null, filter);
        }

        public PromptSelectionResult SelectWindowPolygon(Point3dCollection polygon, SelectionFilter filter)
        {
            return Select("WP", polygon, null, null, filter);
        }

        /// <summary>
        /// Asks the native editor for a selection set in the given mode, with the points of the
        /// mode and the filter's typed values, and wraps the named set it returns.
        /// </summary>
        private unsafe PromptSelectionResult Select(string mode, object points, string addMsg, string removeMsg, SelectionFilter filter)
        {
            long* name = stackalloc long[2];
            int status = Module1.acedSSGet(mode, points, PromptSelectionOptions.NormalizeMessage(addMsg),
                PromptSelectionOptions.NormalizeMessage(removeMsg), filter?.GetFilter(), name);
            PromptSelectionResult res = new PromptSelectionResult((PromptStatus)status, name);
            GC.KeepAlive(this);
            return res;
        }

        /// <summary>
        /// Makes the given objects the implied (pick-first) selection.
        /// </summary>
        public void SetImpliedSelection(ObjectId[] selectedObjects)
        {
            Module1.acedSSSetFirst(selectedObjects);
            GC.KeepAlive(this);
        }

        public DBObjectCollection TraceBoundary(Point3d seedPoint, IslandDetectionDepth islandDetectionDepth)
        {
            DBObjectCollection res = new DBObjectCollection();
            Module1.acedTraceBoundary(seedPoint, (int)islandDetectionDepth, res);
            GC.KeepAlive(this);
            return res;
        }

        /// <summary>
        /// Frees the native point monitor and input-context reactor; a second call finds both null.
        /// </summary>
        internal unsafe void FreeResources()
        {
            if (m_pointMonitor != null)
            {
                __cyvivik_delete(m_pointMonitor, 0x28);
                m_pointMonitor = null;
            }
            if (m_reactor != null)
            {
                __cyvivik_delete(m_reactor, 32);
                m_reactor = null;
            }
        }

        public event EventHandler EnteringQuiescentState { add => m_pEnteringQuiescentState += value; remove => m_pEnteringQuiescentState -= value; }
        public event EventHandler LeavingQuiescentState { add => m_pLeavingQuiescentState += value; remove => m_pLeavingQuiescentState -= value; }
        public event PromptIntegerOptionsEventHandler PromptingForInteger { add => m_pPromptingForIntegerEvent += value; remove => m_pPromptingForIntegerEvent -= value; }
        public event PromptIntegerResultEventHandler PromptedForInteger { add => m_pPromptedForIntegerEvent += value; remove => m_pPromptedForIntegerEvent -= value; }
        public event PromptDoubleOptionsEventHandler PromptingForDouble { add => m_pPromptingForDoubleEvent += value; remove => m_pPromptingForDoubleEvent -= value; }
        public event PromptDoubleResultEventHandler PromptedForDouble { add => m_pPromptedForDoubleEvent += value; remove => m_pPromptedForDoubleEvent -= value; }
        public event PromptAngleOptionsEventHandler PromptingForAngle { add => m_pPromptingForAngleEvent += value; remove => m_pPromptingForAngleEvent -= value; }
        public event PromptDoubleResultEventHandler PromptedForAngle { add => m_pPromptedForAngleEvent += value; remove => m_pPromptedForAngleEvent -= value; }
        public event PromptDistanceOptionsEventHandler PromptingForDistance { add => m_pPromptingForDistanceEvent += value; remove => m_pPromptingForDistanceEvent -= value; }
        public event PromptDoubleResultEventHandler PromptedForDistance { add => m_pPromptedForDistanceEvent += value; remove => m_pPromptedForDistanceEvent -= value; }
        public event PromptPointOptionsEventHandler PromptingForPoint { add => m_pPromptingForPointEvent += value; remove => m_pPromptingForPointEvent -= value; }
        public event PromptPointResultEventHandler PromptedForPoint { add => m_pPromptedForPointEvent += value; remove => m_pPromptedForPointEvent -= value; }
        public event PromptPointOptionsEventHandler PromptingForCorner { add => m_pPromptingForCornerEvent += value; remove => m_pPromptingForCornerEvent -= value; }
        public event PromptPointResultEventHandler PromptedForCorner { add => m_pPromptedForCornerEvent += value; remove => m_pPromptedForCornerEvent -= value; }
        public event PromptStringOptionsEventHandler PromptingForString { add => m_pPromptingForStringEvent += value; remove => m_pPromptingForStringEvent -= value; }
        public event PromptStringResultEventHandler PromptedForString { add => m_pPromptedForStringEvent += value; remove => m_pPromptedForStringEvent -= value; }
        public event PromptKeywordOptionsEventHandler PromptingForKeyword { add => m_pPromptingForKeywordEvent += value; remove => m_pPromptingForKeywordEvent -= value; }
        public event PromptStringResultEventHandler PromptedForKeyword { add => m_pPromptedForKeywordEvent += value; remove => m_pPromptedForKeywordEvent -= value; }
        public event PromptEntityOptionsEventHandler PromptingForEntity { add => m_pPromptingForEntityEvent += value; remove => m_pPromptingForEntityEvent -= value; }
        public event PromptEntityResultEventHandler PromptedForEntity { add => m_pPromptedForEntityEvent += value; remove => m_pPromptedForEntityEvent -= value; }
        public event PromptForEntityEndingEventHandler PromptForEntityEnding { add => m_pPromptForEntityEndingEvent += value; remove => m_pPromptForEntityEndingEvent -= value; }
        public event PromptNestedEntityOptionsEventHandler PromptingForNestedEntity { add => m_pPromptingForNestedEntityEvent += value; remove => m_pPromptingForNestedEntityEvent -= value; }
        public event PromptNestedEntityResultEventHandler PromptedForNestedEntity { add => m_pPromptedForNestedEntityEvent += value; remove => m_pPromptedForNestedEntityEvent -= value; }
        public event PromptSelectionOptionsEventHandler PromptingForSelection { add => m_pPromptingForSelectionEvent += value; remove => m_pPromptingForSelectionEvent -= value; }
        public event PromptSelectionResultEventHandler PromptedForSelection { add => m_pPromptedForSelectionEvent += value; remove => m_pPromptedForSelectionEvent -= value; }
        public event PromptForSelectionEndingEventHandler PromptForSelectionEnding { add => m_pPromptForSelectionEndingEvent += value; remove => m_pPromptForSelectionEndingEvent -= value; }
        public event SelectionAddedEventHandler SelectionAdded { add => m_pSelectionAddedEvent += value; remove => m_pSelectionAddedEvent -= value; }
        public event SelectionRemovedEventHandler SelectionRemoved { add => m_pSelectionRemovedEvent += value; remove => m_pSelectionRemovedEvent -= value; }
        public event DraggingEventHandler Dragging { add => m_pDraggingEvent += value; remove => m_pDraggingEvent -= value; }
        public event DraggingEndedEventHandler DraggingEnded { add => m_pDraggingEndedEvent += value; remove => m_pDraggingEndedEvent -= value; }
    }
}
