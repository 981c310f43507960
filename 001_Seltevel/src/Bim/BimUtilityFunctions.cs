/*
 * Converts a nonzero BIM result status into an exception whose message is the status name. Reports
 * BIM availability through Module1.zao.
 */
using Seltevel.ApplicationServices;
using System;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Seltevel.Bim
{
    /// <summary>
    /// Status 0 passes silently; any other value throws System.Exception named after the matching
    /// BimResStatus value.
    /// </summary>
    public static class BimUtilityFunctions
    {
        public static void CheckBimStatus(BimApi.ResultStatus bimErrorStatus)
        {
            if (bimErrorStatus != 0)
            {
                throw new System.Exception(((BimResStatus)bimErrorStatus).ToString());
            }
        }

        public static bool IsBimAvailable()
        {
            return Module1.zao();
        }
    }
}
