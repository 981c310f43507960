/*
 * Exposes a managed wrapper whose only member turns the base class's unmanaged handle into a typed
 * dialogs pointer for internal callers.
 */
using System;

using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.GraphicsInterface;

namespace Seltevel.Bim
{
    public class BIMDialogs : DisposableWrapper
    {
        #region Constructors
        #endregion

        #region Internal methods and properties
        internal unsafe BimDialogsImp* GetImpObj()
        {
            IntPtr p = base.UnmanagedObject;
            BimDialogsImp* imp = (BimDialogsImp*)(p.ToPointer());
            // Keeps this wrapper reachable until the raw pointer has been read out of it.
            GC.KeepAlive(this);
            return imp;
        }

        #endregion
    }
}
