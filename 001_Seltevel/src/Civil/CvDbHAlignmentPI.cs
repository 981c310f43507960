using System;

using Teigha.Runtime;
using Teigha.Geometry;


#pragma warning disable 1591

namespace Seltevel.Civil
{
/// <summary>
/// Wraps an existing unmanaged PI object; the class adds only pointer access to what the base
/// element provides.
/// </summary>
[Wrapper("CivilDbHAlignmentPI")]
public class AlignmentHorizontalPI : AlignmentHorizontalElement
{
  internal unsafe static CivilAlignmentHorizontalPIImp* GetImpObj(IntPtr unmanagedObject)
  { 
		// The pointer is cast without a type check, so the unmanaged object must really be of the
		// PI implementation type.
		return (CivilAlignmentHorizontalPIImp*)Module1.yci((OdRxObject*)unmanagedObject.ToPointer(), true); 
  }

  internal unsafe CivilAlignmentHorizontalPIImp* GetImpObj()
  { return GetImpObj(UnmanagedObject); }

  /// <summary>
  /// Constructor which creates the .NET object overlaying the existing unmanaged object
  /// </summary>
  /// <remarks>This constructor is used to wrap existing objects created by unmanaged code.</remarks>
  protected internal AlignmentHorizontalPI(IntPtr unmanagedPointer, bool autoDelete)
    : base(unmanagedPointer, autoDelete)
  {
  }
}

/// <summary>
/// Class for AlignmentHorizontalCurve in the civil database.
/// Abstract class that serves as parent class for all concrete type of AlignmentHorizontalCurves
/// </summary>
[Wrapper("CivilDbHAlignmentCurve")]
public abstract class AlignmentHorizontalCurve : AlignmentHorizontalElement
{
  /// <summary>
  /// The cast assumes the wrapped object is a curve implementation; a wrong type would give a bad
  /// pointer.
  /// </summary>
  internal unsafe static CivilAlignmentHorizontalCurveImp* GetImpObj(IntPtr unmanagedObject)
  {
		return (CivilAlignmentHorizontalCurveImp*)Module1.yci((OdRxObject*)unmanagedObject.ToPointer(), true); 
  }

  internal unsafe CivilAlignmentHorizontalCurveImp* GetImpObj()
  { return GetImpObj(UnmanagedObject); }

  /// <summary>
  /// Constructor which creates the .NET object overlaying the existing unmanaged object
  /// </summary>
  /// <remarks>This constructor is used to wrap existing objects created by unmanaged code.</remarks>
  protected internal AlignmentHorizontalCurve(IntPtr unmanagedPointer, bool autoDelete)
    : base(unmanagedPointer, autoDelete)
  {
  }

  /// <summary>
  /// Gets the start station of an alignment horizontal curve
  /// </summary>
  /// <returns>Start station for alignment horizontal curve</returns>
  public unsafe double StartStation
  {
    get
    {
      // The native pointer comes from UnmanagedObject, so KeepAlive after the call stops the
      // wrapper from being finalized while native code still runs.
      double ret_val = ((CyvivikCvDbHAlignmentCurve*)this.GetImpObj())->startStation();
      GC.KeepAlive(this);
      return ret_val;
    }
  }

  /// <summary>
  /// Get the end station of an alignment horizontal curve
  /// </summary>
  /// <returns>End station for alignment horizontal curve</returns>
  public unsafe double EndStation
  {
    get
    {
      // Reads the value through the same native cast as StartStation; the KeepAlive after the call
      // has the same purpose.
      double ret_val = ((CyvivikCvDbHAlignmentCurve*)this.GetImpObj())->endStation();
      GC.KeepAlive(this);
      return ret_val;
    }
  }

  /// <summary>
  /// Get the length of an alignment horizontal curve.
  /// </summary>
  /// <returns>Alignment horizontal curve length</returns>
  public unsafe double Length
  {
    get
    {
      // Length is read from native code and not computed here, so it need not equal EndStation
      // minus StartStation.
      double ret_val = ((CyvivikCvDbHAlignmentCurve*)this.GetImpObj())->length();
      GC.KeepAlive(this);
      return ret_val;
    }
  }
}
}
