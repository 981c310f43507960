/*
 * Wraps a 16-byte native block made in the constructor and freed in DeleteUnmanagedObject. IsNull
 * reads a flag from that block through the typed pointer that GetImpObj derives from the wrapper's
 * stored handle.
 */
using Seltevel.Runtime;
using System;
using Teigha.Runtime;

#nullable enable
namespace Seltevel.SheetMetal.Operations
{
  public class Explode : DisposableWrapper
  {
    public unsafe Explode()
      : base((IntPtr)Module1.ConstructExplode((CyvivikExplodeImp*)Module1.@new(16ul)), true)
    {
    }

    public unsafe bool IsNull
    {
      get
      {
        bool result = Module1.adja(this.GetImpObj());
        GC.KeepAlive((object) this);
        return result;
      }
    }

    protected sealed override unsafe void DeleteUnmanagedObject()
    {
      CyvivikExplodeImp* impObj = this.GetImpObj();
      if (impObj != null)
      {
        Module1.adje(impObj);
        Module1.delete((void*) impObj, 16UL);
      }
      GC.KeepAlive((object) this);
    }

    internal unsafe CyvivikExplodeImp* GetImpObj()
    {
      IntPtr unmanagedObject = this.UnmanagedObject;
      void* pointer = unmanagedObject.ToPointer();
      GC.KeepAlive((object) this);
      return (CyvivikExplodeImp*) pointer;
    }

        /// <summary>
        /// Members take the implicit values 0, 1 and 2 in the order listed.
        /// </summary>
        public enum Explodability
        {
            Explodable,
            PartiallyExplodable,
            NotExplodable,
        }
    }
}
