/*
 * Serializable server settings; the BindingList tells bound controls when clients are added or
 * removed.
 */
using System;
using System.ComponentModel;

namespace AutoMachineModel
{
    /// <summary>
    /// 本机作为服务器时的设置与允许连接的客户端
    /// </summary>
    [Serializable]
    public class ServerItem
    {
        public BindingList<ClientList> ClientList { get; set; } = new BindingList<ClientList>();
    }
}
