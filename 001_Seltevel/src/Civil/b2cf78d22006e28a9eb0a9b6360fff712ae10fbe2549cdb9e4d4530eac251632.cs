using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Seltevel.Civil;

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct AcCivilStationEquation
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct AcCivilStationEquations
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct AcCivilTinEdge
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AcCivilTinPoint
{
    private long _storage;

    [SpecialName]
    public unsafe static void MarshalCopy(AcCivilTinPoint* destination, AcCivilTinPoint* source)
    {
        if (destination != null)
        {
            Module1.tfy(destination, source);
        }
    }

    [SpecialName]
    public unsafe static void MarshalDestroy(AcCivilTinPoint* point)
    {
        Module1.tfz(point);
    }
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AcCivilTinTriangle
{
    private long _storage;
}

namespace Seltevel.Civil
{
    [Teigha.Runtime.Wrapper("CivilDbCurve")]
    public abstract class AlignmentCurve : Teigha.DatabaseServices.Curve
    {
        public unsafe string Name
        {
            get
            {
                string text = new string(Module1.ssk((AcDbCivilDbCurve*)GetImpObj()));
                if (string.IsNullOrEmpty(text))
                {
                    GC.KeepAlive(this);
                    return null;
                }
                GC.KeepAlive(this);
                return text;
            }
        }

        public unsafe string Description
        {
            get
            {
                string text = new string(Module1.ssi((AcDbCivilDbCurve*)GetImpObj()));
                if (string.IsNullOrEmpty(text))
                {
                    GC.KeepAlive(this);
                    return null;
                }
                GC.KeepAlive(this);
                return text;
            }
        }

        protected internal AlignmentCurve(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        internal unsafe CivilAlignmentCurveImp* GetImpObj()
        {
            IntPtr unmanagedObject = base.UnmanagedObject;
            return (CivilAlignmentCurveImp*)Module1.rsl((OdRxObject*)unmanagedObject.ToPointer(), true);
        }
    }

    public abstract class Entity : Teigha.DatabaseServices.Entity
    {
        protected internal Entity(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        internal unsafe CivilEntityImp* GetImpObj()
        {
            IntPtr unmanagedObject = base.UnmanagedObject;
            return (CivilEntityImp*)Module1.rsl((OdRxObject*)unmanagedObject.ToPointer(), true);
        }
    }
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct AcDbCivilDb3dAlignment
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct AcDbCivilDbCurve
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct AcDbCivilDbHAlignment
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct AcDbCivilDbVAlignment
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AcDbCivilHAlignmentArc
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AcDbCivilHAlignmentCurve
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AcDbCivilHAlignmentElement
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AcDbCivilHAlignmentLine
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AcDbCivilHAlignmentPI
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AcDbCivilHAlignmentSCS
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AcDbCivilHAlignmentSSCSS
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AcDbCivilHAlignmentSTS
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AcDbCivilHAlignmentSpiral
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct AcDbCivilTinGrading
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct AcDbCivilTinSurface
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct AcDbCivilTinVolumeSurface
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AcDbCivilVAlignmentArc
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AcDbCivilVAlignmentCurve
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AcDbCivilVAlignmentElement
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AcDbCivilVAlignmentPVI
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AcDbCivilVAlignmentParabola
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AcDbCivilVAlignmentTangent
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct AcDbCivilView
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct CyvivikCivil3dConverter
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct CyvivikCivil3dEntityInfo
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct CivilAlignmentCurveImp
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct CivilEntityImp
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGsCollisionDetectionReactor
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct TinGradingRule
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct TinSlopeOffsetRule
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct TinSlopeSurfaceRule
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct TinSurfaceBoundary
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct TinSurfaceBreakline
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct TinSurfaceConstraint
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct TinSurfaceWall
{
    private long _storage;
}

namespace ke.__l2
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct importWTSUnRegisterSessionNotification
    {
        private long _storage;
    }
}

namespace Seltevel.Windows.kh.__l2
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct importWTSUnRegisterSessionNotification
    {
        private long _storage;
    }
}

namespace Seltevel.Windows
{
    public sealed partial class PaneCollection : IList
    {
        object IList.this[int index]
        {
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                Pane pane = (Pane)value;
                if (pane == null)
                {
                    throw new InvalidCastException();
                }
                this[index] = pane;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        public bool IsFixedSize
        {
            get
            {
                return false;
            }
        }

        public int Count
        {
            set
            {
                throw new InvalidOperationException();
            }
        }

        internal int Add(object value)
        {
            if (value == null)
            {
                throw new ArgumentNullException();
            }
            Pane pane = (Pane)value;
            if (pane == null)
            {
                throw new InvalidCastException();
            }
            return Add(pane);
        }

        int IList.Add(object value)
        {
            return Add(value);
        }

        internal bool Contains(object value)
        {
            return IndexOf((Pane)value) != -1;
        }

        bool IList.Contains(object value)
        {
            return Contains(value);
        }

        internal int IndexOf(object value)
        {
            if (value == null)
            {
                throw new ArgumentNullException();
            }
            Pane pane = (Pane)value;
            if (pane == null)
            {
                throw new InvalidCastException();
            }
            return IndexOf(pane);
        }

        int IList.IndexOf(object value)
        {
            return IndexOf(value);
        }

        internal void Insert(int index, object value)
        {
            if (value == null)
            {
                throw new ArgumentNullException();
            }
            Pane pane = (Pane)value;
            if (pane == null)
            {
                throw new InvalidCastException();
            }
            Insert(index, pane);
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, value);
        }

        internal void Remove(object value)
        {
            if (value == null)
            {
                throw new ArgumentNullException();
            }
            if (!Contains((Pane)value))
            {
                throw new InvalidOperationException();
            }
            Pane pane = (Pane)value;
            if (pane == null)
            {
                throw new InvalidCastException();
            }
            Remove(pane);
        }

        void IList.Remove(object value)
        {
            Remove(value);
        }

        public unsafe IEnumerator GetEnumerator()
        {
            return new StatusBarEnumeratorImpl(m_statusbarImpl, bReverse: false);
        }

        internal void CopyTo(Array array, int index)
        {
            if (0 < Count)
            {
                int num = 0;
                do
                {
                    array.SetValue(this[num], num + index);
                    num++;
                }
                while (num < Count);
            }
        }

        void ICollection.CopyTo(Array array, int index)
        {
            CopyTo(array, index);
        }

        public void CopyTo(Pane[] array, int index)
        {
            if (0 < Count)
            {
                int num = 0;
                do
                {
                    Pane pane = this[num];
                    array[num + index] = pane;
                    num++;
                }
                while (num < Count);
            }
        }

        [SpecialName]
        internal object get_SyncRoot()
        {
            return null;
        }

        [SpecialName]
        [return: MarshalAs(UnmanagedType.U1)]
        internal bool get_IsSynchronized()
        {
            return false;
        }

        internal unsafe PaneCollection(AcApStatusBar* impl)
        {
            m_statusbarImpl = impl;
        }
    }
}

namespace Seltevel.Windows
{
    public sealed partial class TrayItemCollection : IList
    {
        object IList.this[int index]
        {
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                TrayItem trayItem = (TrayItem)value;
                if (trayItem == null)
                {
                    throw new InvalidCastException();
                }
                this[index] = trayItem;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        public bool IsFixedSize
        {
            get
            {
                return false;
            }
        }

        public int Count
        {
            set
            {
                throw new InvalidOperationException();
            }
        }

        internal int Add(object value)
        {
            if (value == null)
            {
                throw new ArgumentNullException();
            }
            TrayItem trayItem = (TrayItem)value;
            if (trayItem == null)
            {
                throw new InvalidCastException();
            }
            return Add(trayItem);
        }

        int IList.Add(object value)
        {
            return Add(value);
        }

        internal bool Contains(object value)
        {
            return IndexOf((TrayItem)value) != -1;
        }

        bool IList.Contains(object value)
        {
            return Contains(value);
        }

        internal int IndexOf(object value)
        {
            if (value == null)
            {
                throw new ArgumentNullException();
            }
            TrayItem trayItem = (TrayItem)value;
            if (trayItem == null)
            {
                throw new InvalidCastException();
            }
            return IndexOf(trayItem);
        }

        int IList.IndexOf(object value)
        {
            return IndexOf(value);
        }

        internal void Insert(int index, object value)
        {
            if (value == null)
            {
                throw new ArgumentNullException();
            }
            TrayItem trayItem = (TrayItem)value;
            if (trayItem == null)
            {
                throw new InvalidCastException();
            }
            Insert(index, trayItem);
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, value);
        }

        internal void Remove(object value)
        {
            if (value == null)
            {
                throw new ArgumentNullException();
            }
            if (!Contains((TrayItem)value))
            {
                throw new InvalidOperationException();
            }
            TrayItem trayItem = (TrayItem)value;
            if (trayItem == null)
            {
                throw new InvalidCastException();
            }
            Remove(trayItem);
        }

        void IList.Remove(object value)
        {
            Remove(value);
        }

        public unsafe IEnumerator GetEnumerator()
        {
            return new StatusBarEnumeratorImpl(m_statusbarImpl, bReverse: false);
        }

        internal void CopyTo(Array array, int index)
        {
            if (Count > 0)
            {
                int num = 0;
                do
                {
                    array.SetValue(this[num], num + index);
                    num++;
                }
                while (num < Count);
            }
        }

        void ICollection.CopyTo(Array array, int index)
        {
            CopyTo(array, index);
        }

        public void CopyTo(TrayItem[] array, int index)
        {
            if (Count > 0)
            {
                int num = 0;
                do
                {
                    TrayItem trayItem = this[num];
                    array[num + index] = trayItem;
                    num++;
                }
                while (num < Count);
            }
        }

        [SpecialName]
        internal object get_SyncRoot()
        {
            return null;
        }

        [SpecialName]
        [return: MarshalAs(UnmanagedType.U1)]
        internal bool get_IsSynchronized()
        {
            return false;
        }

        internal unsafe TrayItemCollection(AcApStatusBar* impl)
        {
            m_statusbarImpl = impl;
        }
    }
}
