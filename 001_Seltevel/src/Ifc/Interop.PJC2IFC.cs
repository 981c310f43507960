using System.Runtime.InteropServices.ComTypes;

using Seltevel.Internal;

namespace Seltevel.Ifc
{
	/// <summary>
	/// Contains the IFC schema IDs support by the converter
	/// </summary>
	public enum IfcSchemaId: int
	{
		/// <summary>
		/// Values are sequential from 0 and tie each schema to a fixed integer, so a new schema
		/// goes at the end rather than being inserted.
		/// </summary>
		IFC2X3 = 0,
		IFC4 = 1,
		IFC4X1 = 2,
		IFC4X3 = 3,
		/// <summary>
		/// Alias of the newest schema, usable as an upper bound; it must be moved whenever a schema
		/// is appended, or that schema falls outside the range.
		/// </summary>
		IfcSchemaLast = IFC4X3
	}

	/// <summary>
	/// The available ModelView definitions
	/// </summary>
	public enum ModelViewDefinitionType : int
	{
		/// <summary>
		/// NotSet is 0, so a zero-initialized value means no model view was chosen.
		/// </summary>
		NotSet = 0,
		Reference = 1,
		DesignTransfer =2
	}

	/// <summary>
	/// Result returned by some IFC API calls
	/// </summary>
	public enum IfcResult : int
	{
		/// <summary>
		/// Only Ok is 0, so any nonzero value is a failure.
		/// </summary>
		Ok = 0,				// The call was succesful
		NotInitialized = 1,	// The object is not yet initialized, call Init()
		WrongName = 2,		// The name could not be found
		WrongType = 3,		// A wrong type has been specified
		InternalError = 4	// Any other failure
	}
}
