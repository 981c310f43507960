/*
 * Wraps a native surface definition that adds data from a set of files in a given format to a TIN
 * surface. The list constructor creates an empty native definition, then assigns FilePaths and
 * FormatId in that order. Copy and internal constructors clone their source, so each wrapper owns
 * one native object.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.DatabaseServices;

#pragma warning disable 1591
namespace Seltevel.Civil
{
  [Wrapper("WelsaviaCvDbSurfaceDefinitionAddFromFiles")]
  public unsafe partial class TinSurfaceDefinitionAddFromFiles : Seltevel.Civil.TinSurfaceDefinition
  {
    internal new unsafe TinSurfaceDefinitionAddFromFilesImp* GetImpObj()
    {
      return (TinSurfaceDefinitionAddFromFilesImp*) Module1.yci((OdRxObject*) this.UnmanagedObject.ToPointer(), true);
    }

    public TinSurfaceDefinitionAddFromFiles(IEnumerable<string> filePaths, ObjectId formatId) : base(Module1.NewAddFromFiles(), true)
    {
      bool success = false;
      try
      {
        this.FilePaths = filePaths;
        this.FormatId = formatId;
        success = true;
      }
      finally
      {
        // If either assignment threw, the native definition is released here before the exception
        // propagates.
        if (!success)
        {
          this.Dispose(true);
        }
      }
    }

    public TinSurfaceDefinitionAddFromFiles(TinSurfaceDefinitionAddFromFiles toCopy) : base(Module1.CloneSurfaceDefinition((CyvivikCvDbTinSurfaceDefinition*) toCopy.GetImpObj()), true)
    {
    }

    public TinSurfaceDefinitionAddFromFiles() : base(Module1.NewAddFromFiles(), true)
    {
    }

    internal TinSurfaceDefinitionAddFromFiles(TinSurfaceDefinitionAddFromFilesImp* imp, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(Module1.CloneSurfaceDefinition((CyvivikCvDbTinSurfaceDefinition*) imp), autoDelete)
    {
    }

    public IEnumerable<string> FilePaths
    {
      get
      {
        IEnumerable<string> result = Module1.AddFromFilesGetFilePaths((CyvivikCvDbTinSurfaceDefinitionAddFromFiles*) this.GetImpObj());
        System.GC.KeepAlive((object) this);
        return result;
      }
      set
      {
        Module1.AddFromFilesSetFilePaths((CyvivikCvDbTinSurfaceDefinitionAddFromFiles*) this.GetImpObj(), value);
        System.GC.KeepAlive((object) this);
      }
    }

    public ObjectId FormatId
    {
      get
      {
        ObjectId result = Module1.AddFromFilesGetFormatId((CyvivikCvDbTinSurfaceDefinitionAddFromFiles*) this.GetImpObj());
        System.GC.KeepAlive((object) this);
        return result;
      }
      set
      {
        Module1.AddFromFilesSetFormatId((CyvivikCvDbTinSurfaceDefinitionAddFromFiles*) this.GetImpObj(), value);
        System.GC.KeepAlive((object) this);
      }
    }
  }
}
