using Seltevel.Internal;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices.ComTypes;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Seltevel.Parametric
{
	/// <summary>
	/// Constraint types
	/// </summary>
	public enum ConstraintType: int
	{
		/// <summary>
		/// Every member after Unknown takes the previous value plus one, so Angle is 1 and Path is
		/// 16. New kinds must be appended, or stored integers will map to different kinds.
		/// </summary>
		Unknown = 0,	// Unknown or generic constraint
		Angle,			// Angular constraint: angle between lines and in circular arcs
		Coincident,		// Coincidence constraint: any set of points and holes
		Concentric,		// Concentric constraint: circle, ellipse and circle arc
		Distance,		// Distance constraint: linear distance between any tip point
		Fix,			// Fixed constraint: any wire curve element
		MajorRadius,	// Major Radius constraint: ellipse
		MinorRadius,	// Minor radius constraint: ellipse
		Parallel,		// Parallel constraint: lines
		Perpendicular,	// Perpendicular constraint: lines, and line to ellipse
		PlanarAngle,	// Planar angle constraint: angle between planes
		Radius,			// Radius constraint: circle, circle array, ellipse and circle arc
		RigidSet,       // Rigid set constraint: casement
		Tangent,		// Tangent constraint: circle, ellipse, circle arc and line to circular or elliptical arc
        CircularArray,  // CircleArray Constraint:  Radius and StartAngle constraint on path curve
		ObjectAngle,	// ObjectAngle Constraint:  angle between planar object and a global axis
		Path            // Path constraint:  used to constrain a block's distance along a path
	}

	/// <summary>
	/// The available coordinate system objects
	/// </summary>
	public enum CoordinateSystemObject : int
	{
		/// <summary>
		/// The explicit values run 0 through 6: the origin, then the three axes, then the three
		/// planes.
		/// </summary>
		Origin = 0,
		X = 1,
		Y = 2,
		Z = 3,
		XY = 4,
		YZ = 5,
		ZX = 6
	}
}
