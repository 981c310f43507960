using System;

namespace Seltevel.CivilTin
{
    /// <summary>
    /// CivilUtility
    /// </summary>
    public static class CivilUtilityFunctions
    {
        /// <summary>
        /// 检查状态
        /// </summary>
        /// <param name="tinStatus"></param>
        /// <exception cref="Exception"></exception>
        public static void CheckCivilStatus(ETinGradingStatus tinStatus)
        {
            // Any status other than GradingOk throws, including GradingNoStatus and
            // GradingUpdateNeeded. The message is the name of the matching TinGradingStatus
            // member, so the two enums must keep the same values.
            if (tinStatus != ETinGradingStatus.GradingOk)
                throw new Exception(((TinGradingStatus)tinStatus).ToString());
        }
    }
}
