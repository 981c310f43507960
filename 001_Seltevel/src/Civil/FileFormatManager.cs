/*
 * Adds a hiding GetImpObj cast to FileFormatManagerImp, while inherited members such as
 * ElementCount still use the base class pointer.
 */
using Teigha.Runtime;


namespace Seltevel.Civil;

[Wrapper("WelsaviaCvDbFileFormatManager")] 
public unsafe class FileFormatManager : CivilObjectManager
{
    #region Constructors

	internal new FileFormatManagerImp* GetImpObj()
	{
		return (FileFormatManagerImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);
	}
	
    protected internal FileFormatManager(nint unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }

    #endregion
}
