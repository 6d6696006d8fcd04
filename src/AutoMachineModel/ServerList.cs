/*
 * Serializable entry holding one server's name.
 */
using System;

namespace AutoMachineModel
{
    /// <summary>
    /// 服务器项（本机作为客户端连接）
    /// </summary>
    [Serializable]
    public class ServerList
    {
        public string ServerName { get; set; }
    }
}
