/*
 * Options for dragging a selection set under the cursor. They combine a prompt with keywords, a
 * DragCallback that supplies a transform for each sampled point, and a cursor style that starts at
 * Auto. The two flag properties edit bits of the inherited m_getFlags after calling
 * throwIfReadOnly. DoIt passes the set's object ids, the formatted prompt, the flags and the
 * cursor to acedDragGen, then builds a PromptPointResult from the status, keyword and end point.
 */
namespace Seltevel.EditorInput
{
    public class PromptDragOptions : PromptEditorOptions
    {
        private DragCallback m_callback;
        private DragCursor m_cursor;
        private SelectionSet m_selection;

        public PromptDragOptions(SelectionSet selection, string messageAndKeywords, DragCallback callback) : base(
        messageAndKeywords)
        {
            m_selection = selection;
            m_callback = callback;
            m_cursor = DragCursor.Auto;
        }

        public PromptDragOptions(SelectionSet selection, string messageAndKeywords, string globalKeywords,
            DragCallback callback) : base(messageAndKeywords, globalKeywords)
        {
            m_selection = selection;
            m_callback = callback;
            m_cursor = DragCursor.Auto;
        }

        public bool AllowArbitraryInput
        {
            // Bit 7 (value 128) holds this option; flags of 0x81 read as true.
            get => (uint)((int)m_getFlags >> 7 & 1) > 0U;
            set
            {
                if (value)
                {
                    throwIfReadOnly();
                    m_getFlags |= 128;
                }
                else
                {
                    throwIfReadOnly();
                    // -129 is the mask with only bit 7 cleared.
                    m_getFlags &= -129;
                }
            }
        }

        public bool AllowNone
        {
            // Bit 0 has inverted meaning: AllowNone is true when bit 0 is clear, so setting it
            // true clears the bit and setting it false sets it; flags of 0 read as true.
            get => (uint)(~m_getFlags & 1) > 0U;
            set
            {
                if (value)
                {
                    throwIfReadOnly();
                    m_getFlags &= -2;
                }
                else
                {
                    throwIfReadOnly();
                    m_getFlags |= 1;
                }
            }
        }

        public DragCallback Callback
        {
            get => m_callback;
            set => m_callback = value;
        }

        public DragCursor Cursor
        {
            get => m_cursor;
            set => m_cursor = value;
        }

        public SelectionSet Selection
        {
            get => m_selection;
            set => m_selection = value;
        }

        private void CommonInit(SelectionSet selection, DragCallback callback)
        {
            m_selection = selection;
            m_callback = callback;
            m_cursor = DragCursor.Auto;
        }

        /// <summary>
        /// Shape of the native sampler: a pointer to three doubles for the current point and a
        /// pointer to the transform to fill in, returning a SamplerStatus as an int.
        /// </summary>
        private protected unsafe delegate int
            DragSamplerType(double* current, NativeTransform* xform);

        /// <summary>
        /// Drags the selection: the native editor hands each cursor point to the sampler, which asks
        /// the callback for the transform; the result holds the point where the drag ended.
        /// </summary>
        protected internal override unsafe PromptResult DoIt()
        {
            // Converts the native transform to a Matrix3d, lets the callback change it by
            // reference, writes it back into xform and returns the callback's status.
            DragSamplerType sampler = delegate(double* current, NativeTransform* xform)
            {
                Teigha.Geometry.Matrix3d mtx = Module1.ToMatrix3d1(xform);
                SamplerStatus st = m_callback(new Teigha.Geometry.Point3d(current[0], current[1], current[2]), ref mtx);
                Module1.ToNativeTransform(mtx, xform);
                return (int)st;
            };
            string kword;
            // Three doubles passed to acedDragGen and read afterwards as the x, y and z of the
            // result point.
            double* pnt = stackalloc double[3];
            int status = Module1.acedDragGen(m_selection.GetObjectIds(), FormatPrompt(), m_getFlags, (int)m_cursor,
                System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(sampler), pnt, out kword);
            // Keeps the delegate alive until acedDragGen returns; without this, the collector
            // could reclaim it while native code still holds its function pointer.
            System.GC.KeepAlive(sampler);
            // ApplyDefaults receives the status by address and the keyword by reference, so it may
            // change both before the result is built.
            ApplyDefaults(&status, ref kword);
            return new PromptPointResult((PromptStatus)status, kword, new Teigha.Geometry.Point3d(pnt[0], pnt[1], pnt[2]));
        }
    }
}
