/*
 * Serializable container that holds a list of defect statistics entries.
 */
using System;
using System.Collections.Generic;

namespace AutoMachineModel
{
    /// <summary>
    /// 一个触发位的不良统计
    /// </summary>
    [Serializable]
    public class BadStatistics
    {
        public List<BadStatisticsData> BadStatistic { get; set; } = new List<BadStatisticsData>();
    }
}
