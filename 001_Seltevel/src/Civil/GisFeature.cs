/*
 * Reads a native GIS feature's geometry type and id, and pushes attribute changes and attribute
 * data down to it. Argument wrappers are unwrapped through their own GetImpObj before the native
 * call. A false native result becomes an InvalidOperationException.
 */
using System;
using Teigha.Runtime;


namespace Seltevel.Civil;

[Wrapper("WelsaviaCvDbGISFeature")] 
public unsafe class GisFeature : CivilSubObjectBase
{
    #region Constructors

    internal CyvivikCvDbGisFeature* __UnmanagedObjectPtr => (CyvivikCvDbGisFeature*)GetImpObj();
	
	internal CivilGisFeatureImp* GetImpObj()
	{
		return (CivilGisFeatureImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);
	}
	
    protected internal GisFeature(nint unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }

    #endregion

    #region Methods

    public void UpdateAttribute(GisFeatureAttribute attribute) // CivilGisFeatureAttributeImp*
    {
        var __thisPtr = __UnmanagedObjectPtr;
        // Casts the argument's implementation pointer to the native attribute type that
        // Module1.adqv takes.
        var attribute0 = (CyvivikCvGisFeatureAttribute*)attribute.GetImpObj();
        if (!Module1.adqv(__thisPtr, attribute0))
            throw new InvalidOperationException();
	    GC.KeepAlive(this);
	}
	
    #endregion
    
    #region Enums
    
	/// <summary>
	/// Numeric values mirror the native geometry codes, running from 0 for Unknown to 7 for
	/// GeometryCollection. GisLayer reuses this enum.
	/// </summary>
	public enum GeometryType
	{
        Unknown = 0,
        Point = 1,
        LineString = 2,
        Polygon = 3,
        MultiPoint = 4,
        MultiLineString = 5,
        MultiPolygon = 6,
        GeometryCollection = 7,
	}

    #endregion

    #region Properties

    public GeometryType Type
    {
        get
        {
            var ret_val = Module1.adqu(__UnmanagedObjectPtr);
		    GC.KeepAlive(this);
		    // The cast does not check its input, so a native code of 9 yields an unnamed enum
		    // value rather than throwing.
		    return (GisFeature.GeometryType)ret_val;
        }
    }
    
    public ulong FeatureId
    {
        get
        {
            var ret_val = Module1.adqs(__UnmanagedObjectPtr);
		    GC.KeepAlive(this);
		    return ret_val;
        }
    }
    
    /// <summary>
    /// Write-only: there is no getter, so data set here cannot be read back through this wrapper.
    /// </summary>
    public GisFeatureAttributeData FeatureData
    {
        set
        {
        	var __thisPtr = __UnmanagedObjectPtr;
        	var value0 = (CyvivikCvGisFeatureAttributeData*)value.GetImpObj();
        	if (!Module1.adqp(__thisPtr, value0))
        	    throw new InvalidOperationException();
		    GC.KeepAlive(this);
		}
    }

    #endregion
}
