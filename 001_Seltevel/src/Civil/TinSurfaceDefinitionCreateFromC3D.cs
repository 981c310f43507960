/*
 * Wraps a native surface definition that imports a named surface from another drawing file, given
 * as a file path and a surface name. The two-argument constructor creates an empty native
 * definition, assigns the path and then the name, and disposes the wrapper if either step throws.
 * Copy and internal constructors clone their source. Both getters copy the native string into a
 * managed one and report an empty value as null.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

#pragma warning disable 1591
namespace Seltevel.Civil
{
  [Wrapper("WelsaviaCvDbSurfaceDefinitionCreateFromC3D")]
  public unsafe class TinSurfaceDefinitionCreateFromC3D : Seltevel.Civil.TinSurfaceDefinition
  {
    internal new unsafe TinSurfaceDefinitionCreateFromC3DImp* GetImpObj()
    {
      return (TinSurfaceDefinitionCreateFromC3DImp*) Module1.yci((OdRxObject*) this.UnmanagedObject.ToPointer(), true);
    }

    public TinSurfaceDefinitionCreateFromC3D(string filePath, string surfaceName) : base(Module1.NewCreateFromC3D(), true)
    {
      bool success = false;
      try
      {
        this.FilePath = filePath;
        this.SurfaceName = surfaceName;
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

    public TinSurfaceDefinitionCreateFromC3D(TinSurfaceDefinitionCreateFromC3D toCopy) : base(Module1.CloneSurfaceDefinition((CyvivikCvDbTinSurfaceDefinition*) toCopy.GetImpObj()), true)
    {
    }

    public TinSurfaceDefinitionCreateFromC3D() : base(Module1.NewCreateFromC3D(), true)
    {
    }

    internal TinSurfaceDefinitionCreateFromC3D(TinSurfaceDefinitionCreateFromC3DImp* imp, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(Module1.CloneSurfaceDefinition((CyvivikCvDbTinSurfaceDefinition*) imp), autoDelete)
    {
    }

    public string FilePath
    {
      get
      {
        // An empty or null native path comes back as null, so callers test for null rather than
        // for an empty string.
        string result = new string(Module1.CreateFromC3DGetFilePath((CyvivikCvDbTinSurfaceDefinitionCreateFromC3D*) this.GetImpObj()));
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
          Module1.CreateFromC3DSetFilePath((CyvivikCvDbTinSurfaceDefinitionCreateFromC3D*) this.GetImpObj(), text);
        }
        GC.KeepAlive((object) this);
      }
    }

    public string SurfaceName
    {
      get
      {
        // The same empty-to-null rule applies to the surface name.
        string result = new string(Module1.CreateFromC3DGetSurfaceName((CyvivikCvDbTinSurfaceDefinitionCreateFromC3D*) this.GetImpObj()));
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
          Module1.CreateFromC3DSetSurfaceName((CyvivikCvDbTinSurfaceDefinitionCreateFromC3D*) this.GetImpObj(), text);
        }
        GC.KeepAlive((object) this);
      }
    }
  }
}
