/*
 * Wraps a native surface definition that imports a named surface from a LandXML file, holding the
 * file path, the surface name, the drawing units and whether data is scaled to them. The
 * four-argument constructor creates an empty native definition, assigns the values in that order
 * and disposes the wrapper if any assignment throws. Copy and internal constructors clone the
 * source definition, so each wrapper owns its native object. String getters turn the native
 * character buffer into a managed string and report an empty value as null.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.DatabaseServices;

#pragma warning disable 1591
namespace Seltevel.Civil
{
  [Wrapper("WelsaviaCvDbSurfaceDefinitionCreateFromLandXML")]
  public unsafe class TinSurfaceDefinitionCreateFromLandXML : Seltevel.Civil.TinSurfaceDefinition
  {
    internal new unsafe TinSurfaceDefinitionCreateFromLandXMLImp* GetImpObj()
    {
      return (TinSurfaceDefinitionCreateFromLandXMLImp*) Module1.yci((OdRxObject*) this.UnmanagedObject.ToPointer(), true);
    }

    public TinSurfaceDefinitionCreateFromLandXML(string filePath, string surfaceName, UnitsValue dwgUnits, [MarshalAs(UnmanagedType.U1)] bool scaleToDwgUnits) : base(Module1.NewCreateFromLandXML(), true)
    {
      bool success = false;
      try
      {
        this.FilePath = filePath;
        this.SurfaceName = surfaceName;
        this.DwgUnits = dwgUnits;
        this.IsScaleToDwgUnits = scaleToDwgUnits;
        success = true;
      }
      finally
      {
        if (!success)
        {
          this.Dispose(true);
        }
      }
    }

    public TinSurfaceDefinitionCreateFromLandXML(TinSurfaceDefinitionCreateFromLandXML toCopy) : base(Module1.CloneSurfaceDefinition((CyvivikCvDbTinSurfaceDefinition*) toCopy.GetImpObj()), true)
    {
    }

    public TinSurfaceDefinitionCreateFromLandXML() : base(Module1.NewCreateFromLandXML(), true)
    {
    }

    internal TinSurfaceDefinitionCreateFromLandXML(TinSurfaceDefinitionCreateFromLandXMLImp* imp, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(Module1.CloneSurfaceDefinition((CyvivikCvDbTinSurfaceDefinition*) imp), autoDelete)
    {
    }

    public string FilePath
    {
      get
      {
        // new string(char*) copies characters up to the native terminator, and a null pointer
        // yields an empty string, which the check below then turns into null.
        string result = new string(Module1.CreateFromLandXMLGetFilePath((CyvivikCvDbTinSurfaceDefinitionCreateFromLandXML*) this.GetImpObj()));
        if (result == null || result == "")
        {
          GC.KeepAlive((object) this);
          return null;
        }
        return result;
      }
      set
      {
        fixed (char* text = value)
        {
          Module1.CreateFromLandXMLSetFilePath((CyvivikCvDbTinSurfaceDefinitionCreateFromLandXML*) this.GetImpObj(), text);
        }
        GC.KeepAlive((object) this);
      }
    }

    public string SurfaceName
    {
      get
      {
        // The same empty-to-null rule as FilePath applies: a definition with no surface name set
        // reads back as null, never as an empty string.
        string result = new string(Module1.CreateFromLandXMLGetSurfaceName((CyvivikCvDbTinSurfaceDefinitionCreateFromLandXML*) this.GetImpObj()));
        if (result == null || result == "")
        {
          GC.KeepAlive((object) this);
          return null;
        }
        return result;
      }
      set
      {
        fixed (char* text = value)
        {
          Module1.CreateFromLandXMLSetSurfaceName((CyvivikCvDbTinSurfaceDefinitionCreateFromLandXML*) this.GetImpObj(), text);
        }
        GC.KeepAlive((object) this);
      }
    }

    public UnitsValue DwgUnits
    {
      get
      {
        // The native units value is cast through int, so UnitsValue and the native enum must share
        // their numbering; the setter passes the managed value straight on.
        int result = ((int) Module1.CreateFromLandXMLGetDwgUnits((CyvivikCvDbTinSurfaceDefinitionCreateFromLandXML*) this.GetImpObj()));
        GC.KeepAlive((object) this);
        return (UnitsValue) result;
      }
      set
      {
        Module1.CreateFromLandXMLSetDwgUnits((CyvivikCvDbTinSurfaceDefinitionCreateFromLandXML*) this.GetImpObj(), value);
        GC.KeepAlive((object) this);
      }
    }

    public bool IsScaleToDwgUnits
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool result = Module1.CreateFromLandXMLGetScaleToDwgUnits((CyvivikCvDbTinSurfaceDefinitionCreateFromLandXML*) this.GetImpObj());
        GC.KeepAlive((object) this);
        return result;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Module1.CreateFromLandXMLSetScaleToDwgUnits((CyvivikCvDbTinSurfaceDefinitionCreateFromLandXML*) this.GetImpObj(), value);
        GC.KeepAlive((object) this);
      }
    }
  }
}
