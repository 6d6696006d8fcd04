/*
 * Sends brightness levels for up to four light-controller channels over a serial port chosen by
 * name, as one step in a tool list. Settings are kept twice: in the editing control con, which is
 * not serialized, and in the public fields, which Afterdraw copies from con whenever the control
 * raises its change event. Method reads only the fields, so a run uses whatever was last synced.
 * After loading, Recon rebuilds con from the fields and rewires its events.
 */
#pragma warning disable CA1416
using AutoMachineModel;
using System;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace AutoMachineDAL
{
    //工具类继承tool类
    [Serializable]
    public class CtrlOPTLightControlTool : VisionTool
    {
        /// <summary>
        /// Null after deserialization until Recon creates a new control; Method calls con.State
        /// without a check, so Recon must run first.
        /// </summary>
        [NonSerialized]
        public CtrlOPTLightControl con;

        /// <summary>
        /// 串口名称
        /// </summary>
        public string Cmb_Seriallist;
        /// <summary>
        /// 延时时间
        /// </summary>
        public int DelayTime;

        /// <summary>
        /// CH1Enable
        /// </summary>
        public bool CH1Enable;
        /// <summary>
        /// CH2Enable
        /// </summary>
        public bool CH2Enable;
        /// <summary>
        /// CH3Enable
        /// </summary>
        public bool CH3Enable;
        /// <summary>
        /// CH4Enable
        /// </summary>
        public bool CH4Enable;
        /// <summary>
        /// CH1Value
        /// </summary>
        public byte CH1Value;
        /// <summary>
        /// CH2Value
        /// </summary>
        public byte CH2Value;
        /// <summary>
        /// CH3Value
        /// </summary>
        public byte CH3Value;
        /// <summary>
        /// CH4Value
        /// </summary>
        public byte CH4Value;
        /// <summary>
        /// Hooks up the same six control events as Recon, so a new event has to be added in both
        /// places.
        /// </summary>
        public CtrlOPTLightControlTool()
        {
            con = new CtrlOPTLightControl();
            con.SetChangeEvent += Afterdraw;  //draw是自定义方法名，参数变化时调用。
            con.RemoveEvent += Remove;
            con.ShiftUPEvent += ShiftUp;
            con.ShiftDownEvent += ShiftDown;
            con.ExeEvent += Method;
            con.CheckSerialListEvent += CheckSerialList;

            con1 = con;
            Control.CheckForIllegalCrossThreadCalls = false;  //禁止跨线程检查
        }

        /// <summary>
        /// 删除控件，跟con.RemoveEvent绑定，用户按下"Y"
        /// </summary>
        private void Remove()
        {

            // Takes the control off the panel first, then drops this tool from temp.
            pannel.Controls.Remove(con);
            temp.Remove(this);
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {

            if (con != null)
            {
                con.ToolName = this.toolname;
            }

        }
        /// <summary>
        /// 输入参数改变时获取参数
        /// </summary>
        public override void Afterdraw()
        {
            // Stores the combo box Text rather than a selected item, so a typed name that matches
            // no configured port is kept as is; ToolName is not copied here.
            this.toolenable = con.ToolEnable;
            this.Cmb_Seriallist = con.Cmb_Seriallist.Text;
            this.DelayTime = con.DelayTime;

            this.CH1Enable = con.CH1Enable;
            this.CH2Enable = con.CH2Enable;
            this.CH3Enable = con.CH3Enable;
            this.CH4Enable = con.CH4Enable;
            this.CH1Value = con.CH1Value;
            this.CH2Value = con.CH2Value;
            this.CH3Value = con.CH3Value;
            this.CH4Value = con.CH4Value;
        }
        /// <summary>
        /// 运行方法 （检测执行） 
        /// </summary>
        public override void Method()
        {

            // Starts as success, and only an exception in the sends or sleeps below turns it
            // false. If the DelSerialSend delegate is null, nothing is sent and the step still
            // reports success.
            IsSuccess = true;
            try
            {
                if (CH1Enable)
                {
                    // Looks up the serial configuration by the stored port name on every send, and
                    // builds the frame from channel 1 and its byte value (0–255).
                    SerialHelper.Instance.DelSerialSend?.Invoke(ConfigSerial.GetSerialByName(ConfigManager.Instance.ConfigSerial, Cmb_Seriallist), LightControllerHelper.SetLightPrame2(1, CH1Value));
                    // A 15 ms pause separates consecutive channel commands. No pause follows
                    // channel 4 because the DelayTime wait comes next.
                    Thread.Sleep(15);
                }
                if (CH2Enable)
                {
                    SerialHelper.Instance.DelSerialSend?.Invoke(ConfigSerial.GetSerialByName(ConfigManager.Instance.ConfigSerial, Cmb_Seriallist), LightControllerHelper.SetLightPrame2(2, CH2Value));
                    Thread.Sleep(15);
                }

                if (CH3Enable)
                {
                    SerialHelper.Instance.DelSerialSend?.Invoke(ConfigSerial.GetSerialByName(ConfigManager.Instance.ConfigSerial, Cmb_Seriallist), LightControllerHelper.SetLightPrame2(3, CH3Value));
                    Thread.Sleep(15);
                }
                if (CH4Enable)
                {
                    SerialHelper.Instance.DelSerialSend?.Invoke(ConfigSerial.GetSerialByName(ConfigManager.Instance.ConfigSerial, Cmb_Seriallist), LightControllerHelper.SetLightPrame2(4, CH4Value));
                }
                // Runs even when no channel is enabled, so a tool with every channel off still
                // waits DelayTime milliseconds. A value below -1 makes Thread.Sleep throw, and the
                // catch reports that as failure.
                Thread.Sleep(DelayTime);
            }
            catch
            {
                IsSuccess = false;
            }
            con.State(IsSuccess);

        }
        /// <summary>
        /// 检查串口连接，对应CheckSerialListEvent
        /// </summary>
        public void CheckSerialList()
        {
            // Clears the list first so repeated checks don't duplicate entries; names are added in
            // ConfigSerial order.
            con.Cmb_Seriallist.Items.Clear();
            foreach (SerialItem serial in ConfigManager.Instance.ConfigSerial.SerialItems)
            {
                con.Cmb_Seriallist.Items.Add(serial.SerialName);
            }
        }

        /// <summary>
        /// 重构 （用户转跳） 
        /// </summary>
        public override void Recon()
        {
            // Fills the fresh control through SetValue before any handler is attached, so a change
            // event raised while filling it reaches no handler here.
            con = new CtrlOPTLightControl();
            con.SetValue(toolenable, toolname, Cmb_Seriallist, DelayTime,CH1Enable,CH2Enable,CH3Enable, CH4Enable, CH1Value, CH2Value, CH3Value, CH4Value);
            con.SetChangeEvent += Afterdraw;  //draw是自定义方法名，参数变化时调用。
            con.RemoveEvent += Remove;
            con.ShiftUPEvent += ShiftUp;
            con.ShiftDownEvent += ShiftDown;
            con.ExeEvent += Method;
            con.CheckSerialListEvent += CheckSerialList;
            con1 = con;
            Control.CheckForIllegalCrossThreadCalls = false;  //禁止跨线程检查
        }
        /// <summary>
        /// 用户重置检测状态（手动检测前使用）
        /// </summary>
        public override void Reset()
        {
            IsSuccess = false;
            // Also clears the control's displayed result, so the previous outcome doesn't linger
            // before a manual run.
            con.ClearState();
        }
    }
}
#pragma warning restore CA1416
