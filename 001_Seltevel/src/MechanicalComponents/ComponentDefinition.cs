/*
 * Wraps a native mechanical component definition. Every read first asks IsNull. For a null
 * definition it returns a neutral value, such as an empty string, false, ComponentType.None,
 * FileStatus.NotExternal or StatusBOM.Regular, instead of calling native code. Every setter throws
 * NullReferenceException in that case. Calls on a non-null definition go straight to the native
 * module, and enum results are cast, so the managed and native enums must share values.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Seltevel.MechanicalComponents
{
	public class ComponentDefinition : DisposableWrapper
	{
		/// <summary>
		/// Immutable record of a standard part's type, standard, category and description. Its
		/// values are set once by the internal constructor and exposed read-only.
		/// </summary>
		public class StandardInfo
		{
			private string m_type;

			private string m_standard;

			private string m_category;

			private string m_description;

			public string Type => m_type;

			public string Standard => m_standard;

			public string Category => m_category;

			public string Description => m_description;

			internal StandardInfo(string type, string standard, string category, string description)
			{
				m_type = type;
				m_standard = standard;
				m_category = category;
				m_description = description;
			}
		}

		internal unsafe CyvivikComponentDefinition* GetImpObj()
		{
			IntPtr intPtr = base.UnmanagedObject;
			void* ptr = intPtr.ToPointer();
			GC.KeepAlive(this);
			return (CyvivikComponentDefinition*)ptr;
		}

		/// <summary>
		/// Asks the native side whether the definition refers to nothing; every other member
		/// depends on this check.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsNull()
		{
			bool result = Mech_Module.ComponentDefinition_isNull(GetImpObj());
			GC.KeepAlive(this);
			return result;
		}

		public unsafe void SetNull()
		{
			Mech_Module.ComponentDefinition_setNull(GetImpObj());
			GC.KeepAlive(this);
		}

		public unsafe void UndefineMech()
		{
			Mech_Module.ComponentDefinition_undefineMech(GetImpObj());
			GC.KeepAlive(this);
		}

		public unsafe string Name
		{
			get
			{
				// A null definition returns an empty string without touching the native name.
				if (IsNull())
				{
					return string.Empty;
				}
				// new string on a null character pointer yields an empty string, so a missing
				// native name and an empty one both end as string.Empty.
				string text = new string(Mech_Module.ComponentDefinition_getName(GetImpObj()));
				if (string.IsNullOrEmpty(text))
				{
					GC.KeepAlive(this);
					return string.Empty;
				}
				return text;
			}
		}

		public unsafe string Description
		{
			get
			{
				if (IsNull())
				{
					return string.Empty;
				}
				string text = new string(Mech_Module.ComponentDefinition_getDescription(GetImpObj()));
				if (string.IsNullOrEmpty(text))
				{
					GC.KeepAlive(this);
					return string.Empty;
				}
				return text;
			}
		}

		/// <summary>
		/// Read-only; yields the native file path, or an empty string for a null definition or an
		/// empty path.
		/// </summary>
		public unsafe string GetFilePath
		{
			get
			{
				if (IsNull())
				{
					return string.Empty;
				}
				string text = new string(Mech_Module.ComponentDefinition_getFilePath(GetImpObj()));
				if (string.IsNullOrEmpty(text))
				{
					GC.KeepAlive(this);
					return string.Empty;
				}
				return text;
			}
		}

		public unsafe ComponentType ComponentType
		{
			get
			{
				if (IsNull())
				{
					return ComponentType.None;
				}
				// The native type comes back as an unsigned number and is cast to ComponentType
				// without a range check, so unknown values pass through as undefined enum values.
				uint result = Mech_Module.ComponentDefinition_getComponentType(GetImpObj());
				GC.KeepAlive(this);
				return (ComponentType)result;
			}
		}

		public unsafe bool IsRoot
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				if (IsNull())
				{
					return false;
				}
				bool result = Mech_Module.ComponentDefinition_isRoot(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe bool IsStandard
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				if (IsNull())
				{
					return false;
				}
				bool result = Mech_Module.ComponentDefinition_isStandard(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				// The getter returns false for a null definition, but the setter throws instead,
				// so callers should check IsNull before writing.
				if (IsNull())
				{
					throw new NullReferenceException();
				}
				Mech_Module.ComponentDefinition_setIsStandard(GetImpObj(), value);
				GC.KeepAlive(this);
			}
		}

		public unsafe bool IsExternal
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				if (IsNull())
				{
					return false;
				}
				bool result = Mech_Module.ComponentDefinition_isExternal(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe bool IsSectionable
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				if (IsNull())
				{
					return false;
				}
				bool result = Mech_Module.ComponentDefinition_isSectionable(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				// Writing sectionability also requires a non-null definition.
				if (IsNull())
				{
					throw new NullReferenceException();
				}
				Mech_Module.ComponentDefinition_setIsSectionable(GetImpObj(), value);
				GC.KeepAlive(this);
			}
		}

		public unsafe bool IsUpToDate
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				if (IsNull())
				{
					return false;
				}
				bool result = Mech_Module.ComponentDefinition_isUpToDate(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe bool IsOriginal
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				if (IsNull())
				{
					return false;
				}
				bool result = Mech_Module.ComponentDefinition_isStandard(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe bool IsArray
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				if (IsNull())
				{
					return false;
				}
				bool result = Mech_Module.ComponentDefinition_isArray(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe bool IsArraySource
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				if (IsNull())
				{
					return false;
				}
				bool result = Mech_Module.ComponentDefinition_isArraySource(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe FileStatus FileStatus
		{
			get
			{
				if (IsNull())
				{
					// A null definition reports NotExternal rather than querying native code.
					return FileStatus.NotExternal;
				}
				ECyvivikFileStatus result = Mech_Module.ComponentDefinition_fileStatus(GetImpObj());
				GC.KeepAlive(this);
				return (FileStatus)result;
			}
		}

		public unsafe StatusBOM BomStatus
		{
			get
			{
				if (IsNull())
				{
					return StatusBOM.Regular;
				}
				ECyvivikStatusBOM result = Mech_Module.ComponentDefinition_bomStatus(GetImpObj());
				GC.KeepAlive(this);
				return (StatusBOM)result;
			}
			set
			{
				// The same null rule as the other setters applies: the BOM status can only be
				// written on a non-null definition.
				if (IsNull())
				{
					throw new NullReferenceException();
				}
				// The managed StatusBOM value is cast to the native enum, so both enums must keep
				// matching numbers.
				Mech_Module.SetComponentDefinition_bomStatus(GetImpObj(), (ECyvivikStatusBOM)value);
				GC.KeepAlive(this);
			}
		}
	}
}
