using System;
using System.Runtime.InteropServices;

namespace Seltevel.Bim
{
    public partial class BIMSpatialLocation
    {
        /// <summary>
        /// Tests two <c><see cref="Seltevel.Bim.BIMSpatialLocation">BIMSpatialLocation</see></c> objects
        /// for equality: two nulls are equal, otherwise the native values are compared.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool operator ==(BIMSpatialLocation a, BIMSpatialLocation b)
        {
            if ((object)a == null)
            {
                return ((object)b == null);
            }
            else if ((object)b == null)
            {
                return false;
            }
            return Module1.BimSpatialLocation_isEqual(*((BimSpatialLocationImp**)(a.GetImpObj())), *((BimSpatialLocationImp**)(b.GetImpObj())));
        }
    }

    public partial class BIMStory
    {
        /// <summary>
        /// Stories compare as spatial locations.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(BIMStory a, BIMStory b)
        {
            return (BIMSpatialLocation)a == (BIMSpatialLocation)b;
        }
    }

    public partial class BIMBuilding
    {
        /// <summary>
        /// Buildings compare as spatial locations.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(BIMBuilding a, BIMBuilding b)
        {
            return (BIMSpatialLocation)a == (BIMSpatialLocation)b;
        }
    }
}
