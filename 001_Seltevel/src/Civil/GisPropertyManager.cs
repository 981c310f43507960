/*
 * Wraps a native GIS property manager, exposing only construction and a GetImpObj that casts the
 * resolved pointer to CivilGisPropertyManagerImp.
 */
using Teigha.Runtime;


namespace Seltevel.Civil;

[Wrapper("WelsaviaCvDbGISPropertyManager")] 
public unsafe class GisPropertyManager : CivilObjectBase
{
    #region Constructors

	internal CivilGisPropertyManagerImp* GetImpObj()
	{
		return (CivilGisPropertyManagerImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);
	}
	
    protected internal GisPropertyManager(nint unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }

    #endregion
}
