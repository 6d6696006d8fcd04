/*
 * Fits a camera-to-machine calibration from nine point pairs and saves it as a HALCON 2D transform
 * matrix for the job. The tool owns a WinForms control whose events drive it. The control's
 * execute event calls Method, which copies the nine machine X/Y values from the control, reads the
 * nine image centres from the job's tools named "1" to "9", fits the matrix and writes it to a
 * file. Coordinates are kept in public fields so they are serialized with the tool, while the
 * control is not serialized and is rebuilt by Recon, which copies those fields back into it.
 * IsSuccess and the control's state calls keep its status display in step with the last run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AutoMachineModel;
using HalconDotNet;

namespace AutoMachineDAL
{
    /// <summary>
    /// 九点标定工具
    /// </summary>
    [Serializable]
    public class CtrlNinePointCalibrationTool : VisionTool
    {
        /// <summary>
        /// 九点标定控件、不序列化
        /// </summary>
        [NonSerialized] public CtrlNinePointCalibration con;
        //根据九个圆拟合后圆心坐标（我方机械坐标系）
        public double X1;
        public double X2;
        public double X3;
        public double X4;
        public double X5;
        public double X6;
        public double X7;
        public double X8;
        public double X9;

        /// <summary>
        /// Y1 to Y9 pair with X1 to X9 by index: pair k is the machine position of point k, read
        /// from the control in Method and fed back into a rebuilt control by Recon.
        /// </summary>
        public double Y1;
        public double Y2;
        public double Y3;
        public double Y4;
        public double Y5;
        public double Y6;
        public double Y7;
        public double Y8;
        public double Y9;

        //根据图像检测九个方格圆心
        public double Row1;
        public double Row2;
        public double Row3;
        public double Row4;
        public double Row5;
        public double Row6;
        public double Row7;
        public double Row8;
        public double Row9;

        /// <summary>
        /// Row k and Col k hold the image centre reported by the job's tool named k, so that tool
        /// must find the same physical mark as machine pair k for the fit to mean anything.
        /// </summary>
        public double Col1;
        public double Col2;
        public double Col3;
        public double Col4;
        public double Col5;
        public double Col6;
        public double Col7;
        public double Col8;
        public double Col9;

        /// <summary>
        /// Wires the control's events to this tool, so edits, removal, reordering and execute
        /// requests in the control reach Afterdraw, Remove, ShiftUp/ShiftDown and Method; Recon
        /// repeats the same wiring for a rebuilt control.
        /// </summary>
        public CtrlNinePointCalibrationTool()
        {
            con = new CtrlNinePointCalibration();
            con.SetChangeEvent += new CtrlNinePointCalibration.SetChangeHandler(Afterdraw);
            con.RemoveEvent += new CtrlNinePointCalibration.RemoveHandler(Remove);
            con.ShiftUPEvent += new CtrlNinePointCalibration.ShiftUPhandler(base.ShiftUp);
            con.ShiftDownEvent += new CtrlNinePointCalibration.ShiftDownhandler(base.ShiftDown);
            con.ExeEvent += new CtrlNinePointCalibration.Exehandler(Method);
            //设置
            con1 = con;
            // Turns off the WinForms cross-thread check for the whole process, so controls can be
            // touched from threads other than their creator without an exception.
            Control.CheckForIllegalCrossThreadCalls = false;
        }
        /// <summary>
        /// 移除此工具
        /// </summary>
        private void Remove()
        {
            // Runs on the control's RemoveEvent: detaches the control from pannel and drops this
            // tool from temp.
            pannel.Controls.Remove(con);
            temp.Remove(this);
        }
        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // A deserialized tool has no control until Recon runs, so the name is pushed only when
            // one exists.
            if (con != null)
            {
                con.ToolName = toolname;
            }
        }
        /// <summary>
        /// 绘制结束后调用
        /// </summary>
        public override void Afterdraw()
        {
            // Runs on the control's SetChangeEvent, copying its enabled flag into toolenable,
            // which is serialized and later handed back through SetValue in Recon.
            toolenable = con.ToolEnable;
        }
        /// <summary>
        /// 执行
        /// </summary>
        public override void Method()
        {
            /*
             * 图像处理以相机为坐标。一张图存在9个圆，圆心行列分别对应机械坐标行列
             * 进行投影变化为拟合得仿射变化关系HomMat2d
             * 通过这个仿射矩阵的表达式，结合图像检测9个圆后的圆心即可得到机械坐标系的坐标
             */
            X1 = con.X1;
            // Machine coordinates are read from the control on every run, so values typed into it
            // since the last run are the ones the fit uses and the ones saved with the tool.
            X2 = con.X2;
            X3 = con.X3;
            X4 = con.X4;
            X5 = con.X5;
            X6 = con.X6;
            X6 = con.X6;
            X7 = con.X7;
            X8 = con.X8;
            X9 = con.X9;

            Y1 = con.Y1;
            Y2 = con.Y2;
            Y3 = con.Y3;
            Y4 = con.Y4;
            Y5 = con.Y5;
            Y6 = con.Y6;
            Y7 = con.Y7;
            Y8 = con.Y8;
            Y9 = con.Y9;

            // Starts as success; each failure path below clears it, and the final state call shows
            // the result.
            IsSuccess = true;
            try
            {
                // Looks up the job's point tools by the names "1" to "9"; if any lookup gives
                // null, the later dereference throws and the catch marks the run failed.
                VisionJob job = ConfigVision.GetVisionJobByName(JobName);
                VisionTool c1 = ConfigVision.GetVisionToolByName(job, "1");
                VisionTool c2 = ConfigVision.GetVisionToolByName(job, "2");
                VisionTool c3 = ConfigVision.GetVisionToolByName(job, "3");
                VisionTool c4 = ConfigVision.GetVisionToolByName(job, "4");
                VisionTool c5 = ConfigVision.GetVisionToolByName(job, "5");
                VisionTool c6 = ConfigVision.GetVisionToolByName(job, "6");
                VisionTool c7 = ConfigVision.GetVisionToolByName(job, "7");
                VisionTool c8 = ConfigVision.GetVisionToolByName(job, "8");
                VisionTool c9 = ConfigVision.GetVisionToolByName(job, "9");
                // Tool 1's success flag gates the fit; when it is false no matrix is fitted and
                // the existing HomMat.tup file is left as it was.
                if (!c1.IsSuccess)
                {
                    IsSuccess = false;
                    con.State(IsSuccess);
                }
                else
                {
                    HTuple hv_Row = new HTuple(), hv_Column = new HTuple(), hv_Px = new HTuple(), hv_Py = new HTuple();
                    Row1 = (double)c1.outRow;
                    Row2 = (double)c2.outRow;
                    Row3 = (double)c3.outRow;
                    Row4 = (double)c4.outRow;
                    Row5 = (double)c5.outRow;
                    Row6 = (double)c6.outRow;
                    Row7 = (double)c7.outRow;
                    Row8 = (double)c8.outRow;
                    Row9 = (double)c9.outRow;

                    Col1 = (double)c1.outColumn;
                    Col2 = (double)c2.outColumn;
                    Col3 = (double)c3.outColumn;
                    Col4 = (double)c4.outColumn;
                    Col5 = (double)c5.outColumn;
                    Col6 = (double)c6.outColumn;
                    Col7 = (double)c7.outColumn;
                    Col8 = (double)c8.outColumn;
                    Col9 = (double)c9.outColumn;

                    // The same centres are copied into the control, keeping its values equal to
                    // the fields that Recon later copies back.
                    con.Row1 = (double)c1.outRow;
                    con.Row2 = (double)c2.outRow;
                    con.Row3 = (double)c3.outRow;
                    con.Row4 = (double)c4.outRow;
                    con.Row5 = (double)c5.outRow;
                    con.Row6 = (double)c6.outRow;
                    con.Row7 = (double)c7.outRow;
                    con.Row8 = (double)c8.outRow;
                    con.Row9 = (double)c9.outRow;

                    con.Col1 = (double)c1.outColumn;
                    con.Col2 = (double)c2.outColumn;
                    con.Col3 = (double)c3.outColumn;
                    con.Col4 = (double)c4.outColumn;
                    con.Col5 = (double)c5.outColumn;
                    con.Col6 = (double)c6.outColumn;
                    con.Col7 = (double)c7.outColumn;
                    con.Col8 = (double)c8.outColumn;
                    con.Col9 = (double)c9.outColumn;

                    // Index i in all four tuples is point i+1, so hv_Row[0], hv_Column[0],
                    // hv_Px[0] and hv_Py[0] all describe point 1.
                    hv_Row[0] = Row1;
                    hv_Row[1] = Row2;
                    hv_Row[2] = Row3;
                    hv_Row[3] = Row4;
                    hv_Row[4] = Row5;
                    hv_Row[5] = Row6;
                    hv_Row[6] = Row7;
                    hv_Row[7] = Row8;
                    hv_Row[8] = Row9;

                    hv_Column[0] = Col1;
                    hv_Column[1] = Col2;
                    hv_Column[2] = Col3;
                    hv_Column[3] = Col4;
                    hv_Column[4] = Col5;
                    hv_Column[5] = Col6;
                    hv_Column[6] = Col7;
                    hv_Column[7] = Col8;
                    hv_Column[8] = Col9;

                    hv_Px[0] = X1;
                    hv_Px[1] = X2;
                    hv_Px[2] = X3;
                    hv_Px[3] = X4;
                    hv_Px[4] = X5;
                    hv_Px[5] = X6;
                    hv_Px[6] = X7;
                    hv_Px[7] = X8;
                    hv_Px[8] = X9;

                    hv_Py[0] = Y1;
                    hv_Py[1] = Y2;
                    hv_Py[2] = Y3;
                    hv_Py[3] = Y4;
                    hv_Py[4] = Y5;
                    hv_Py[5] = Y6;
                    hv_Py[6] = Y7;
                    hv_Py[7] = Y8;
                    hv_Py[8] = Y9;
                    // With nine pairs the fit is least-squares. For example, if every X equals
                    // 0.05·Col + 10 and every Y equals 0.05·Row, the matrix is [0.05, 0, 10, 0,
                    // 0.05, 0], and a later centre at column 300, row 200 maps to X 25, Y 10.
                    HTuple HomMat2D;
                    // Columns go in as the first input and Px as the first output, the way the
                    // readers of HomMat.tup apply it: to (column, row), giving (X, Y). Index i must
                    // name the same point in all four tuples, and at least three pairs are needed. A
                    // degenerate point set, such as one where all points lie on a line, makes HALCON
                    // throw, and the catch then turns that into a failed status.
                    HOperatorSet.VectorToHomMat2d(hv_Column, hv_Row, hv_Px, hv_Py, out HomMat2D);
                    // The matrix file sits under the application's vision folder in a subfolder
                    // named after the job, so each job keeps its own matrix; if the write fails it
                    // throws into the catch and the run is reported as failed.
                    string fileName = FolderHelper.AppPath + "\\vision\\" + JobName + "\\HomMat.tup";
                    HOperatorSet.WriteTuple(HomMat2D, fileName);  //当前计算出的9个点的转移矩阵写入这个文件中
                }
            }
            catch
            {
                // Any exception from the lookups, conversions, fitting or writing ends here and is
                // not rethrown; only the status flag records it.
                IsSuccess = false;
            }
            con.State(IsSuccess);
            if (IsSuccess == true)
            {
            }
            else
            {
                // On failure the HALCON window behind hwim1 is cleared.
                HOperatorSet.ClearWindow(((HWindowControl)hwim1).HalconID);
            }

        }
        /// <summary>
        /// 重建
        /// </summary>
        public override void Recon()
        {
            // Because con is marked NonSerialized and constructors do not run during
            // deserialization, a restored tool has no control; this builds a fresh one and loads
            // it from the serialized fields.
            con = new CtrlNinePointCalibration();
            con.SetValue(toolenable, toolname);
            con.X1 = X1;
            con.X2 = X2;
            con.X3 = X3;
            con.X4 = X4;
            con.X5 = X5;
            con.X6 = X6;
            con.X7 = X7;
            con.X8 = X8;
            con.X9 = X9;

            con.Y1 = Y1;
            con.Y2 = Y2;
            con.Y3 = Y3;
            con.Y4 = Y4;
            con.Y5 = Y5;
            con.Y6 = Y6;
            con.Y7 = Y7;
            con.Y8 = Y8;
            con.Y9 = Y9;

            con.Row1 = Row1;
            con.Row2 = Row2;
            con.Row3 = Row3;
            con.Row4 = Row4;
            con.Row5 = Row5;
            con.Row6 = Row6;
            con.Row7 = Row7;
            con.Row8 = Row8;
            con.Row9 = Row9;

            con.Col1 = Col1;
            con.Col2 = Col2;
            con.Col3 = Col3;
            con.Col4 = Col4;
            con.Col5 = Col5;
            con.Col6 = Col6;
            con.Col7 = Col7;
            con.Col8 = Col8;
            con.Col9 = Col9;
            // Event wiring must match the constructor's; without these handlers the rebuilt
            // control's execute and remove actions would not reach Method or Remove.
            con.SetChangeEvent += new CtrlNinePointCalibration.SetChangeHandler(Afterdraw);  
            con.RemoveEvent += new CtrlNinePointCalibration.RemoveHandler(Remove);
            con.ShiftUPEvent += new CtrlNinePointCalibration.ShiftUPhandler(base.ShiftUp);
            con.ShiftDownEvent += new CtrlNinePointCalibration.ShiftDownhandler(base.ShiftDown);
            con.ExeEvent += new CtrlNinePointCalibration.Exehandler(Method);

            //设置
            con1 = con;
            Control.CheckForIllegalCrossThreadCalls = false;
        }
        /// <summary>
        /// 重置状态灯
        /// </summary>
        public override void Reset()
        {
            // Clears the success flag and the control's status display; the saved matrix file and
            // stored coordinates are kept.
            IsSuccess = false;
            con.ClearState();
        }
    }
}
