/*
 * Works on a native GIS layer, testing for and removing features by their ulong id, adding
 * attribute definitions and reading its geometry type. Each member makes one native call, then
 * keeps the wrapper alive until that call returns.
 */
using System;
using Teigha.Runtime;


namespace Seltevel.Civil;

[Wrapper("WelsaviaCvDbGISLayer")] 
public unsafe class GisLayer : CivilSubObjectBase
{
    #region Constructors

    internal CyvivikCvDbGisLayer* __UnmanagedObjectPtr => (CyvivikCvDbGisLayer*)GetImpObj();
	
	internal CivilGisLayerImp* GetImpObj()
	{
		return (CivilGisLayerImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);
	}
	
    protected internal GisLayer(nint unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }

    #endregion

    #region Methods
    
    public bool HasFeature(ulong id)
    {
        // The native answer is returned as is, so a missing id yields false rather than an
        // exception here.
        var ret_val = Module1.adqo(__UnmanagedObjectPtr, id);
	    GC.KeepAlive(this);
	    return ret_val;
    }
    
    public void RemoveFeature(ulong id)
    {
        // Any false native result, whatever its cause, is raised as an InvalidOperationException.
        if (!Module1.adqm(__UnmanagedObjectPtr, id))
            throw new InvalidOperationException();
	    GC.KeepAlive(this);
	}
	
    public void AddAttribute(GisFeatureAttributeDefinition attribute) // CivilGisFeatureAttributeDefinitionImp*
    {
        var __thisPtr = __UnmanagedObjectPtr;
        var attribute0 = (CyvivikCvGisFeatureAttributeDefinition*)attribute.GetImpObj();
        if (!Module1.adqj(__thisPtr, attribute0))
            throw new InvalidOperationException();
	    GC.KeepAlive(this);
	}
	
    #endregion

    #region Properties

    public GisFeature.GeometryType GeometryType
    {
        get
        {
            var ret_val = Module1.adqh(__UnmanagedObjectPtr);
		    GC.KeepAlive(this);
		    // Uses the same unchecked cast as GisFeature.Type, so layer and feature report
		    // geometry with one enum.
		    return (GisFeature.GeometryType)ret_val;
        }
    }

    #endregion
}
