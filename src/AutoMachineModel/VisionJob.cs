/*
 * Serializable job whose ToolList runs in list order; ToString shows JobName in JobList.
 */
using System;
using System.Collections.Generic;

namespace AutoMachineModel
{
    /// <summary>
    /// 视觉流程：按顺序执行的工具列表
    /// </summary>
    [Serializable]
    public class VisionJob
    {
        public string JobName { get; set; }
        public List<VisionTool> ToolList = new List<VisionTool>();

        public override string ToString()
        {
            return JobName;
        }
    }
}
