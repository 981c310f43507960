/*
 * Holds the options for importing a terrain-exchange file: how its units are scaled against the
 * drawing, and whether breaklines are drawn as polylines. This is plain managed state with no
 * native calls.
 */
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Seltevel.Civil
{
	public sealed class LandXML
	{
		public LandXML()
		{
		}

		public enum ImportUnits
		{
			ScaleLandXmlToDwg,
			NoScaling,
			CancelIfMismatch
		}

		public class ImportOptions
		{
			/// <summary>
			/// Until it is set, this holds the first enum member, ScaleLandXmlToDwg.
			/// </summary>
			internal ImportUnits m_ScaleOptions;

			internal bool m_DrawBreaklinesAsPolylines;

			public ImportUnits ScaleOptions
			{
				get
				{
					return m_ScaleOptions;
				}
				set
				{
					m_ScaleOptions = value;
				}
			}

			public bool DrawBreaklinesAsPolylines
			{
				[return: MarshalAs(UnmanagedType.U1)]
				get
				{
					return m_DrawBreaklinesAsPolylines;
				}
				[param: MarshalAs(UnmanagedType.U1)]
				set
				{
					m_DrawBreaklinesAsPolylines = value;
				}
			}
		}
	}
}
