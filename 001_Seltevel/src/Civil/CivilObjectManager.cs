/*
 * Abstract base that gives manager wrappers the native pointer resolution and a read-only element
 * count read straight from the native object.
 */
using System;
using Teigha.Runtime;


namespace Seltevel.Civil;

[Wrapper("WelsaviaCvDbObjectManager")] 
public abstract unsafe class CivilObjectManager : CivilObjectBase
{
    #region Constructors

    internal CyvivikCvDbObjectManager* __UnmanagedObjectPtr => (CyvivikCvDbObjectManager*)GetImpObj();
	
	internal CivilObjectManagerImp* GetImpObj()
	{
		return (CivilObjectManagerImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);
	}
	
    protected internal CivilObjectManager(nint unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }

    #endregion

    #region Properties

    public uint ElementCount
    {
        get
        {
            // Each read queries the native object, so the count is never cached and reflects the
            // native state at call time.
            var ret_val = Module1.aact(__UnmanagedObjectPtr);
		    GC.KeepAlive(this);
		    return ret_val;
        }
    }

    #endregion
}
