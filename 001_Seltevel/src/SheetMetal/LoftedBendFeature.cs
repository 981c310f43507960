/*
 * Reads and sets lofted-bend parameters on a native sheet-metal feature. These cover whether
 * analytical unfolding is supported, the unfolding mode, a sample count and whether the feature is
 * closed. ProjectionResult is a plain holder of public fields: a point, a face path, a normal and
 * the two ends of a generatrix line. Setters pass the native status to CyvivikInterop.CheckErrStat.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Seltevel.SheetMetal;
using Seltevel.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Seltevel.SheetMetal
{

  /// <summary> class LoftedBendFeature : Feature </summary>

  public partial class LoftedBendFeature : Feature
  {
    [FlagsAttribute()]
    public enum FaceType : int
    {
      Top = 1,
      Bottom = 2,
    }

    public enum UnfoldingMode : int
    {
      Triangulation = 0,
      Quadrangulation = 1,
      Analytical = 2,
    }

    /// <summary>
    /// Holds only public fields, with no logic; each field starts at its default value until
    /// assigned.
    /// </summary>
    public class ProjectionResult
    {
      public Teigha.Geometry.Point3d ProjectionPoint;

      public Teigha.DatabaseServices.FullSubentityPath LoftedFace;

      public Teigha.Geometry.Vector3d Normal;

      public Teigha.Geometry.Point3d GeneratrixLineStartPoint;

      public Teigha.Geometry.Point3d GeneratrixLineEndPoint;
    }

    public static LoftedBendFeature Cast(Feature other)
    {
      return new LoftedBendFeature(other);
    }

    public unsafe bool SupportsAnalyticalUnfolding
    {
      // The bool crosses the native boundary as a single byte (U1).
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool result = CppMembers.achy((CyvivikSmLoftedBendFeature*)GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
    }

    public unsafe LoftedBendFeature.UnfoldingMode Unfolding
    {
      get
      {
        CyvivikSmLoftedBendFeature.EUnfoldingMode result = CppMembers.achx((CyvivikSmLoftedBendFeature*)GetImpObj());
        GC.KeepAlive(this);
        return (LoftedBendFeature.UnfoldingMode)result;
      }
      set
      {
        // The setter does not read SupportsAnalyticalUnfolding first; for example, Analytical is
        // sent to native as 2.
        CyvivikInterop.CheckErrStat(CppMembers.achw((CyvivikSmLoftedBendFeature*)GetImpObj(), (CyvivikSmLoftedBendFeature.EUnfoldingMode)value));
        GC.KeepAlive(this);
      }
    }

    public unsafe int NbSamples
    {
      get
      {
        int result = CppMembers.achv((CyvivikSmLoftedBendFeature*)GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
      set
      {
        // The int goes to native unchanged, so zero or a negative count is left to the native call
        // and its status.
        CyvivikInterop.CheckErrStat(CppMembers.achu((CyvivikSmLoftedBendFeature*)GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }

    public unsafe bool IsClosed
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool result = CppMembers.acht((CyvivikSmLoftedBendFeature*)GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
    }

    /// <summary>
    /// Hides Feature.GetImpObj; accessors re-cast the result to CyvivikSmLoftedBendFeature*.
    /// </summary>
    internal unsafe CyvivikLoftedBendFeatureImp* GetImpObj()
    {
      IntPtr cPPPointer = ((DisposableWrapper)this).UnmanagedObject;
      void* result = ((IntPtr)cPPPointer).ToPointer();
      GC.KeepAlive(this);
      return (CyvivikLoftedBendFeatureImp*)result;
    }
  }
}
