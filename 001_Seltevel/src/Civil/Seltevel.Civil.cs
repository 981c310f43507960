/*
 * Wraps a native group of surface definitions and keeps its member list in step with a managed
 * sequence. Constructors create or copy the native object for the base class; the SubDefinitions
 * setter first empties the native list, then appends each given definition in enumeration order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Seltevel.Civil
{
  /// <summary>The TinSurfaceDefinitionGroup class defines a composite surface from a group of surface definitions.</summary>
  [Wrapper("BsysCvDbSurfaceDefinitionGroupDefinitions")]
  public class TinSurfaceDefinitionGroup : TinSurfaceDefinition
  {
    internal unsafe RenmeFen.TinSurfaceDefinitionGroupImp* GetImpObj()
    {
      return (RenmeFen.TinSurfaceDefinitionGroupImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);
    }

    /// <summary>Constructs a new TinSurfaceDefinitionGroup object</summary>
    /// <param name="subDefs">The surface definitions to group together.</param>
    public unsafe TinSurfaceDefinitionGroup(System.Collections.Generic.IEnumerable<Seltevel.Civil.TinSurfaceDefinition> subDefs)
      : base(RenmeFen.TinSurfaceDefinitionGroupImp.create(), true)
    {
      // Stays false unless SubDefinitions is assigned without throwing; the finally block reads it
      // to decide whether cleanup is needed.
      bool _created = false;
      try
      {
        this.SubDefinitions = subDefs;
        _created = true;
      }
      finally
      {
        // Disposes the wrapper when the assignment failed; with no catch clause, the original
        // exception still propagates to the caller.
        if (!_created) base.Dispose(true);
      }
    }

    /// <summary>Constructs a new TinSurfaceDefinitionGroup object</summary>
    public unsafe TinSurfaceDefinitionGroup(Seltevel.Civil.TinSurfaceDefinitionGroup toCopy)
      : base(RenmeFen.TinSurfaceDefinitionGroupImp.copy_0((CyvivikCvDbTinSurfaceDefinition*)toCopy.GetImpObj()), true) { }

    /// <summary>Constructs a new TinSurfaceDefinitionGroup object</summary>
    public unsafe TinSurfaceDefinitionGroup()
      : base(RenmeFen.TinSurfaceDefinitionGroupImp.create(), true) { }

    internal unsafe TinSurfaceDefinitionGroup(RenmeFen.TinSurfaceDefinitionGroupImp* imp, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
      : base(RenmeFen.TinSurfaceDefinitionGroupImp.copy_0((CyvivikCvDbTinSurfaceDefinition*)imp), autoDelete) { }

    /// <summary>Sets the SubDefinitions member.</summary>
    public unsafe System.Collections.Generic.IEnumerable<Seltevel.Civil.TinSurfaceDefinition> SubDefinitions
    {
      set
      {
        {
          uint p1 = RenmeFen.TinSurfaceDefinitionGroupImp.get_subDefinitionCount((CyvivikCvDbTinSurfaceDefinitionGroupDefs*)this.GetImpObj());
          // p1 is unsigned, so a zero count must skip the decrementing loop. With a count of 3 it
          // erases indices 2, 1, then 0, working from the end so the lower indices stay valid.
          if (p1 > 0)
          {
            do
            {
              var tmp1 = this.GetImpObj();
              p1--;
              RenmeFen.TinSurfaceDefinitionGroupImp.eraseSubDefinitionAt((CyvivikCvDbTinSurfaceDefinitionGroupDefs*)tmp1, p1);
            }
            while (p1 > 0);
          }
        }
        // Appends in enumeration order. An empty sequence leaves the group empty, and a null one
        // throws here after the erase loop has already run.
        System.Collections.IEnumerator value_e = value.GetEnumerator();
        if (value_e.MoveNext())
        {
          do
          {
            var tmp1 = this.GetImpObj();
            // Current comes from the non-generic enumerator, so it is cast back to the wrapper
            // type to reach its native pointer.
            var tmp2 = ((Seltevel.Civil.TinSurfaceDefinition)value_e.Current).GetImpObj();
            RenmeFen.TinSurfaceDefinitionGroupImp.addSubDefinitionAt((CyvivikCvDbTinSurfaceDefinitionGroupDefs*)tmp1, (CyvivikCvDbTinSurfaceDefinition*)tmp2);
          }
          while (value_e.MoveNext());
        }
        // Keeps this wrapper reachable until every native call above has returned.
        System.GC.KeepAlive(this);
      }
    }
  }
}
