using System;

namespace AutoMachineModel
{
    /// <summary>
    /// 数据保存方式
    /// </summary>
    [Serializable]
    public class SaveModel
    {
    }
}
