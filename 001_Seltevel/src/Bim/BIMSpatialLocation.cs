/*
 * Wraps native spatial locations, with stories and buildings as subclasses. Each constructor gets
 * its native object from a Module1 call: zgw, zha or yyw for new objects, and zaq, yyv or zgz for
 * copies. The chosen pointer then passes down the constructor chain to BIMObject. Cast checks
 * another object's native pointer with a type-specific call and wraps it only when that call
 * returns non-null.
 */
using Seltevel.ApplicationServices;
using System;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Seltevel.Bim
{
    public partial class BIMSpatialLocation : BIMObject
    {
        /// <summary>
        /// Reuses the base null check, so a detached wrapper throws here too.
        /// </summary>
        internal unsafe BimSpatialLocationImp* GetImpObj()
        {
            return (BimSpatialLocationImp*)base.GetImpObj();
        }

        /// <summary>
        /// Creates a new native location through zgw, then passes its first 8 bytes and those of
        /// the building to zgz. If that fails, the finally block disposes the new object.
        /// </summary>
        public unsafe BIMSpatialLocation(BIMBuilding toCopy)
            : base((BimObjectImp*)Module1.zgw())
        {
            bool flag = false;
            try
            {
                // Reads the first 8 bytes of the source object's native block, not the pointer
                // itself.
                long ptr = *(long*)toCopy.GetImpObj();
                Module1.zgz(*(long*)GetImpObj(), ptr);
                GC.KeepAlive(this);
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Does the same as the building overload, with a story as the source.
        /// </summary>
        public unsafe BIMSpatialLocation(BIMStory toCopy)
            : base((BimObjectImp*)Module1.zgw())
        {
            bool flag = false;
            try
            {
                long ptr = *(long*)toCopy.GetImpObj();
                Module1.zgz(*(long*)GetImpObj(), ptr);
                GC.KeepAlive(this);
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// The source pointer goes through zaq, and the result becomes this wrapper's native
        /// object.
        /// </summary>
        public unsafe BIMSpatialLocation(BIMSpatialLocation toCopy)
            : base((BimObjectImp*)Module1.zaq(toCopy.GetImpObj()))
        {
        }

        public unsafe BIMSpatialLocation()
            : base((BimObjectImp*)Module1.zgw())
        {
        }

        /// <summary>
        /// Every subclass constructor ends here, so each pointer passes through zaq before
        /// BIMObject stores it.
        /// </summary>
        private protected unsafe BIMSpatialLocation(BimSpatialLocationImp* imp)
            : base((BimObjectImp*)Module1.zaq((BimObjectImp*)imp))
        {
        }

        /// <summary>
        /// Defined as the negation of ==, so the two operators always agree.
        /// </summary>
        public static bool operator !=(BIMSpatialLocation a, BIMSpatialLocation b)
        {
            return !(a == b);
        }

        public override unsafe void SetToNull()
        {
            Module1.zgv((BimObjectImp*)GetImpObj());
            GC.KeepAlive(this);
        }

        /// <summary>
        /// A null argument gives null. A non-null object whose pointer yyv rejects also gives null.
        /// A null native pointer in the argument throws from GetImpObj.
        /// </summary>
        public static unsafe BIMSpatialLocation Cast(BIMObject other)
        {
            if (other == null)
            {
                return null;
            }
            BimSpatialLocationImp* ptr = Module1.yyv((BimObjectImp*)other.GetImpObj());
            if (ptr != null)
            {
                return new BIMSpatialLocation(ptr);
            }
            return null;
        }
    }

    public partial class BIMStory : BIMSpatialLocation
    {
        /// <summary>
        /// Casts the pointer that the base null check has already validated.
        /// </summary>
        internal unsafe BimStoryImp* GetImpObj()
        {
            return (BimStoryImp*)base.GetImpObj();
        }

        /// <summary>
        /// The source pointer passes through yyv here and then through zaq in the base constructor.
        /// </summary>
        public unsafe BIMStory(BIMStory toCopy)
            : base((BimSpatialLocationImp*)Module1.yyv((BimObjectImp*)toCopy.GetImpObj()))
        {
        }

        /// <summary>
        /// A new native object comes from zha and then passes through zaq in the base constructor.
        /// </summary>
        public unsafe BIMStory()
            : base((BimSpatialLocationImp*)Module1.zha())
        {
        }

        private protected unsafe BIMStory(BimStoryImp* imp)
            : base((BimSpatialLocationImp*)Module1.yyv((BimObjectImp*)imp))
        {
        }

        public static bool operator !=(BIMStory a, BIMStory b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Only returns a story when zhb gives a non-null pointer for the other object; otherwise
        /// it returns null.
        /// </summary>
        public static unsafe BIMStory Cast(BIMObject other)
        {
            if (other == null)
            {
                return null;
            }
            BimStoryImp* ptr = Module1.zhb((BimObjectImp*)other.GetImpObj());
            if (ptr != null)
            {
                return new BIMStory(ptr);
            }
            return null;
        }
    }

    public partial class BIMBuilding : BIMSpatialLocation
    {
        /// <summary>
        /// Casts the base pointer, so a detached building throws like any BIM object.
        /// </summary>
        internal unsafe BimBuildingImp* GetImpObj()
        {
            return (BimBuildingImp*)base.GetImpObj();
        }

        /// <summary>
        /// Goes through yyv and then zaq, the same chain as the story copy constructor.
        /// </summary>
        public unsafe BIMBuilding(BIMBuilding toCopy)
            : base((BimSpatialLocationImp*)Module1.yyv((BimObjectImp*)toCopy.GetImpObj()))
        {
        }

        /// <summary>
        /// Starts from a new native object made by yyw.
        /// </summary>
        public unsafe BIMBuilding()
            : base((BimSpatialLocationImp*)Module1.yyw())
        {
        }

        private protected unsafe BIMBuilding(BimBuildingImp* imp)
            : base((BimSpatialLocationImp*)Module1.yyv((BimObjectImp*)imp))
        {
        }

        public static bool operator !=(BIMBuilding a, BIMBuilding b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Returns null for a null argument or when yyx yields null; otherwise it wraps the result
        /// through the private constructor.
        /// </summary>
        public static unsafe BIMBuilding Cast(BIMObject other)
        {
            if (other == null)
            {
                return null;
            }
            BimBuildingImp* ptr = Module1.yyx((BimObjectImp*)other.GetImpObj());
            if (ptr != null)
            {
                return new BIMBuilding(ptr);
            }
            return null;
        }
    }
}
