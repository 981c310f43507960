using System;
using System.Runtime.InteropServices;

using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.GraphicsInterface;

namespace Seltevel.Bim
{
    /// <summary>
    /// Mutable value type; copies are independent, so setting a field on a copy does not change the
    /// original.
    /// </summary>
    public struct HatchPatternMgd
    {
        #region Constructors

        /// <summary>
        /// Creates a solid, user-defined HatchType.HatchLine pattern
        /// </summary>
        public HatchPatternMgd(double setScaleOrSpacing,
                              double setAngle,
                              [MarshalAs(UnmanagedType.U1)] bool setCross) // userDef
        {
            // m_Name is left null in this constructor.
            m_ScaleOrSpacing = setScaleOrSpacing;
            m_Angle = setAngle;
            m_Cross = setCross;
            // The user-defined form records HatchNone as its type, not a line type.
            m_Type = HatchType.HatchNone;
        }

        /// <summary>
        /// Creates a HatchType.HatchPattern or HatchType.HatchPredefined pattern
        /// </summary>
        public HatchPatternMgd(HatchType setType,
                              String setName,
                              double setScaleOrSpacing,
                              double setAngle)
        {
            // Only HatchPattern or HatchPredefined are meant here; this constructor does not check
            // the value.
            m_Type = setType;           // either  HatchType.HatchPattern  or  HatchType.HatchPredefined;
            m_Name = setName;           // name of the pre-existing pattern to use
            m_ScaleOrSpacing = setScaleOrSpacing;     // scaling factor to apply to the pattern
            m_Angle = setAngle;       // rotation to apply to the pattern
            // Cross-hatching applies only to the user-defined form, so it is always false here.
            m_Cross = false;
        }

        #endregion

        #region Variables
        /// <summary>
        /// The hatch pattern type for this <c><see cref="Seltevel.Bim.HatchPatternMgd">HatchPatternMgd</see></c> object.
        /// </summary>
        public HatchType m_Type;
        /// <summary>
        /// The hatch pattern name for this <c><see cref="Seltevel.Bim.HatchPatternMgd">HatchPatternMgd</see></c> object.
        /// </summary>
        public String m_Name;
        /// <summary>
        /// The hatch pattern scaling or line spacing value for this <c><see cref="Seltevel.Bim.HatchPatternMgd">HatchPatternMgd</see></c> object.
        /// </summary>
        public double m_ScaleOrSpacing;
        /// <summary>
        /// The hatch pattern angle (in radians) for this <c><see cref="Seltevel.Bim.HatchPatternMgd">HatchPatternMgd</see></c> object.
        /// </summary>
        public double m_Angle;
        /// <summary>
        /// Whether there is a cross-hatch pattern for this <c><see cref="Seltevel.Bim.HatchPatternMgd">HatchPatternMgd</see></c> object.
        /// </summary>
        public bool m_Cross;
        #endregion
    }
}
