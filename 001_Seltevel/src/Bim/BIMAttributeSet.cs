/*
 * Wraps a native BIM attribute set and exposes its raw pointer to internal callers. Extension
 * methods on Database forward to static BIMAttributeSet members, moving the database from the
 * first argument to the last.
 */
using Seltevel.ApplicationServices;
using System;
using System.Collections.Generic;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Seltevel.Bim
{
    public class BIMAttributeSet : DisposableWrapper
    {
        /// <summary>
        /// Returns null when no native object is attached.
        /// </summary>
        internal unsafe BimAttributeSetImp* GetImpObj()
        {
            nint unmanagedObject = UnmanagedObject;
            void* value = ((IntPtr)unmanagedObject).ToPointer();
            GC.KeepAlive(this);
            return (BimAttributeSetImp*)value;
        }

        /// <summary>
        /// Gets the label and name of each attribute set of nameSpace in database; a null database means the working drawing.
        /// </summary>
        public static Dictionary<string, string> ListAttributeSets(string nameSpace, Database database)
        {
            Dictionary<string, string> sets = new Dictionary<string, string>();
            BimUtilityFunctions.CheckBimStatus(Module1.BimAttributeSet_list(nameSpace, BIMProfile.DatabasePointer(database), sets));
            return sets;
        }

        public static bool HasAttributeSet(string nameOrLabel, string nameSpace, Database database)
        {
            return Module1.BimAttributeSet_has(nameOrLabel, nameSpace, BIMProfile.DatabasePointer(database));
        }

        public static BimResStatus CreateAttributeSet(string name, string label, string nameSpace, bool visible, Database database)
        {
            return (BimResStatus)Module1.BimAttributeSet_create(name, label, nameSpace, visible, BIMProfile.DatabasePointer(database));
        }

        public static BimResStatus DeleteAttributeSet(string nameOrLabel, string nameSpace, Database database)
        {
            return (BimResStatus)Module1.BimAttributeSet_delete(nameOrLabel, nameSpace, BIMProfile.DatabasePointer(database));
        }
    }

    public static class BIMAttributeSetExtension
    {
        /// <summary>
        /// Passes the namespace first and the database last, the order the static method takes.
        /// </summary>
        public static Dictionary<string, string> ListAttributeSets(this Database thisDb, string nameSpace)
        {
            return BIMAttributeSet.ListAttributeSets(nameSpace, thisDb);
        }

        public static bool HasAttributeSet(this Database thisDb, string nameOrLabel, string nameSpace)
        {
            return BIMAttributeSet.HasAttributeSet(nameOrLabel, nameSpace, thisDb);
        }

        /// <summary>
        /// Returns the status from the static call unchanged instead of throwing on failure.
        /// </summary>
        public static BimResStatus CreateAttributeSet(this Database thisDb, string name, string label, string nameSpace, bool visible)
        {
            return BIMAttributeSet.CreateAttributeSet(name, label, nameSpace, visible, thisDb);
        }

        /// <summary>
        /// Forwards name or label, namespace and database, and returns the resulting status.
        /// </summary>
        public static BimResStatus DeleteAttributeSet(this Database thisDb, string nameOrLabel, string nameSpace)
        {
            return BIMAttributeSet.DeleteAttributeSet(nameOrLabel, nameSpace, thisDb);
        }
    }
}
