using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.GraphicsInterface;

namespace Seltevel.Bim
{
    public partial class BIMProfile : DisposableWrapper
    {
        #region Constructors

        #endregion

        #region Internal methods and properties

        /// <summary>
        /// Raw native profile pointer; it stays valid only while this wrapper is kept alive.
        /// </summary>
        internal unsafe BimProfileImp* GetImpObj()
        {
            IntPtr p = base.UnmanagedObject;
            BimProfileImp* imp = (BimProfileImp*)(p.ToPointer());
            GC.KeepAlive(this);
            return imp;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Writes the <c><see cref="Seltevel.Bim.BIMProfile.DrawingName">DrawingName</see></c> and <c><see cref="Seltevel.Bim.BIMProfile.ProfileId">ProfileId</see></c> properties of this object to the drawing specified by the database argument.
        /// </summary>
        /// <param name="database">The <c><see cref="Teigha.DatabaseServices.Database">Database</see></c> object for the drawing that will have its profile ID and resource file properties written to.</param>
        /// <returns>A <c><see cref="Seltevel.Bim.BimResStatus">BimResStatus</see></c> enumerable value that returns <c>BimResStatus.eOk</c> if this method succeeds; <c>BimResStatus.eFail</c> otherwise.</returns>
        public BimResStatus SaveProfile(Database database)
        {
            // Forwards to the static overload so instance and extension calls share one code path.
            return SaveProfile(this, database);
        }

        /// <summary>
        /// Returns a <c>List</c> of <c>List</c> objects of <c><see cref="Teigha.Geometry.Curve3d">Curve3d</see></c> objects that represent the profile for this <c><see cref="Seltevel.Bim.BIMProfile">BIMProfile</see></c> object.
        /// </summary>
        /// <returns>list of lists of curves that define the profile or an empty list if no profile is available</returns>
        public List<List<Curve3d>> GetProfileCurves()
        {
            // A null argument lets the overload pick its default.
            return GetProfileCurves(null);
        }

        /// <summary>
        /// Whether this object is valid
        /// </summary>
        public unsafe bool isValid
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Dereferences the wrapper pointer to reach the native profile before asking
                // whether it is valid.
                bool rc = Module1.zet(*((BimProfileImp**)(GetImpObj())));
                // Prevents collection of this wrapper while the native validity call is running.
                GC.KeepAlive(this);
                return rc;
            }
        }
        /// <summary>
        /// Whether a single <c><see cref="Seltevel.Bim.BIMProfile">BIMProfile</see></c> object is valid.
        /// </summary>
        /// <param name="profileObject">A <c><see cref="Seltevel.Bim.BIMProfile">BIMProfile</see></c> object.</param>
        /// <returns><c>true</c> if the profile is valid; <c>false</c> otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsValid(BIMProfile profileObject)
        {
            // Throws NullReferenceException for a null argument; there is no guard.
            return profileObject.isValid;
        }
        /// <summary>
        /// Whether this <c><see cref="Seltevel.Bim.BIMProfile">BIMProfile</see></c> object is valid.
        /// </summary>
        [Obsolete("This method is obsolete. Use the isValid property instead.")]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsValid()
        {
            return isValid;
        }
        /// <summary>
        /// Sets this <c><see cref="Seltevel.Bim.BIMProfile">BIMProfile</see></c> object from a specified ObjctId.
        /// </summary>
        /// <param name="objId">The new ObjectId.</param>
        /// <returns><c>true</c> if the operation succeeds; <c>false</c> otherwise.</returns>
        [Obsolete("This method is obsolete. Use the SetFromEntityId method instead.")]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool SetFromId(ObjectId objId)
        {
            // Converts any exception from SetFromEntityId into false, so the cause of a failure is
            // lost to callers.
            try
            {
                SetFromEntityId(objId);
            }
            catch (System.Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Gets the name of this <c><see cref="Seltevel.Bim.BIMProfile">BIMProfile</see></c> object.
        /// <returns>The name of the profile object.</returns> 
        /// </summary>
        [Obsolete("This property is obsolete. Use the Name property instead.")]
        public string GetName
        {
            get
            {
                return Name;
            }
        }
        /// <summary>
        /// Gets the shape of this <c><see cref="Seltevel.Bim.BIMProfile">BIMProfile</see></c> object.
        /// <returns>The shape of the profile object.</returns> 
        /// </summary>
        [Obsolete("This property is obsolete. Use the Shape property instead.")]
        public string GetShape
        {
            get
            {
                return Shape;
            }
        }

        /// <summary>
        /// Gets the standard of this <c><see cref="Seltevel.Bim.BIMProfile">BIMProfile</see></c> object.
        /// <returns>The standard of the profile object.</returns> 
        /// </summary>
        [Obsolete("This property is obsolete. Use the Standard property instead.")]
        public string GetStandard
        {
            get
            {
                return Standard;
            }
        }

        /// <summary>
        /// Gets the description of this <c><see cref="Seltevel.Bim.BIMProfile">BIMProfile</see></c> object.
        /// <returns>The description of the profile object.</returns> 
        /// </summary>
        [Obsolete("This property is obsolete. Use the Description property instead.")]
        public string GetDescription
        {
            get
            {
                return Description;
            }
        }
        #endregion
    }

    /// <summary>
    /// Extension form so a Database can save a profile with database-first call syntax.
    /// </summary>
    public static class BIMProfileExtension
    {
        #region Database Methods
        /// <summary>
        /// Writes the <c>ProfileId</c> and profile resource file property of the specified <c><see cref="Seltevel.Bim.BIMProfile">BIMProfile</see></c> object to this drawing.
        /// </summary>
        /// <param name="thisDb">A <c><see cref="Teigha.DatabaseServices.Database">Database</see></c> object.</param>
        /// <param name="profileObject">A <c><see cref="Seltevel.Bim.BIMProfile">BIMProfile</see></c> object.</param>
        /// <returns>A <c><see cref="Seltevel.Bim.BimResStatus">BimResStatus</see></c> enumerable value that returns <c>BimResStatus.eOk</c> if this method succeeds; <c>BimResStatus.eFail</c> otherwise.</returns>
        public static BimResStatus SaveBimProfile(this Database thisDb, BIMProfile profileObject)
        {
            // Argument order flips: the profile saves itself into thisDb.
            return profileObject.SaveProfile(thisDb);
        }
        #endregion
    }
}
