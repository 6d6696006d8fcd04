/*
 * Base type for every tool found by reflection in MainForm. The host sets the runtime links and
 * then calls Init. RunJob calls Method on enabled tools, and closing the form calls StopCamera.
 * Every virtual defaults to doing nothing. ShiftUp and ShiftDown move the tool inside its job's
 * list and move its panel the same way, so list order and panel order stay matched.
 */
using HalconDotNet;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AutoMachineModel
{
    /// <summary>
    /// 视觉工具基类：设定字段随流程序列化，面板、显示窗口、日志框和Halcon输出只在运行时存在，
    /// 加载后由Recon重建面板。
    /// </summary>
    [Serializable]
    public abstract class VisionTool
    {
        public string toolname;
        public bool toolenable;
        public string JobName;
        /// <summary>
        /// Runtime-only result flag; after loading it returns to false.
        /// </summary>
        [NonSerialized] public bool IsSuccess;

        #region 输出
        [NonSerialized] public HObject outImage;
        [NonSerialized] public HObject outRegion;
        [NonSerialized] public HObject outLine;
        [NonSerialized] public HTuple outRow;
        [NonSerialized] public HTuple outColumn;
        [NonSerialized] public HTuple outRow2;
        [NonSerialized] public HTuple outColumn2;
        [NonSerialized] public HTuple outAngle;
        [NonSerialized] public HTuple outRadius;
        [NonSerialized] public HTuple outSize;
        [NonSerialized] public HTuple outArea;
        [NonSerialized] public HTuple outCenterRow;
        [NonSerialized] public HTuple outCenterColumn;
        [NonSerialized] public HTuple outHomMat2D;
        [NonSerialized] public HTuple outCDX;
        [NonSerialized] public HTuple outCDY;
        [NonSerialized] public HTuple outCDU;
        #endregion

        #region 宿主链接
        //工具面板
        [NonSerialized] public UserControl con1;
        //面板列表
        [NonSerialized] public Control pannel;
        //所在流程的工具列表
        [NonSerialized] public List<VisionTool> temp;
        //显示窗口
        [NonSerialized] public HWindowDisplay hwim1;
        //日志框
        [NonSerialized] public TextBox txtbox;
        #endregion

        /// <summary>
        /// MainForm calls this from Link after every host link is set.
        /// </summary>
        public virtual void Init() { }
        public virtual void Draw() { }
        public virtual void Redraw() { }
        public virtual void Afterdraw() { }
        /// <summary>
        /// RunJob calls this once for each run while toolenable is true.
        /// </summary>
        public virtual void Method() { }
        public virtual void Dispresult() { }
        /// <summary>
        /// MainForm calls this right after loading and before Link.
        /// </summary>
        public virtual void Recon() { }
        public virtual void Reset() { }
        /// <summary>
        /// MainForm calls this for every tool when the form closes.
        /// </summary>
        public virtual void StopCamera() { }

        /// <summary>
        /// 上移：工具和面板各前移一位
        /// </summary>
        public void ShiftUp()
        {
            Shift(-1);
        }

        /// <summary>
        /// 下移：工具和面板各后移一位
        /// </summary>
        public void ShiftDown()
        {
            Shift(1);
        }

        private void Shift(int step)
        {
            // Example: in [A,B,C], B.ShiftUp gives index 1 and step -1, producing [B,A,C]. Moving
            // A up, or C down, would leave the list and returns without change.
            int index = temp.IndexOf(this);
            if (index < 0 || index + step < 0 || index + step >= temp.Count)
                return;
            temp.RemoveAt(index);
            temp.Insert(index + step, this);
            // The panel index is checked separately and moved by the same step, which keeps panels
            // in line only while their order matches temp, as ShowJob and AddTool arrange.
            int panelIndex = pannel.Controls.GetChildIndex(con1);
            if (panelIndex + step >= 0 && panelIndex + step < pannel.Controls.Count)
                pannel.Controls.SetChildIndex(con1, panelIndex + step);
        }
    }
}
