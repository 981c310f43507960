/*
 * Wraps a native runtime object as an abstract managed RXObject. Subclasses override
 * FilterAnchorTargets to edit a list of FullSubentityPath targets passed by reference, and
 * GetImpObj reaches the native implementation pointer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Seltevel.Parametric
{
    [Wrapper("WelsaviaAnchorFeaturePE")]
    public abstract class AnchorFeaturePE : RXObject
    {
        internal AnchorFeaturePE(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autodelete) : base(unmanagedPointer, autodelete)
        {
        }

        /// <summary>
        /// The base body is empty, so the list comes back unchanged. Because the list is passed by
        /// ref, an override may edit it in place or assign a new list.
        /// </summary>
        public virtual void FilterAnchorTargets(Entity anchoredEntity, Point3d anchorPoint, [Out] [In] ref IList<FullSubentityPath> anchorTargets)
        {
        }

        internal unsafe AnchorFeaturePEImp* GetImpObj()
        {
            AnchorFeaturePEImp* result = Module1.adov((CyvivikAnchorFeaturePE*)Module1.yci((OdRxObject*)((void*)base.UnmanagedObject), true));
            GC.KeepAlive(this);
            return result;
        }
    }
}
