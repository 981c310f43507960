using System;
using System.Collections.Generic;

using Teigha.Runtime;
using Teigha.DatabaseServices;

namespace Seltevel.Bim
{
    public partial class BIMNameSpaces
    {
        /// <summary>
        /// Fills nameSpaces with each namespace of database and its label; a null database means the
        /// working drawing.
        /// </summary>
        public static BimResStatus ListNameSpaces(Dictionary<string, string> nameSpaces, Database database)
        {
            return (BimResStatus)Module1.BimNameSpaces_list(BIMProfile.DatabasePointer(database), nameSpaces);
        }
    }
}
