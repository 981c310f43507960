/*
 * Flag values naming which kinds of subentity an OPM query covers; each nonzero member takes its
 * own bit, so kinds combine with bitwise OR, e.g. Face|Edge = 3.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices.ComTypes;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Seltevel.Opm
{
	/// <summary>
	/// SubentTypes used in OPM queries
	/// </summary>
	[SuppressMessage("StyleCop.CSharp.NamingRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Name comes from Autodesk interfaces")]
	[Flags]
	public enum SubEntFlags: int
	{
		/// <summary>
		/// Zero means no subentity kind, so HasFlag(NullSubentType) is true for every value;
		/// compare with == to test for it.
		/// </summary>
		NullSubentType = 0,
		FaceSubentType = 1 << 0,
		EdgeSubentType = 1 << 1,
		VertexSubentType = 1 << 2,
		ClassSubentType = 1 << 3,
	}
}
