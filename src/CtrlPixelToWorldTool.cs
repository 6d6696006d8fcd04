/*
 * Converts pixel results from another vision tool into world coordinates. Afterdraw copies the
 * panel's settings into fields, and Method reads only those fields. Method finds the source tool
 * or tools by job and tool name. It then maps their output either through camera parameters and a
 * pose (calibration mode) or through a stored 2D homogeneous matrix plus offsets. Because the
 * panel is not serialized, Recon rebuilds it from the fields and wires the same events as the
 * constructor.
 */
using AutoMachineModel;
using HalconDotNet;
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace AutoMachineDAL
{
     [Serializable]
public class CtrlPixelToWorldTool : VisionTool
{

    /// <summary>
    /// This stays null after deserialization until Recon creates a new panel.
    /// </summary>
    [NonSerialized]
    public CtrlPixelToWorld con;


    /// <summary>
    /// These names are read from the panel's combo boxes in Afterdraw and resolved again on every
    /// Method call.
    /// </summary>
    private  string FromJobname;

    private string FromToolname;

    private string FromToolname2;

    public   string CaltabPath;

    public string CaltabPosePath;

    public string HomMat2DPath;

    public bool OneCameraCalibMode;

    public bool CalibMode;


    /// <summary>
    /// In matrix mode this is added to the first affine output, and OffSetY is added to the second.
    /// </summary>
    public  double OffSetX;

    public double OffSetY;

    /// <summary>
    /// Routes each panel event to a method of this tool. Recon repeats the same wiring, so an event
    /// added here must also be added there.
    /// </summary>
    public CtrlPixelToWorldTool() {
      
        con = new CtrlPixelToWorld();
        con.SetChangeEvent += new CtrlPixelToWorld.SetChangeHandler(Afterdraw);
        con.RemoveEvent += new CtrlPixelToWorld.RemoveHandler(Remove);
        con.ShiftUPEvent += new   CtrlPixelToWorld.ShiftUPhandler(ShiftUp);
        con.ShiftDownEvent += new  CtrlPixelToWorld.ShiftDownhandler(ShiftDown);
        con.ExeEvent += new  CtrlPixelToWorld.Exehandler(Method);
        con.CheckJobListEvent += new CtrlPixelToWorld.CheckJobListhandler(CheckJobList);
        con.CheckToolListEvent += new CtrlPixelToWorld.CheckToolListhandler(CheckToolList);
        con.CheckToolListEvent2 += new CtrlPixelToWorld.CheckToolListhandler(CheckToolList2);
        con1 = con;
        // This turns off the WinForms cross-thread check for the whole process, not only for this
        // panel.
        Control.CheckForIllegalCrossThreadCalls = false;
    }

    /// <summary>
    /// Detaches the panel from its host and takes this tool out of the temp collection.
    /// </summary>
    private void Remove()
    {
        pannel.Controls.Remove(con);
        temp.Remove(this);
    }




    public override void Init()
    {
        if (con != null)
            con.ToolName = toolname;
    }

    /// <summary>
    /// Method reads only these fields, so panel edits take effect only after this copy runs.
    /// </summary>
    public override void Afterdraw()
    {
        toolenable = con.ToolEnable;
        FromJobname = con.Cmb_Joblist.Text;
        FromToolname = con.Cmb_Toollist.Text;
        FromToolname2 = con.Cmb_Toollist2.Text;
        CaltabPath = con.CaltabPath;
        CaltabPosePath = con.CaltabPosePath;
        HomMat2DPath = con.HomMat2DPath;
        OneCameraCalibMode = con.OneCameraCalibMode;
        CalibMode = con.CalibMode;
        OffSetX =con.OffSetX;
        OffSetY = con.OffSetY;

    }

    /// <summary>
    /// IsSuccess starts true and is cleared by a failed source tool or by any exception. The
    /// failed-source path returns early, so it skips the final result logging.
    /// </summary>
    public override void Method()
    {
        LogHelper.WriteVisionLog(txtbox, "像素转世界");
        IsSuccess = true;
        try
        {
            VisionTool FromTool = ConfigVision.GetVisionToolByName(ConfigVision.GetVisionJobByName(FromJobname), FromToolname);
            if (FromTool == null)
                LogHelper.WriteVisionLog(txtbox, "输入数据为空");
            if (!FromTool.IsSuccess)
            {
                LogHelper.WriteVisionLog(txtbox, "输入数据失败");
                IsSuccess = false;
                con.State(IsSuccess);
                return;
            }

            if (CalibMode == true)
            {
                // In one-camera mode both source points are projected onto the world plane in mm,
                // and their distance becomes the measured size.
                if (OneCameraCalibMode == true)
                {
                    VisionTool FromTool2 = ConfigVision.GetVisionToolByName(ConfigVision.GetVisionJobByName(FromJobname), FromToolname2);

                    // The camera parameters read by ReadCamPar.
                    HTuple CameraParam;

                    HOperatorSet.ReadCamPar(CaltabPath, out CameraParam);
                    HTuple CameraPose;

                    HOperatorSet.ReadPose(CaltabPosePath, out CameraPose);


                    // Index 0 holds the first tool's point and index 1 holds the second tool's
                    // point.
                    HTuple Rows = new HTuple();
                    Rows[0] = FromTool.outRow;
                    Rows[1] = FromTool2.outRow;

                    HTuple Cols = new HTuple();
                    Cols[0] = FromTool.outColumn;
                    Cols[1] = FromTool2.outColumn;

                    // ImagePointsToWorldPlane returns X then Y, so outRow receives world X and
                    // outColumn receives world Y of the first point.
                    HOperatorSet.ImagePointsToWorldPlane(CameraParam, CameraPose, FromTool.outRow, FromTool.outColumn, "mm", out outRow, out outColumn);
                    HTuple Qx, Qy;

                    HOperatorSet.ImagePointsToWorldPlane(CameraParam, CameraPose, Rows, Cols, "mm", out Qx, out Qy);

                    // The call passes Y as the row and X as the column. For example, points (0,0)
                    // and (3,4) give a distance of 5 mm.
                    HOperatorSet.DistancePp(Qy.TupleSelect(0), Qx.TupleSelect(0), Qy.TupleSelect(1), Qx.TupleSelect(1), out outSize);

                    con.OutSize = outSize.D;

                    LogHelper.WriteVisionLog(txtbox, "单相机标定数据转换：Size " + outSize.D.ToString("0.0000") + "mm");
                }
                else
                {
                    // Otherwise the second tool's contour is converted to a world-plane contour in
                    // mm in outLine, and no point outputs or size are set.
                    VisionTool FromTool2 = ConfigVision.GetVisionToolByName(ConfigVision.GetVisionJobByName(FromJobname), FromToolname2);

                    HTuple CameraParam;

                    HOperatorSet.ReadCamPar(CaltabPath, out CameraParam);
                    HTuple CameraPose;

                    HOperatorSet.ReadPose(CaltabPosePath, out CameraPose);

                    HOperatorSet.ContourToWorldPlaneXld(FromTool2.outLine, out outLine, CameraParam, CameraPose, "mm");


                }
            }
            else
            {
                HTuple homoMat2d;

                // Matrix mode reads the matrix from the tuple file on every run.
                HOperatorSet.ReadTuple(HomMat2DPath, out homoMat2d);

                HTuple sqx, sqy;

                // The column is passed as Px and the row as Py. With an identity matrix, column
                // 100 and row 50 plus offsets 2 and 3 give outRow 102 and outColumn 53.
                HOperatorSet.AffineTransPoint2d(homoMat2d, FromTool.outColumn, FromTool.outRow, out sqx, out sqy);
                this.outRow = sqx + OffSetX;
                this.outColumn = sqy + OffSetY;

                con.OutQx =outRow;
                con.OutQy = outColumn;

            }

        }
        catch
        {
            LogHelper.WriteVisionLog(txtbox, "异常");
            IsSuccess = false;
        }

        // The panel is updated after both a normal finish and a caught exception.
        con.State(IsSuccess);

        if (IsSuccess)
            LogHelper.WriteVisionLog(txtbox, "成功");
        else
            LogHelper.WriteVisionLog(txtbox, "失败");

        LogHelper.WriteVisionLog(txtbox);
    }

    /// <summary>
    /// The list is cleared first, so repeated calls do not duplicate job names.
    /// </summary>
    public void CheckJobList()
    {
        con.Cmb_Joblist.Items.Clear();
        foreach (VisionJob job in ConfigManager.Instance.ConfigVision.VisionJobs)
        {
            con.Cmb_Joblist.Items.Add(job.JobName);
        }
    }

    public void CheckToolList()
    {
        con.Cmb_Toollist.Items.Clear();

        // This uses FromJobname as last saved by Afterdraw, not the combo box's current text.
        foreach (VisionTool tool in ConfigVision.GetVisionJobByName(FromJobname).ToolList)
        {
            con.Cmb_Toollist.Items.Add(tool.toolname);
        }
    }

    public void CheckToolList2()
    {
        con.Cmb_Toollist2.Items.Clear();

        foreach (VisionTool tool in ConfigVision.GetVisionJobByName(FromJobname).ToolList)
        {
            con.Cmb_Toollist2.Items.Add(tool.toolname);
        }
    }

    /// <summary>
    /// Builds a fresh panel filled from the serialized fields, then rewires every event.
    /// </summary>
    public override void Recon()
    {
        con = new CtrlPixelToWorld();
        con.SetValue(toolenable, toolname, FromJobname, FromToolname, FromToolname2, CaltabPath, CaltabPosePath, HomMat2DPath,OneCameraCalibMode,CalibMode,
            OffSetX,OffSetY);
        con.SetChangeEvent += new CtrlPixelToWorld.SetChangeHandler(Afterdraw);
        con.RemoveEvent += new CtrlPixelToWorld.RemoveHandler(Remove);
        con.ShiftUPEvent += new CtrlPixelToWorld.ShiftUPhandler(ShiftUp);
        con.ShiftDownEvent += new CtrlPixelToWorld.ShiftDownhandler(ShiftDown);
        con.ExeEvent += new CtrlPixelToWorld.Exehandler(Method);
        con.CheckJobListEvent += new CtrlPixelToWorld.CheckJobListhandler(CheckJobList);
        con.CheckToolListEvent += new CtrlPixelToWorld.CheckToolListhandler(CheckToolList);
        con.CheckToolListEvent2 += new CtrlPixelToWorld.CheckToolListhandler(CheckToolList2);
        con1 = con;
        Control.CheckForIllegalCrossThreadCalls = false;
    }

    /// <summary>
    /// Marks the tool as not succeeded and clears the panel's state display.
    /// </summary>
    public override void Reset()
    {
        IsSuccess = false;
        con.ClearState();
    }

}

}
