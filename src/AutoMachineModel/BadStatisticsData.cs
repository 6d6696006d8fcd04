/*
 * Serializable record for one defect category's statistics.
 */
using System;

namespace AutoMachineModel
{
    /// <summary>
    /// 一类缺点的统计数据
    /// </summary>
    [Serializable]
    public class BadStatisticsData
    {
        public string 缺点别 { get; set; }
    }
}
