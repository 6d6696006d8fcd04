/*
 * Camera kinds; Dalsa and OPT each pick their own Camera subclass.
 */
namespace AutoMachineModel
{
    /// <summary>
    /// 相机类型
    /// </summary>
    public enum CameraType
    {
        Halcon,
        Dalsa,
        OPT,
        USB
    }
}
