/*
 * Intersects a line taken from one vision tool with a circle taken from another, and publishes the
 * two crossing points as this tool's outputs. The constructor and Recon build the
 * CtrlLineCircleIntersection panel and subscribe to its events. Panel edits reach the public
 * fields through Afterdraw, and a run request calls Method. Method resolves the chosen jobs and
 * tools from those fields, calls LineInterCircle, orders the two points by the selected direction,
 * optionally draws them, and writes them back to the panel. The four Check methods fill the
 * panel's job and tool combo boxes from the vision configuration.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using HalconDotNet;
using AutoMachineModel;
using System.Drawing;

namespace AutoMachineDAL
{
    [Serializable]
    public class CtrlLineCircleIntersectionTool : VisionTool
    {
        /// <summary>
        /// Panel that edits and shows this tool. It is not serialized, so after deserialization it
        /// stays null until Recon builds a new one and subscribes to its events again.
        /// </summary>
        [NonSerialized]
        public CtrlLineCircleIntersection con;
        [NonSerialized]
        HObject ho_Image;
        public HObject Ho_Image
        {
            get { return ho_Image; }
            set { ho_Image = value; }
        }

        /// <summary>
        /// Selections copied from the panel by Afterdraw and handed back to a rebuilt panel by
        /// Recon. Method resolves jobs and tools from these strings, not from the combo boxes.
        /// </summary>
        public string Cmb_LineInput1Tool;
        public string Cmb_CircleInputTool;
        public string Cmb_JobLineInput;
        public string Cmb_JobCircleInput;
        public string SortType;
        public bool ShowResult;

        public CtrlLineCircleIntersectionTool()

        {
            ho_Image = null;
            con = new CtrlLineCircleIntersection();
            // Each panel event is routed to a method of this tool. Recon repeats the same
            // subscriptions for a rebuilt panel.
            con.SetChangeEvent += new CtrlLineCircleIntersection.SetChangeHandler(this.Afterdraw);
            con.RemoveEvent += new CtrlLineCircleIntersection.RemoveHandler(Remove);
            con.ShiftUPEvent += new CtrlLineCircleIntersection.ShiftUPhandler(ShiftUp);
            con.ShiftDownEvent += new CtrlLineCircleIntersection.ShiftDownhandler(ShiftDown);
            con.ExeEvent += new CtrlLineCircleIntersection.Exehandler(this.Method);
            con.CheckLine1JobEvent += new CtrlLineCircleIntersection.CheckLine1Jobhandler(CheckLine1Job);
            con.CheckLine1ToolEvent += new CtrlLineCircleIntersection.CheckLine1Toolhandler(CheckLine1Tool);
            con.CheckCircleJobEvent += new CtrlLineCircleIntersection.CheckCircleJobhandler(CheckCircleJob);
            con.CheckCircleToolEvent += new CtrlLineCircleIntersection.CheckCircleToolhandler(CheckCircleTool);
            con1 = con;
            // Turns off WinForms cross-thread call checking for every control in the process, so
            // panel properties set from Method are not checked against the thread that created
            // them.
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        public override void Init()
        {
            // con is null after deserialization until Recon has run.
            if (con != null)
            {
                con.ToolName = this.toolname;
            }
        }

        /// <summary>
        /// Copies the panel's current state into the serializable fields, so that Method and a
        /// later Recon see what the user last chose.
        /// </summary>
        public override void Afterdraw()
        {
            toolenable = con.ToolEnable;
            Cmb_LineInput1Tool = con.Cmb_LineInput1Tool.Text;
            Cmb_CircleInputTool = con.Cmb_CircleInputTool.Text;
            Cmb_JobLineInput = con.Cmb_JobLineInput.Text;
            Cmb_JobCircleInput = con.Cmb_JobCircleInput.Text;
            SortType = con.Cmb_sortType.Text;
            ShowResult = con.ShowResult;
        }

        public override void Method()
        {
            LogHelper.WriteVisionLog(txtbox, "两线关系");
            IsSuccess = true;
            try
            {
                // The job name is resolved first, because the tool name is only looked up inside
                // that job's tool list.
                VisionJob lineJob = ConfigVision.GetVisionJobByName(Cmb_JobLineInput);
                VisionJob circleJob = ConfigVision.GetVisionJobByName(Cmb_JobCircleInput);
                VisionTool lineTool = ConfigVision.GetVisionToolByName(lineJob, Cmb_LineInput1Tool);
                VisionTool circleTool = ConfigVision.GetVisionToolByName(circleJob, Cmb_CircleInputTool);


                if (lineTool == null)
                {
                    LogHelper.WriteVisionLog(txtbox, "第一条线输入为空");
                }
                if (circleTool == null)
                {
                    LogHelper.WriteVisionLog(txtbox, "第二条线输入为空");
                }
                double ptInter1X, ptInter1Y, ptInter2X, ptInter2Y;

                // Row values go in as X and column values as Y, so every ptInter…X is a row and
                // every ptInter…Y is a column. If the line misses the circle, the call returns
                // false with all four outputs left at 0, and the ordering below still writes (0,0)
                // twice. A null tool throws here and is handled by the catch.
                IsSuccess=LineInterCircle(lineTool.outRow.D, lineTool.outColumn.D, lineTool.outRow2.D, lineTool.outColumn2.D, circleTool.outRow.D, circleTool.outColumn.D,circleTool.outRadius, out ptInter1X, out ptInter1Y, out ptInter2X, out ptInter2Y);
                // Orders the pair by the chosen direction: left/right compare columns, top/bottom
                // compare rows. Example: with points (row 10, col 40) and (row 30, col 5),
                // left-to-right gives outRow 30 and outColumn 5 first, then outRow2 10 and
                // outColumn2 40.
                switch (SortType)
                {
                    case "从左到右":
                        if (ptInter1Y < ptInter2Y)
                        {
                            outRow = ptInter1X;
                            outColumn = ptInter1Y;
                            outRow2 = ptInter2X;
                            outColumn2 = ptInter2Y;
                        }
                        else
                        {
                            outRow = ptInter2X;
                            outColumn = ptInter2Y;
                            outRow2 = ptInter1X;
                            outColumn2 = ptInter1Y;
                        }
                        break;
                    case "从右到左":
                        if (ptInter1Y > ptInter2Y)
                        {
                            outRow = ptInter1X;
                            outColumn = ptInter1Y;
                            outRow2 = ptInter2X;
                            outColumn2 = ptInter2Y;
                        }
                        else
                        {
                            outRow = ptInter2X;
                            outColumn = ptInter2Y;
                            outRow2 = ptInter1X;
                            outColumn2 = ptInter1Y;
                        }
                        break;
                    case "从上到下":
                        if (ptInter1X < ptInter2X)
                        {
                            outRow = ptInter1X;
                            outColumn = ptInter1Y;
                            outRow2 = ptInter2X;
                            outColumn2 = ptInter2Y;
                        }
                        else
                        {
                            outRow = ptInter2X;
                            outColumn = ptInter2Y;
                            outRow2 = ptInter1X;
                            outColumn2 = ptInter1Y;
                        }
                        break;
                    case "从下到上":
                        if (ptInter1X > ptInter2X)
                        {
                            outRow = ptInter1X;
                            outColumn = ptInter1Y;
                            outRow2 = ptInter2X;
                            outColumn2 = ptInter2Y;
                        }
                        else
                        {
                            outRow = ptInter2X;
                            outColumn = ptInter2Y;
                            outRow2 = ptInter1X;
                            outColumn2 = ptInter1Y;
                        }
                        break;
                    // An unknown, empty or null SortType also lands here and gets the
                    // left-to-right order.
                    default:
                        if (ptInter1Y < ptInter2Y)
                        {
                            outRow = ptInter1X;
                            outColumn = ptInter1Y;
                            outRow2 = ptInter2X;
                            outColumn2 = ptInter2Y;
                        }
                        else
                        {
                            outRow = ptInter2X;
                            outColumn = ptInter2Y;
                            outRow2 = ptInter1X;
                            outColumn2 = ptInter1Y;
                        }
                        break;

                }
                if (ShowResult)
                {
                    HObject ho_Cross;
                    // Draws one orange cross of size 20 at each raw intersection, in computed
                    // order rather than sorted order, then frees the contour.
                    HOperatorSet.GenCrossContourXld(out ho_Cross, new HTuple(ptInter1X, ptInter2X), new HTuple(ptInter1Y, ptInter2Y), 20, 0);
                    hwim1.DispObj(ho_Cross, Color.Orange);
                    ho_Cross.Dispose();
                }
                // Shows the sorted outputs on the panel, rounded to three decimals.
                con.IntersectingRow = outRow.D.ToString("0.000");
                con.IntersectingCol = outColumn.D.ToString("0.000");
                con.IntersectingRow2 = outRow2.D.ToString("0.000");
                con.IntersectingCol2 = outColumn2.D.ToString("0.000");

            }
            catch 
            {
                // Any exception from lookup, computation or drawing marks the run as failed.
                LogHelper.WriteVisionLog(txtbox, "异常");
                IsSuccess = false;
            }


            if (IsSuccess)
                LogHelper.WriteVisionLog(txtbox, "成功");
            // Reports the final success state to the panel whether the run succeeded, found no
            // intersection or threw.
            con.State(IsSuccess);
            LogHelper.WriteVisionLog(txtbox);


        }

        /// <summary>
        /// 指定线段和已知半径和中心坐标的圆，求交点
        /// </summary>
        protected Boolean LineInterCircle(double ptStartX, double ptStartY,
           double ptEndX,  double ptEndY, double ptCenterX,
           double ptCenterY, double Radius2, out double ptInter1X,
           out double ptInter1Y,  out double ptInter2X,
          out double ptInter2Y)
        {
            // From here on Radius2 holds r², which is what the tangent-length test needs.
            Radius2 = Radius2 * Radius2;//将半径乘方计算
            ptInter2X = ptInter1X = ptInter2Y = ptInter1Y = 0.0f;
            double LineLength, nx, ny;

            double ACLength;
            double ACXProj;
            double DCXProj;

            // 计算直线长度
            LineLength = Math.Sqrt((ptEndX - ptStartX) * (ptEndX - ptStartX) +
               (ptEndY - ptStartY) * (ptEndY - ptStartY));

            // 计算单位方向向量
            nx = (ptEndX - ptStartX) / LineLength;
            // If the two points coincide, LineLength is 0 and nx and ny become NaN. The later test
            // is then false, so the method returns true with NaN coordinates.
            ny = (ptEndY - ptStartY) / LineLength;


            //计算起点到圆心连线与单位化直线方向向量点乘的结果
            ACXProj = (ptCenterX - ptStartX) * nx + (ptCenterY - ptStartY) * ny;
            ACLength = ACXProj * ACXProj;
            DCXProj = (ptCenterX - ptStartX) * (ptCenterX - ptStartX) +
                   (ptCenterY - ptStartY) * (ptCenterY - ptStartY);

            // r² minus the squared perpendicular distance (DCXProj − ACLength). If it is negative
            // the line misses the circle; in the example it is 25 − 34 + 25 = 16.
            if (Radius2 - DCXProj + ACLength < 0.0f)
                return false;

            double DistTocenter;
            // 计算交点到垂足的距离
            DistTocenter = Math.Sqrt(Radius2 - DCXProj + ACLength);
            // 计算与圆的第一个交点
            double rProj;

            //根据距离和方向计算确定与圆的交点坐标
            rProj = ACXProj - DistTocenter;
            // The first point lies DistTocenter before the foot. In the example, sqrt(16) = 4, so
            // rProj = 1 and the point is (1,0). rProj is not limited to 0..LineLength, so points
            // beyond either end point are returned too.
            ptInter1X = ptStartX + rProj * nx;
            ptInter1Y = ptStartY + rProj * ny;
            // The second point lies DistTocenter past the foot: rProj = 9 gives (9,0). When the
            // line is tangent, both points are equal.
            rProj = ACXProj + DistTocenter;
            // 计算第二个交点


            ptInter2X = ptStartX + rProj * nx;
            ptInter2Y = ptStartY + rProj * ny;
            return true;


        }





        /// <summary>
        /// Refills the line-job combo box with every configured job name, clearing first so
        /// repeated calls do not duplicate entries.
        /// </summary>
        public void CheckLine1Job()
        {
            con.Cmb_JobLineInput.Items.Clear();
            foreach (var item in ConfigManager.Instance.ConfigVision.VisionJobs)
            {
                con.Cmb_JobLineInput.Items.Add(item.JobName);
            }
        }

        public void CheckLine1Tool()
        {
            // Without a chosen job there is no tool list to offer, so the current items are kept.
            if (con.Cmb_JobLineInput.Text == string.Empty) return;
            con.Cmb_LineInput1Tool.Items.Clear();
            foreach (var item in ConfigVision.GetVisionJobByName(con.Cmb_JobLineInput.Text).ToolList)
            {
                con.Cmb_LineInput1Tool.Items.Add(item.toolname);
            }
        }

        /// <summary>
        /// Same as CheckLine1Job, for the circle-job combo box.
        /// </summary>
        public void CheckCircleJob()
        {
            con.Cmb_JobCircleInput.Items.Clear();
            foreach (var item in ConfigManager.Instance.ConfigVision.VisionJobs)
            {
                con.Cmb_JobCircleInput.Items.Add(item.JobName);
            }
        }

        public void CheckCircleTool()
        {
            // Same early return as CheckLine1Tool, for the circle side.
            if (con.Cmb_JobCircleInput.Text == string.Empty) return;

            con.Cmb_CircleInputTool.Items.Clear();
            foreach (var item in ConfigVision.GetVisionJobByName(con.Cmb_JobCircleInput.Text).ToolList)
            {
                con.Cmb_CircleInputTool.Items.Add(item.toolname);
            }

        }



        /// <summary>
        /// Rebuilds the panel from the saved fields and wires the same events as the constructor,
        /// replacing the panel reference in both con and con1.
        /// </summary>
        public override void Recon()
        {
            con = new CtrlLineCircleIntersection();
            con.SetValue(toolenable, toolname, Cmb_LineInput1Tool,
                Cmb_CircleInputTool, Cmb_JobLineInput,
                Cmb_JobCircleInput, SortType, ShowResult);
            con.SetChangeEvent += new CtrlLineCircleIntersection.SetChangeHandler(Afterdraw);
            con.RemoveEvent += new CtrlLineCircleIntersection.RemoveHandler(Remove);
            con.ShiftUPEvent += new CtrlLineCircleIntersection.ShiftUPhandler(ShiftUp);
            con.ShiftDownEvent += new CtrlLineCircleIntersection.ShiftDownhandler(ShiftDown);
            con.ExeEvent += new CtrlLineCircleIntersection.Exehandler(this.Method);
            con.CheckLine1JobEvent += new CtrlLineCircleIntersection.CheckLine1Jobhandler(CheckLine1Job);
            con.CheckLine1ToolEvent += new CtrlLineCircleIntersection.CheckLine1Toolhandler(CheckLine1Tool);
            con.CheckCircleJobEvent += new CtrlLineCircleIntersection.CheckCircleJobhandler(CheckCircleJob);
            con.CheckCircleToolEvent += new CtrlLineCircleIntersection.CheckCircleToolhandler(CheckCircleTool);
            con1 = con;
            Control.CheckForIllegalCrossThreadCalls = false;
        }


        /// <summary>
        /// Clears the success flag and the panel's shown state before a new run.
        /// </summary>
        public override void Reset()
        {
            IsSuccess = false;
            con.ClearState();
        }

        /// <summary>
        /// Detaches the panel from pannel and removes this tool from temp.
        /// </summary>
        private void Remove()
        {
            pannel.Controls.Remove(con);
            temp.Remove(this);
        }
    }
}
