using System;

namespace AutoMachineModel
{
    /// <summary>
    /// 配置对象基类：所有配置文件对象都由它派生，可二进制或XML序列化。
    /// </summary>
    [Serializable]
    public class Configuration
    {
    }
}
