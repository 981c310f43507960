using System;
using System.Runtime.InteropServices;

using Teigha.Runtime;

namespace Seltevel.Bim
{
    public abstract partial class BIMObject
    {
        /// <summary>
        /// Takes ownership of the native object that the derived constructor made or copied.
        /// </summary>
        private protected unsafe BIMObject(BimObjectImp* imp) : base(new IntPtr(imp), true)
        {
        }

        /// <summary>
        /// Whether this object holds no BIM object.
        /// </summary>
        public unsafe bool isNull
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool rc = Module1.BimObject_isNull(GetImpObj());
                GC.KeepAlive(this);
                return rc;
            }
        }

        /// <summary>
        /// The BIM type of this object.
        /// </summary>
        public unsafe BimTypeObject BimType
        {
            get
            {
                BimTypeObject type = (BimTypeObject)Module1.BimObject_type(GetImpObj());
                GC.KeepAlive(this);
                return type;
            }
        }

        /// <summary>
        /// The name of the BIM type of this object.
        /// </summary>
        public unsafe string BimTypeName
        {
            get
            {
                string name = new string(Module1.BimObject_typeName(GetImpObj()));
                GC.KeepAlive(this);
                return name;
            }
        }

        /// <summary>
        /// The name of this object.
        /// </summary>
        public virtual unsafe string Name
        {
            get
            {
                string name = new string(Module1.BimObject_getName(GetImpObj()));
                GC.KeepAlive(this);
                return name;
            }
            set
            {
                Module1.BimObject_setName(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }
    }
}
