using System;
using System.Collections.Generic;

using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Seltevel.Bim
{
    public partial class BIMProfile
    {
        /// <summary>
        /// Creates a <c><see cref="Seltevel.Bim.BIMProfile">BIMProfile</see></c> object that holds no profile yet.
        /// </summary>
        public unsafe BIMProfile() : base(new IntPtr(Module1.BimProfile_create()), true)
        {
        }

        /// <summary>
        /// Writes the profile of profileObject to database; a null database means the working drawing.
        /// </summary>
        public static unsafe BimResStatus SaveProfile(BIMProfile profileObject, Database database)
        {
            BimResStatus status = (BimResStatus)Module1.BimProfile_save(profileObject.GetImpObj(), DatabasePointer(database));
            GC.KeepAlive(profileObject);
            return status;
        }

        /// <summary>
        /// Returns the closed loops of curves of this profile as stored in database (a null database
        /// means the working drawing), or an empty list when no profile is available.
        /// </summary>
        public unsafe List<List<Curve3d>> GetProfileCurves(Database database)
        {
            List<List<Curve3d>> curves = new List<List<Curve3d>>();
            Module1.BimProfile_getCurves(GetImpObj(), DatabasePointer(database), curves);
            GC.KeepAlive(this);
            return curves;
        }

        /// <summary>
        /// Sets this profile from the profile assigned to the entity objId; throws when it has none.
        /// </summary>
        public unsafe void SetFromEntityId(ObjectId objId)
        {
            BimUtilityFunctions.CheckBimStatus(Module1.BimProfile_setFromEntity(GetImpObj(), objId.OldIdPtr));
            GC.KeepAlive(this);
        }

        public unsafe string Name
        {
            get { string s = new string(Module1.BimProfile_getName(GetImpObj())); GC.KeepAlive(this); return s; }
        }

        public unsafe string Shape
        {
            get { string s = new string(Module1.BimProfile_getShape(GetImpObj())); GC.KeepAlive(this); return s; }
        }

        public unsafe string Standard
        {
            get { string s = new string(Module1.BimProfile_getStandard(GetImpObj())); GC.KeepAlive(this); return s; }
        }

        public unsafe string Description
        {
            get { string s = new string(Module1.BimProfile_getDescription(GetImpObj())); GC.KeepAlive(this); return s; }
        }

        internal static IntPtr DatabasePointer(Database database)
        {
            return database == null ? IntPtr.Zero : database.UnmanagedObject;
        }
    }
}
