/*
 * Wraps a native mechanical component instance and reads its name, visibility, frozen state, and
 * whether it has overridden properties. The constructor requires the Standard license feature.
 * Reads on a null instance return empty or false instead of calling native code.
 */
using System;
using System.Runtime.InteropServices;
using Acad;
using Seltevel.Runtime;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Seltevel.MechanicalComponents
{
	public class ComponentInstance : DisposableWrapper
	{
		internal unsafe CyvivikComponentInstance* GetImpObj()
		{
			IntPtr intPtr = base.UnmanagedObject;
			void* ptr = intPtr.ToPointer();
			GC.KeepAlive(this);
			return (CyvivikComponentInstance*)ptr;
		}

		private protected ComponentInstance(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
			// If anything in the try throws, constructed stays false and the finally block
			// disposes the base wrapper, so a failed construction does not leave its native object
			// held by an unusable instance.
			bool constructed = false;
			try
			{
				// Only the Standard feature is checked; without it, the error status eNotLicensed
				// is passed to CheckErrStat.
				if (!Main.Licensing_Module.isLicenseAvailable(Seltevel.LicensedFeature.Standard))
				{
					CyvivikInterop.CheckErrStat(Acad.ErrorStatus.eNotLicensed);
				}
				GC.KeepAlive(this);
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsNull()
		{
			bool result = Mech_Module.ComponentInstance_isNull(GetImpObj());
			GC.KeepAlive(this);
			return result;
		}

		public unsafe void SetNull()
		{
			Mech_Module.ComponentInstance_setNull(GetImpObj());
			GC.KeepAlive(this);
		}

		public unsafe string Name
		{
			get
			{
				if (IsNull())
				{
					return string.Empty;
				}
				// A null native name pointer and an empty name both come back as string.Empty.
				string text = new string(Mech_Module.ComponentInstance_getName(GetImpObj()));
				if (string.IsNullOrEmpty(text))
				{
					GC.KeepAlive(this);
					return string.Empty;
				}
				return text;
			}
		}

		public unsafe bool IsVisible
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				if (IsNull())
				{
					return false;
				}
				bool result = Mech_Module.ComponentInstance_isVisible(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe bool IsFrozen
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				if (IsNull())
				{
					return false;
				}
				bool result = Mech_Module.ComponentInstance_isFrozen(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe bool HasOverriddenProperties
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// A null instance reports no overrides rather than querying native code.
				if (IsNull())
				{
					return false;
				}
				bool result = Mech_Module.ComponentInstance_hasOverriddenProperties(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}
	}
}
