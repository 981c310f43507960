/*
 * Abstract base that supplies the shared Name and Description of alignment entities, each copied
 * from a native character buffer into a new managed string.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Seltevel.Civil
{
	[Wrapper("CivilDbEntity")]
	public abstract class CivilEntityBase : Entity
	{
		internal unsafe CivilEntityBaseImp* GetImpObj() => (CivilEntityBaseImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);

		protected internal CivilEntityBase(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		public unsafe string Name
		{
			get
			{
				var retval = new string(CyvivikCvDbEntity.GetName(GetImpObj()));
				GC.KeepAlive(this);
				// Empty text is returned as null, so callers get either null or a non-empty
				// string, never an empty one.
				if (!string.IsNullOrEmpty(retval)) {
					return retval;
				}
				return null;
			}
		}
		public unsafe string Description
		{
			get
			{
				var retval = new string(CyvivikCvDbEntity.GetDescription(GetImpObj()));
				GC.KeepAlive(this);
				if (!string.IsNullOrEmpty(retval)) {
					return retval;
				}
				return null;
			}
		}
	}
}
