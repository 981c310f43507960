/*
 * Two AttribVariant subclasses fix an attribute's data type, and the integer one also reads and
 * writes its value in native memory. Each one declares a private sequential struct laid over the
 * unmanaged object that GetImpObj returns: the base CvAttribVariant followed by one typed storage
 * field. AttribInteger.Value builds a new LongType over the variant's mVal pointer and that
 * storage field on every get and set. The IntPtr constructors wrap an existing unmanaged object,
 * and the parameterless ones pass the data type to the base.
 */
using System.Runtime.InteropServices;

using System;

namespace Seltevel.Civil
{
    public class AttribInteger : AttribVariant
    {
        /// <summary>
        /// Sequential layout keeps v first and memLong right after it, so that casting the
        /// unmanaged pointer to this struct reaches matching offsets.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        [CLSCompliant(false)] // C# doesn't like pointers
        unsafe struct CyvivikCvAttribVariant
        {
            public CvAttribVariant v;
            public long memLong;
        };

        #region Constructors

        internal AttribInteger(System.IntPtr unmanagedPointer) : base(unmanagedPointer) { }

        public AttribInteger()
            : base(DataType.Integer)
        {
        }
        #endregion


        #region Properties

        public sealed override DataType Type
        {
            get
            {
                return DataType.Integer;
            }
        }

        public long Value
        {
            get
            {
                unsafe
                {
                    unchecked
                    {
                        LongType ltype = new LongType((AttribVariant*)((CyvivikCvAttribVariant*)GetImpObj())->v.mVal,
                            (int*)&((CyvivikCvAttribVariant*)GetImpObj())->memLong, this);
                        
                        long retVal = ltype.Value;
                        // Keeps this wrapper reachable until the native read has finished, so it
                        // cannot be collected while its unmanaged pointer is still in use.
                        GC.KeepAlive(this);
                        return (retVal);
                    }
                }
            }

            set
            {
                unsafe
                {
                    unchecked
                    {
                        LongType ltype = new LongType((AttribVariant*)((CyvivikCvAttribVariant*)GetImpObj())->v.mVal,
                            (int*)&((CyvivikCvAttribVariant*)GetImpObj())->memLong,this);
                        ltype.Value = value;
                    }
                }
                GC.KeepAlive(this);
            }
        }

        #endregion
    }

    public class AttribDate : AttribVariant
    {
        [StructLayout(LayoutKind.Sequential)]
        [CLSCompliant(false)] // C# doesn't like pointers
        unsafe struct CyvivikCvAttribVariant
        {
            public CvAttribVariant v;
            public uint memUint;
        };

        #region Constructors

        internal AttribDate(System.IntPtr unmanagedPointer) : base(unmanagedPointer) { }

        public AttribDate()
            : base(DataType.Date)
        {
        }

        #endregion

        #region Properties

        public sealed override DataType Type
        {
            get
            {
                return DataType.Date;
            }
        }

        #endregion
    }
}
