using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.GraphicsInterface;

namespace Seltevel.Bim
{
    /// <summary>
    /// Wrapper with no public constructor shown; creation and queries go through the static members
    /// and the extensions below.
    /// </summary>
    public class BIMPropertySet : DisposableWrapper
    {
        #region Constructors

        #endregion

        #region Internal methods and properties
        internal unsafe BimPropertySetImp* GetImpObj()
        {
            IntPtr p = base.UnmanagedObject;
            BimPropertySetImp* imp = (BimPropertySetImp*)(p.ToPointer());
            GC.KeepAlive(this);
            return imp;
        }

        #endregion

        #region Methods
        /// <summary>
        /// Gets the label and name of each property set of nameSpace in database; a null database means the working drawing.
        /// </summary>
        public static Dictionary<string, string> ListPropertySets(string nameSpace, Database database)
        {
            Dictionary<string, string> sets = new Dictionary<string, string>();
            BimUtilityFunctions.CheckBimStatus(Module1.BimPropertySet_list(nameSpace, BIMProfile.DatabasePointer(database), sets));
            return sets;
        }

        /// <summary>
        /// Whether a property set of this name or label exists in nameSpace of database.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool HasPropertySet(string nameOrLabel, string nameSpace, Database database)
        {
            return Module1.BimPropertySet_has(nameOrLabel, nameSpace, BIMProfile.DatabasePointer(database));
        }

        /// <summary>
        /// Creates a property set in nameSpace of database.
        /// </summary>
        public static BimResStatus CreatePropertySet(string name, string label, string nameSpace, [MarshalAs(UnmanagedType.U1)] bool visible, [MarshalAs(UnmanagedType.U1)] bool perInstance, Database database)
        {
            return (BimResStatus)Module1.BimPropertySet_create(name, label, nameSpace, visible, perInstance, BIMProfile.DatabasePointer(database));
        }

        /// <summary>
        /// Deletes the property set of this name or label from nameSpace of database.
        /// </summary>
        public static BimResStatus DeletePropertySet(string nameOrLabel, string nameSpace, Database database)
        {
            return (BimResStatus)Module1.BimPropertySet_delete(nameOrLabel, nameSpace, BIMProfile.DatabasePointer(database));
        }
        #endregion
    }

    /// <summary>
    /// Database-first extension forms; each one reorders its arguments and passes the database
    /// last.
    /// </summary>
    public static class BIMPropertySetExtension
    {
        #region Database methods
        /// <summary>
        /// Gets the label and name of each <c><see cref="Seltevel.Bim.BIMPropertySet">BIMPropertySet</see></c> object in the specified namespace in drawing database.
        /// </summary>
        /// <param name="thisDb">A <c><see cref="Teigha.DatabaseServices.Database">Database</see></c> object.</param>
        /// <param name="nameSpace">A namespace name or nickname.</param>
        public static Dictionary<string, string> ListPropertySets(this Database thisDb, string nameSpace)
        {
            // The database moves to the last argument of the static call.
            return BIMPropertySet.ListPropertySets(nameSpace, thisDb);
        }
        /// <summary>
        /// Test whether a <c><see cref="Seltevel.Bim.BIMPropertySet">BIMPropertySet</see></c> object of a name or label exists in the current drawing's database.
        /// </summary>
        /// <param name="thisDb">A <c><see cref="Teigha.DatabaseServices.Database">Database</see></c> object.</param>
        /// <param name="nameOrLabel">A property set name or label.</param>
        /// <param name="nameSpace">A namespace name or nickname.</param>
        /// <returns><c>true</c> if the <c><see cref="Seltevel.Bim.BIMPropertySet">BIMPropertySet</see></c> object exists; <c>false</c> otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool HasPropertySet(this Database thisDb, string nameOrLabel, string nameSpace)
        {
            // Name or label is tried within the given namespace in thisDb.
            return BIMPropertySet.HasPropertySet(nameOrLabel, nameSpace, thisDb);
        }
        /// <summary>
        /// Create a <c><see cref="Seltevel.Bim.BIMPropertySet">BIMPropertySet</see></c> object.
        /// </summary>
        /// <param name="thisDb">A <c><see cref="Teigha.DatabaseServices.Database">Database</see></c> object.</param>
        /// <param name="name">Property set name.</param>
        /// <param name="label">Property set label.</param>
        /// <param name="nameSpace">BIM namespace name or nickname.</param>
        /// <param name="visible"><c>true</c> to show all to show already imbued values; <c>false</c> to hide them. Previously used names and labels are reused.</param>
        /// <param name="perInstance"><c>true</c> to make properties per-instance properties; <c>false</c> to make them per material instead.</param>
        /// <returns>A <c><see cref="Seltevel.Bim.BimResStatus">BimResStatus</see></c> enumerable value that returns <c>BimResStatus.eOk</c> if this method succeeds; <c>BimResStatus.eFail</c> otherwise.</returns>
        public static BimResStatus CreatePropertySet(this Database thisDb, 
                   string name, 
                   string label, 
                   string nameSpace, 
                   [MarshalAs(UnmanagedType.U1)] bool visible, 
                   [MarshalAs(UnmanagedType.U1)] bool perInstance)
        {
            // Returns the static method's status without checking it.
            return BIMPropertySet.CreatePropertySet(name, label, nameSpace, visible, perInstance, thisDb);
        }
        /// <summary>
        /// Delete a <c><see cref="Seltevel.Bim.BIMPropertySet">BIMPropertySet</see></c> object.
        /// </summary>
        /// <param name="thisDb">A <c><see cref="Teigha.DatabaseServices.Database">Database</see></c> object.</param>
        /// <param name="nameOrLabel">Property set name or label.</param>
        /// <param name="nameSpace">BIM namespace name, or nickname.</param>
        /// <returns>A <c><see cref="Seltevel.Bim.BimResStatus">BimResStatus</see></c> enumerable value that returns <c>BimResStatus.eOk</c> if this method succeeds; <c>BimResStatus.eFail</c> otherwise.</returns>
        public static BimResStatus DeletePropertySet(this Database thisDb, string nameOrLabel, string nameSpace)
        {
            // Deletion is looked up by name or label within the namespace.
            return BIMPropertySet.DeletePropertySet(nameOrLabel, nameSpace, thisDb);
        }
        #endregion
    }
}
