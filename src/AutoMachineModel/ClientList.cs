/*
 * Serializable named client entry, kept in ServerItem's client list.
 */
using System;

namespace AutoMachineModel
{
    /// <summary>
    /// 客户端项
    /// </summary>
    [Serializable]
    public class ClientList
    {
        public string ClientName { get; set; }
    }
}
