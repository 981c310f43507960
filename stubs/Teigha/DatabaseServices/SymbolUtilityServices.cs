// Stand-in for the host's managed API (Teigha.DatabaseServices): only the members that the project calls.
// Each native database gets one model space block record, made on first request and kept for the
// life of the process, so every request for the same database gives the same id.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
    public static partial class SymbolUtilityServices
    {
        private static readonly Dictionary<IntPtr, IntPtr> s_modelSpaces = new Dictionary<IntPtr, IntPtr>();

        public static ObjectId GetBlockModelSpaceId(Database database)
        {
            if (database == null)
                throw new ArgumentNullException("database");
            lock (s_modelSpaces)
            {
                IntPtr block;
                if (!s_modelSpaces.TryGetValue(database.UnmanagedObject, out block))
                    s_modelSpaces[database.UnmanagedObject] = block = Marshal.AllocHGlobal(IntPtr.Size);
                return new ObjectId(block);
            }
        }
    }
}
