using System;
using System.Linq;

using Teigha.Runtime;
using Teigha.Geometry;

#pragma warning disable 1591

namespace Seltevel.Civil
{
/// <summary>
/// Class to represent Station Equation
/// </summary>
public class StationEquation : DisposableWrapper {
  /// <summary>
  /// UnmanagedObject is used directly as the implementation pointer, unlike the curve classes that
  /// go through OdRxObject.getImpObj.
  /// </summary>
  unsafe internal StationEquationImp * GetImpObj() { 
    IntPtr val = UnmanagedObject;
    void * ret_val = val.ToPointer();
    GC.KeepAlive(this);
    return (StationEquationImp *)ret_val;
  }

  /// <summary>
  /// Gets whether some station values were not yet initialized.
  /// </summary>
  /// <returns>bool value indicating whether station values was not yet initialized or not</returns>
  public unsafe bool IsNull
  {
    get
    {
      byte tmp_retval;

      // A disposed wrapper reports true without touching native memory, so IsNull is the only
      // member shown that is safe to call after Dispose.
      if (!this.IsDisposed && !((CyvivikCvStationEquation*)this.GetImpObj())->isNull())
        tmp_retval = (byte)0;
      else
        tmp_retval = (byte)1;

      // The byte temporary is turned into a bool; 1 means null or disposed and 0 means
      // initialized.
      bool ret_val = tmp_retval != 0;
      GC.KeepAlive(this);
      return ret_val;
    }
  }

  /// <summary>
  /// Gets or Sets the Station Equation Type
  /// </summary>
  /// <returns>Station Equation Type</returns>
  public unsafe StationEquationType EquationType
  {
    get
    {
      // The native enum value is cast to StationEquationType with no check, so the two enums must
      // keep the same numeric values.
      StationEquationType ret_val = (StationEquationType)((CyvivikCvStationEquation*)this.GetImpObj())->equationType();
      GC.KeepAlive(this);
      return ret_val;
    }
    set
    {
      // A false result from native code becomes InvalidOperationException, and the stored type is
      // then left as it was.
      if (!((CyvivikCvStationEquation*)this.GetImpObj())->setEquationType((CyvivikCvStationEquation.EStationEquationType)value))
        throw new System.InvalidOperationException();
      GC.KeepAlive(this);
    }
  }


  /// <summary>
  /// Gets or Sets the raw run station value of equation
  /// </summary>
  /// <returns>The raw run station value of station equation</returns>
  /// <remarks>The RawStation defines the tick along the alignment where the station value 
  /// should change or jump station ahead or back depending on type.</remarks>

  public unsafe double RawStation
  {
    get
    {
      double ret_val = ((CyvivikCvStationEquation*)this.GetImpObj())->rawStation();
      GC.KeepAlive(this);
      return ret_val;
    }
    set
    {
      // If native code rejects the value it throws and the raw station keeps its previous value.
      if (!((CyvivikCvStationEquation*)this.GetImpObj())->setRawStation(value))
        throw new System.InvalidOperationException();
      GC.KeepAlive(this);
    }
  }

  /// <summary>
  /// Gets or Sets the paired forward station value of equation
  /// </summary>
  /// <returns>The paired forward station value of station equation</returns>
  /// <remarks>The StationForward defines the equation station of current raw run station, 
  /// when range is forward or the paired equation station of the previous raw run station, 
  /// when range is backward.</remarks>
  public unsafe double StationForward
  {
    get
    {
      double ret_val = ((CyvivikCvStationEquation*)this.GetImpObj())->stationForward();
      GC.KeepAlive(this);
      return ret_val;
    }
    set
    {
      // Setting this value does not refresh the owning collection; call
      // StationEquationCollection.Update afterwards.
      if (!((CyvivikCvStationEquation*)this.GetImpObj())->setStationForward(value))
        throw new System.InvalidOperationException();
      GC.KeepAlive(this);
    }
  }
}
/// <summary>
/// Class to represent a Collection of Station Equation
/// </summary>
public class StationEquationCollection : DisposableWrapper {
  unsafe internal StationEquationCollectionImp * GetImpObj() { 
    IntPtr val = UnmanagedObject;
    void * ret_val = val.ToPointer();
    GC.KeepAlive(this);
    return (StationEquationCollectionImp *)ret_val;
  }

  /// <summary>
  /// Gets or Sets the OriginalStationEquationCollection reference point length
  /// </summary>
  /// <returns>reference point length</returns>
  public unsafe double RefStartingLength
  {
    get
    {
      double ret_val = ((CyvivikCvStationEquations*)this.GetImpObj())->refStartingLength();
      GC.KeepAlive(this);
      return ret_val;
    }
    set
    {
      // A rejected value makes the setter throw InvalidOperationException.
      if (!((CyvivikCvStationEquations*)this.GetImpObj())->setRefStartingLength(value))
        throw new System.InvalidOperationException();
      GC.KeepAlive(this);
    }
  }

  /// <summary>
  /// Gets or Sets The OriginalStationEquationCollection reference point station value in raw station 
  /// </summary>
  public unsafe double RefRawStartingStation
  {
    get
    {
      double ret_val = ((CyvivikCvStationEquations*)this.GetImpObj())->refRawStartingStation();
      GC.KeepAlive(this);
      return ret_val;
    }
    set
    {
      if (!((CyvivikCvStationEquations*)this.GetImpObj())->setRefRawStartingStation(value))
        throw new System.InvalidOperationException();
      GC.KeepAlive(this);
    }
  }

  /// <summary>
  /// Gets The StationEquationCollection reference point station value in station 
  /// </summary>
  /// <returns>reference point station value</returns>
  public unsafe double StartingStation
  {
    get
    {
      double ret_val = ((CyvivikCvStationEquations*)this.GetImpObj())->startingStation();
      GC.KeepAlive(this);
      return ret_val;
    }
  }

  /// <summary>
  /// Gets the number of station equation in this station equation collection
  /// </summary>
  public unsafe ulong Count
  {
    get
    {
      // Count is unsigned, so code that subtracts from it must check for zero first.
      ulong ret_val = ((CyvivikCvStationEquations*)this.GetImpObj())->count();
      GC.KeepAlive(this);
      return ret_val;
    }
  }

  /// <summary>
  /// Get back station value
  /// </summary>
  /// <param name="index">The position of the station equation to get back station value</param>
  /// <returns>back station value of station equation at given position</returns>
  public unsafe double GetStationBack(ulong index)
  {
    // The index is passed to native code without a bounds check here; keep it below Count.
    double ret_val = ((CyvivikCvStationEquations*)this.GetImpObj())->getStationBack(index);
    GC.KeepAlive(this);
    return ret_val;
  }

  /// <summary>
  /// Get station value
  /// </summary>
  /// <param name="rawStation">raw station value to get the station value for</param>
  /// <returns>station value at given raw station</returns>

  public unsafe double GetStationAt(double rawStation)
  {
    // Converts a raw station to a station with the equations applied, as opposed to
    // GetRawStationAtLength, which works from a length.
    double ret_val = ((CyvivikCvStationEquations*)this.GetImpObj())->getStation(rawStation);
    GC.KeepAlive(this);
    return ret_val;
  }

  /// <summary>
  /// Get raw station at the given length
  /// </summary>
  /// <param name="length">length value from begin of the parent collection</param>
  /// <returns>the corresponding raw station value at given length</returns>
  public unsafe double GetRawStationAtLength(double length)
  {
    double ret_val = ((CyvivikCvStationEquations*)this.GetImpObj())->getRawStation(length);
    GC.KeepAlive(this);
    return ret_val;
  }

  /// <summary>
  /// Gets the corresponding length value at the given raw station
  /// </summary>
  /// <param name="rawStation">raw station global value</param>
  /// <returns>the corresponding length value at given raw station</returns>
  public unsafe double GetLengthAtRawStation(double rawStation)
  {
    double ret_val = ((CyvivikCvStationEquations*)this.GetImpObj())->getLength(rawStation);
    GC.KeepAlive(this);
    return ret_val;
  }

  /// <summary>
  /// Add a new station equation in the collection
  /// </summary>
  /// <param name="equation">The add Station Equation object</param>
  /// <returns>index position of added station equation</returns>
  public unsafe ulong AddEquation(StationEquation equation)
  {
    // The equation's native pointer is passed to native code; whether the collection keeps or
    // copies it is decided there.
    if (!((CyvivikCvStationEquations*)this.GetImpObj())->addStationEquation((CyvivikCvStationEquation*)equation.GetImpObj()))
      throw new System.InvalidOperationException();
    // The new index is taken as Count minus one, which assumes the equation was appended at the
    // end; with 3 equations already present, the result is 3.
    ulong ret_val = ((CyvivikCvStationEquations*)this.GetImpObj())->count() - (ulong)1;
    GC.KeepAlive(this);
    return ret_val;
  }

  /// <summary>
  /// Clear the station equations in the collection
  /// </summary>
  public unsafe void ClearEquations()
  {
    // If native code fails it throws, and the collection may then be left partly cleared.
    if (!((CyvivikCvStationEquations*)this.GetImpObj())->removeAllStationEquations())
      throw new System.InvalidOperationException();
    GC.KeepAlive(this);
  }

  /// <summary>
  /// Re-updated the station equation collection after changing properties in its individual station equations objects
  /// </summary>
  public unsafe void Update()
  {
    // Call this after changing equations already added, so the collection's derived stations are
    // rebuilt.
    if (!((CyvivikCvStationEquations*)this.GetImpObj())->update())
      throw new System.InvalidOperationException();
    GC.KeepAlive(this);
  }
}
}
