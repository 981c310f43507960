/*
 * Reads input-point data from a native AcEdInputPoint pointer, which it neither allocates nor
 * frees. The key-point and picked-entity getters each rebuild a managed FullSubentityPath array
 * from two parallel native lists. One list holds object id chains, converted by marshalIdArray,
 * and the other holds marker values that become the subentity index. The other properties read
 * single values through Module1 accessors on every access. Dispose only clears the pointer, after
 * which the two entity getters throw NullReferenceException.
 */
using System;
using System.Runtime.InteropServices;
using Seltevel.ApplicationServices;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.GraphicsInterface;
using Teigha.Runtime;

namespace Seltevel.EditorInput
{
    public sealed unsafe class InputPointContext : IDisposable
    {
        internal Curve3d[] m_alignmentPaths;
        internal object[] m_customOsnapModeOverrides;
        internal object[] m_customOsnapModes;
        /// <summary>
        /// Cache of the last getter results; every call to the matching getter replaces it with a
        /// freshly built array.
        /// </summary>
        internal FullSubentityPath[] m_keyEntities;
        internal FullSubentityPath[] m_pickedEntities;
        /// <summary>
        /// Borrowed native pointer; null after Dispose.
        /// </summary>
        internal AcEdInputPoint* m_ptr;

        internal InputPointContext(AcEdInputPoint* @params)
        {
            m_ptr = @params;
        }

        private void ReleaseNative()
        {
            m_ptr = null;
        }

        public FullSubentityPath[] GetKeyPointEntities()
        {
            AcEdInputPoint* ptr = m_ptr;
            if (ptr == null)
                throw new NullReferenceException();
            // The count comes from the id-chain list alone, and the marker list read through ynx
            // is indexed at the same positions.
            var count = Module1.ynb(Module1.yny(ptr));
            m_keyEntities = new FullSubentityPath[count];
            for (var index = 0; index < count; ++index)
            {
                ObjectId[] ids = marshalIdArray(Module1.ync(Module1.yny(m_ptr), index));
                // The marker is read as a 64-bit value and wrapped in an IntPtr, which becomes the
                // index of a SubentityId of type Null; a marker of 7 yields SubentityId(Null, 7).
                long num1 = *Module1.ymy(Module1.ynx(m_ptr), index);
                var num2 = new IntPtr(num1);
                m_keyEntities[index] = new FullSubentityPath(ids, new SubentityId(SubentityType.Null, num2));
            }

            // GC.KeepAlive keeps this object reachable until the native reads above have finished.
            GC.KeepAlive(this);
            return m_keyEntities;
        }

        /// <summary>
        /// Uses the same conversion as GetKeyPointEntities, but over the lists read through ynw and
        /// ynv.
        /// </summary>
        public FullSubentityPath[] GetPickedEntities()
        {
            AcEdInputPoint* ptr = m_ptr;
            if (ptr == null)
                throw new NullReferenceException();
            var count = Module1.ynb(Module1.ynw(ptr));
            m_pickedEntities = new FullSubentityPath[count];
            for (var index = 0; index < count; ++index)
            {
                ObjectId[] ids = marshalIdArray(Module1.ync(Module1.ynw(m_ptr), index));
                long num1 = *Module1.ymy(Module1.ynv(m_ptr), index);
                var num2 = new IntPtr(num1);
                m_pickedEntities[index] = new FullSubentityPath(ids, new SubentityId(SubentityType.Null, num2));
            }

            GC.KeepAlive(this);
            return m_pickedEntities;
        }

        public object[] GetCustomObjectSnapOverrides()
        {
            throw new NotSupportedException("Not Yet Implemented");
        }

        private object[] GetCustomObjectSnapModes()
        {
            throw new NotSupportedException("Not Yet Implemented");
        }

        /// <summary>
        /// Converts one native id list into ObjectIds: the length comes from yjp, and each element
        /// goes through ymx and ykg before being wrapped as an IntPtr. An empty list gives an empty
        /// array.
        /// </summary>
        private static ObjectId[] marshalIdArray(NativeBlockPointer* ids)
        {
            var objectIdArray = new ObjectId[Module1.yjp(ids)];
            for (var index = 0; index < objectIdArray.Length; ++index)
            {
                var num1 = Module1.ymx(ids, index);
                var num2 = Module1.ykg(num1);
                var num3 = new IntPtr((void*)num2);
                objectIdArray[index] = new ObjectId(num3);
            }

            return objectIdArray;
        }

        public Document Document
        {
            get
            {
                // A new Document wrapper is created on every read.
                var document = new Document(Module1.yns(m_ptr));
                GC.KeepAlive(this);
                return document;
            }
        }

        public ViewportDraw DrawContext
        {
            get
            {
                // Returns null when there is no native draw context, so callers must check before
                // drawing.
                if (Module1.ynr(m_ptr) == null)
                {
                    GC.KeepAlive(this);
                    return null;
                }

                // The native object is passed through ycf and then wrapped by
                // Marshaler.ViewportDraw, so each read yields a new wrapper.
                var num = Module1.ycf((AcRxObject*)Module1.ynr(m_ptr), true);
                var viewportDraw = Marshaler.ViewportDraw(new IntPtr((void*)num), false);
                GC.KeepAlive(this);
                return viewportDraw;
            }
        }

        public PointHistoryBits History
        {
            get
            {
                // The native integer is cast straight to the enum, so bits without a named member
                // pass through unchanged.
                var pointHistoryBits = (PointHistoryBits)Module1.ynp(m_ptr);
                GC.KeepAlive(this);
                return pointHistoryBits;
            }
        }

        public ObjectSnapMasks ObjectSnapMask
        {
            get
            {
                // ObjectSnapMask and ObjectSnapOverrides read different accessors, ynn and ynm,
                // but convert the result the same way.
                var objectSnapMasks = (ObjectSnapMasks)Module1.ynn(m_ptr);
                GC.KeepAlive(this);
                return objectSnapMasks;
            }
        }

        public ObjectSnapMasks ObjectSnapOverrides
        {
            get
            {
                var objectSnapMasks = (ObjectSnapMasks)Module1.ynm(m_ptr);
                GC.KeepAlive(this);
                return objectSnapMasks;
            }
        }

        public bool PointComputed
        {
            get
            {
                var flag = Module1.ynk(m_ptr);
                GC.KeepAlive(this);
                return flag;
            }
        }

        public string ToolTipText
        {
            get
            {
                // new string(char*) copies characters up to the first null character into a new
                // managed string.
                var str = new string(Module1.yni(m_ptr));
                GC.KeepAlive(this);
                return str;
            }
        }

        /// <summary>
        /// Only the disposing path clears the pointer; this class frees no native memory either
        /// way.
        /// </summary>
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
