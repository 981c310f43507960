/*
 * Wraps a native surface-definition step and exposes its state to managed code. Create reads the
 * step's native type code and builds the matching managed subclass. For known kinds it calls the
 * typed accessor on the native object, and for the rest it falls back to an anonymous wrapper.
 * Every property follows one pattern: fetch the native pointer through GetImpObj, make one native
 * call, then keep this wrapper alive until that call has returned. Setters write straight through
 * to the native object, so no value is cached on the managed side.
 */
using Seltevel.ApplicationServices;

using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Seltevel.Civil
{
  /// <summary>
  /// The attribute links this managed class to the native class named in its argument.
  /// </summary>
  [Teigha.Runtime.Wrapper("BsysCvDbSurfaceDefinition")]
  public abstract class TinSurfaceDefinition : CivilSubObjectBase
  {
    /// <summary>
    /// Casts the untyped pointer from the base class to this step's native type; every property
    /// calls it afresh instead of storing the pointer.
    /// </summary>
    internal unsafe TinSurfaceDefinitionImp* GetImpObj() => (TinSurfaceDefinitionImp*)GetImpObj(true);

    /// <summary>
    /// Asks the native lookup for the object behind the wrapped pointer.
    /// </summary>
    internal unsafe void* GetImpObj([MarshalAs(UnmanagedType.U1)] bool unwrap) => Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), unwrap);

    /// <summary>
    /// Hands the native step to the base as the wrapped pointer, with the caller's ownership flag.
    /// </summary>
    internal unsafe TinSurfaceDefinition(TinSurfaceDefinitionImp* imp, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(new IntPtr(imp), autoDelete)
    {
    }

    /// <summary>
    /// Factory that turns a native step into its managed wrapper: the type code picks the subclass,
    /// and every wrapper gets true as its second argument. Codes 9 to 13, 23, 30 to 35, 38 and 39
    /// have no dedicated subclass and get a TinSurfaceDefinitionAnonymous around a new
    /// TinSurfaceDefinitionImp built from the same pointer. For example, code 6 calls
    /// imp-&gt;SwapEdge() and yields a TinSurfaceDefinitionSwapEdge.
    /// </summary>
    internal static unsafe TinSurfaceDefinition Create(TinSurfaceDefinitionImp* imp)
    {
      // Reading the enum as ushort lets each case match a raw number.
      switch ((ushort)imp->GetSurfaceDefinitionType())
      {
        case 1:
          return new TinSurfaceDefinitionTransform(imp->Transform(), true);
        case 2:
          return new TinSurfaceDefinitionAddPoint(imp->AddPoint(), true);
        case 3:
          return new TinSurfaceDefinitionAddPoints(imp->AddPoints(), true);
        case 4:
          return new TinSurfaceDefinitionDeletePoint(imp->DeletePoint(), true);
        case 5:
          return new TinSurfaceDefinitionDeletePoints(imp->DeletePoints(), true);
        case 6:
          return new TinSurfaceDefinitionSwapEdge(imp->SwapEdge(), true);
        case 7:
          return new TinSurfaceDefinitionMovePoint(imp->MovePoint(), true);
        case 8:
          return new TinSurfaceDefinitionMovePoints(imp->MovePoints(), true);
        case 9:
          return new TinSurfaceDefinitionAnonymous(new TinSurfaceDefinitionImp(imp), true);
        case 10:
          return new TinSurfaceDefinitionAnonymous(new TinSurfaceDefinitionImp(imp), true);
        case 11:
          return new TinSurfaceDefinitionAnonymous(new TinSurfaceDefinitionImp(imp), true);
        case 12:
          return new TinSurfaceDefinitionAnonymous(new TinSurfaceDefinitionImp(imp), true);
        case 13:
          return new TinSurfaceDefinitionAnonymous(new TinSurfaceDefinitionImp(imp), true);
        case 14:
          return new TinSurfaceDefinitionDeleteEdge(imp->DeleteEdge(), true);
        case 15:
          return new TinSurfaceDefinitionDeleteEdges(imp->DeleteEdges(), true);
        case 16:
          return new TinSurfaceDefinitionAddLine(imp->AddLine(), true);
        case 17:
          return new TinSurfaceDefinitionAddLines(imp->AddLines(), true);
        case 18:
          return new TinSurfaceDefinitionModifyPointElevation(imp->ModifyPointElevation(), true);
        case 19:
          return new TinSurfaceDefinitionModifyPointsElevation(imp->ModifyPointsElevation(), true);
        case 20:
          return new TinSurfaceDefinitionModifyPointsElevations(imp->ModifyPointsElevations(), true);
        case 21:
          return new TinSurfaceDefinitionCreateFromFaces(imp->CreateFromFaces(), true);
        case 22:
          return new TinSurfaceDefinitionAddDrawingObjects(imp->AddDrawingObjects(), true);
        case 23:
          return new TinSurfaceDefinitionAnonymous(new TinSurfaceDefinitionImp(imp), true);
        case 24:
          return new TinSurfaceDefinitionRiseLower(imp->RiseLower(), true);
        case 25:
          return new TinSurfaceDefinitionCreateFromLandXML(imp->CreateFromLandXML(), true);
        case 26:
          return new TinSurfaceDefinitionAddFromFiles(imp->AddFromFiles(), true);
        case 27:
          return new TinSurfaceDefinitionAddPointGroups(imp->AddPointGroups(), true);
        case 28:
          return new TinSurfaceDefinitionAddFromPointClouds(imp->AddFromPointClouds(), true);
        case 29:
          return new TinSurfaceDefinitionGroup(imp->Group(), true);
        case 30:
          return new TinSurfaceDefinitionAnonymous(new TinSurfaceDefinitionImp(imp), true);
        case 31:
          return new TinSurfaceDefinitionAnonymous(new TinSurfaceDefinitionImp(imp), true);
        case 32:
          return new TinSurfaceDefinitionAnonymous(new TinSurfaceDefinitionImp(imp), true);
        case 33:
          return new TinSurfaceDefinitionAnonymous(new TinSurfaceDefinitionImp(imp), true);
        case 34:
          return new TinSurfaceDefinitionAnonymous(new TinSurfaceDefinitionImp(imp), true);
        case 35:
          return new TinSurfaceDefinitionAnonymous(new TinSurfaceDefinitionImp(imp), true);
        case 36:
          return new TinSurfaceDefinitionCreateFromC3D(imp->CreateFromC3D(), true);
        case 37:
          return new TinSurfaceDefinitionRemoveOuterEdges(imp->RemoveOuterEdges(), true);
        case 38:
          return new TinSurfaceDefinitionAnonymous(new TinSurfaceDefinitionImp(imp), true);
        case 39:
          return new TinSurfaceDefinitionAnonymous(new TinSurfaceDefinitionImp(imp), true);
        case 40:
          return new TinSurfaceDefinitionTrianglesVisibility(imp->TrianglesVisibility(), true);
        case 41:
          return new TinSurfaceDefinitionRemoveElevations(imp->RemoveElevations(), true);
        // Any code outside 1 to 41, including 0, has no wrapper and throws instead of returning
        // null.
        default:
          throw new ArgumentOutOfRangeException();
      }
    }

    /// <summary>
    /// The cast keeps the native numeric value unchanged, so the managed enum must use the same
    /// numbers as the native one.
    /// </summary>
    public unsafe TinSurfaceDefinitionType DefinitionType
    {
      get
      {
        TinSurfaceDefinitionImp.EType mResult = GetImpObj()->GetSurfaceDefinitionType();
        // Keeps this wrapper reachable until the native call has returned, so the garbage
        // collector cannot collect it while its pointer is still in use; every accessor below
        // repeats this step.
        GC.KeepAlive(this);
        return (TinSurfaceDefinitionType)mResult;
      }
    }

    public unsafe bool IsValid
    {
      // The native bool is marshalled as a single byte rather than the default four-byte value.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool mResult = GetImpObj()->IsValid();
        GC.KeepAlive(this);
        return mResult;
      }
    }

    public unsafe bool IsUpdateNeeded
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool mResult = GetImpObj()->IsUpdateNeeded();
        GC.KeepAlive(this);
        return mResult;
      }
    }

    public unsafe bool IsSubDefinition
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool mResult = GetImpObj()->IsSubDefinition();
        GC.KeepAlive(this);
        return mResult;
      }
    }

    public unsafe bool IsEnabled
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool mResult = GetImpObj()->IsEnabled();
        GC.KeepAlive(this);
        return mResult;
      }
      // The value goes straight to the native step; the next read of IsEnabled asks the native
      // side again.
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        GetImpObj()->IsEnabled(value);
        GC.KeepAlive(this);
      }
    }

    public unsafe bool IsReadOnly
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool mResult = GetImpObj()->IsReadOnly();
        GC.KeepAlive(this);
        return mResult;
      }
      // No managed code here checks this flag before IsEnabled's setter or any other write runs.
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        GetImpObj()->IsReadOnly(value);
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Returned exactly as the native step reports it, as an unsigned 64-bit value.
    /// </summary>
    public unsafe ulong DefinitionId
    {
      get
      {
        ulong mResult = GetImpObj()->DefinitionId();
        GC.KeepAlive(this);
        return mResult;
      }
    }
  }
}
