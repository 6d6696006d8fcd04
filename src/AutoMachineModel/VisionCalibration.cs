/*
 * Serializable calibration entry, identified by name.
 */
using System;

namespace AutoMachineModel
{
    /// <summary>
    /// 视觉标定项
    /// </summary>
    [Serializable]
    public class VisionCalibration
    {
        public string CalibrationName { get; set; }
    }
}
