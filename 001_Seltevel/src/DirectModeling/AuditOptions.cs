/*
 * Plain settings object for a solid-model audit: the validation level, whether found flaws are
 * fixed, which face conditions count as flaws, and whether the audit runs multithreaded. The
 * constructor sets the defaults, and nothing here calls native code.
 */
using System.Runtime.InteropServices;

namespace Seltevel.DirectModeling
{
	public class AuditOptions
	{
		private AuditValidationLevel m_level;
		private bool m_fixFlaws;
		private bool m_treatCoincidentFacesAsFlaws;
		private bool m_treatSliverFacesAsFlaws;
		private bool m_treatDynamicRangeErrorsAsFlaws;
		private bool m_multiThreaded;

		public AuditValidationLevel Level
		{
			get
			{
				return m_level;
			}
			set
			{
				m_level = value;
			}
		}

		public bool FixFlaws
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_fixFlaws;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_fixFlaws = value;
			}
		}

		/// <summary>
		/// Backs m_treatCoincidentFacesAsFlaws. It is off by default, so coincident faces are not
		/// treated as flaws unless this is set.
		/// </summary>
		public bool TreatConcidentFaces
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_treatCoincidentFacesAsFlaws;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_treatCoincidentFacesAsFlaws = value;
			}
		}

		public bool TreatSliverFaces
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_treatSliverFacesAsFlaws;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_treatSliverFacesAsFlaws = value;
			}
		}

		public bool TreatDynamicRangeErrors
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_treatDynamicRangeErrorsAsFlaws;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_treatDynamicRangeErrorsAsFlaws = value;
			}
		}

		public bool MultiThreadedMode
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_multiThreaded;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_multiThreaded = value;
			}
		}

		public AuditOptions()
		{
			// Defaults: Medium level, flaws not fixed, sliver faces and dynamic range errors
			// counted as flaws, coincident faces not counted, and single-threaded mode.
			m_level = AuditValidationLevel.Medium;
			m_fixFlaws = false;
			m_treatCoincidentFacesAsFlaws = false;
			m_treatSliverFacesAsFlaws = true;
			m_treatDynamicRangeErrorsAsFlaws = true;
			m_multiThreaded = false;
		}
	}
}
