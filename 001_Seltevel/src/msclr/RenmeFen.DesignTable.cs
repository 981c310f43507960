using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.Resources;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace Seltevel.Geometrical3dConstraints
{
public class DesignTableConfiguration : global::Teigha.Runtime.DisposableWrapper
{
protected sealed override unsafe void DeleteUnmanagedObject()
    {
    OdLookupConfig* _unmngObj = (OdLookupConfig*)this.UnmanagedObject.ToPointer();

    if (_unmngObj != null)
        {
        Module1.DestroyLookupConfig((OdLookupConfig*)_unmngObj);
        Module1.delete(_unmngObj, 16);
        }

    global::System.GC.KeepAlive(this);
    }
}
public class DesignTable : global::Teigha.Runtime.DisposableWrapper
{
protected sealed override unsafe void DeleteUnmanagedObject()
    {
    OdLookupTable* _unmngObj = (OdLookupTable*)this.UnmanagedObject.ToPointer();

    if (_unmngObj != null)
        {
        Module1.DestroyLookupTable((OdLookupTable*)_unmngObj);
        Module1.delete(_unmngObj, 16);
        }

    global::System.GC.KeepAlive(this);
    }
}
public class DesignTableConfigurationEntry : global::Teigha.Runtime.DisposableWrapper
{
protected sealed override unsafe void DeleteUnmanagedObject()
    {
    OdLookupConfigEntry* _unmngObj = (OdLookupConfigEntry*)this.UnmanagedObject.ToPointer();

    if (_unmngObj != null)
        {
        Module1.DestroyLookupConfigEntry((OdLookupConfigEntry*)_unmngObj);
        Module1.delete(_unmngObj, 16);
        }

    global::System.GC.KeepAlive(this);
    }
}
}
