using System;
using System.Runtime.InteropServices;

using Teigha.Runtime;

namespace Seltevel.Bim
{
    public partial class BIMAssets
    {
        /// <summary>
        /// Reads the BIM assets of a material into a new 24-byte native block that this wrapper owns;
        /// with createIfMissing the material gets them when it has none.
        /// </summary>
        internal unsafe BIMAssets(BimMaterialImp* material, [MarshalAs(UnmanagedType.U1)] bool createIfMissing)
        {
            BimAssetsImp* storage = (BimAssetsImp*)Module1.@new(24uL);
            try
            {
                Attach(new IntPtr(Module1.BimMaterial_getBimAssets(material, storage, createIfMissing)), true);
            }
            catch
            {
                Module1.delete(storage, 24uL);
                throw;
            }
        }

        /// <summary>
        /// Whether the material has no BIM assets; asked through the material-typed entry point, like SetToNull.
        /// </summary>
        public unsafe bool isNull
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool rc = Module1.BimMaterial_isNull((BimMaterialImp*)GetImpObj());
                GC.KeepAlive(this);
                return rc;
            }
        }
    }
}
