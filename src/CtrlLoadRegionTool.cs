/*
 * Loads a saved HALCON region from a file and, when following a template, moves it by the rigid
 * transform between a stored base pose and the current position and angle output by two other
 * tools in the same job. A CtrlLoadRegion control holds the settings, and its events call back
 * into this tool. Afterdraw copies the control's values into the serializable fields and then runs
 * Method. The base pose is set only by CheckBaseBtn, so it has to be set before a following run.
 * The region is left in outRegion and the matrix in outHomMat2D.
 */
using AutoMachineModel;
using HalconDotNet;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AutoMachineDAL
{
    [System.Serializable]
    public class CtrlLoadRegionTool : VisionTool
    {
        /// <summary>
        /// Not serialized, so it is null after deserialization until Recon creates a new control.
        /// </summary>
        [System.NonSerialized]
        public CtrlLoadRegion con;
        [System.NonSerialized]
        private HObject ho_Image = null;

        /// <summary>
        /// Base pose copied from the two chosen tools' outputs when CheckBaseBtn succeeds; Method
        /// uses it as the source pose of the rigid transform.
        /// </summary>
        private HTuple RowBase;
        private HTuple ColBase;
        private HTuple AngleBase;
        private bool FollowTemplate;
        /// <summary>
        /// These hold tool names, not references; Method and CheckBaseBtn look the tools up by name
        /// in the job on each call.
        /// </summary>
        private string FromToolFollowTmp;
        private string FromToolFollowAngle;
        private string RegionPath;
        private bool Ckb_Show;
        public CtrlLoadRegionTool()
        {
            ho_Image = null;
            con = new CtrlLoadRegion();

            //set
            con.SetChangeEvent += new CtrlLoadRegion.SetChangeHandler(Afterdraw);

            //remove
            con.RemoveEvent += new CtrlLoadRegion.RemoveHandler(Remove);

            //ShiftUP
            con.ShiftUPEvent += new CtrlLoadRegion.ShiftUPhandler(base.ShiftUp);

            //ShiftDown
            con.ShiftDownEvent += new CtrlLoadRegion.ShiftDownhandler(base.ShiftDown);

            //draw
            con.DrawEvent += new CtrlLoadRegion.Drawhandler(Draw);

            //exe
            con.ExeEvent += new CtrlLoadRegion.Exehandler(Method);

            con.CheckFollowTmpToolListEvent += new CtrlLoadRegion.CheckFollowTmpToolListhandler(CheckFollowTmpToolList);
            con.CheckBaseEvent += new CtrlLoadRegion.CheckBasehandler(CheckBaseBtn);


            con1 = con;
            //not check crosethead
            Control.CheckForIllegalCrossThreadCalls = false;
        }
        public HObject Ho_Image
        {
            get
            {
                return ho_Image;
            }

            set
            {
                ho_Image = value;
            }
        }
        public override void Init()
        {
            if (con != null)
            {
                con.ToolName = toolname;
            }
        }
        public override void Draw()
        {
        }
        /// <summary>
        /// Called on the control's SetChangeEvent: pulls every setting back from the control and
        /// reruns Method, so a change in the panel shows its result at once.
        /// </summary>
        public override void Afterdraw()
        {

            toolenable = con.ToolEnable;

            toolname = con.ToolName;

            FollowTemplate = con.FollowTemplate;

            // The combo box Text is stored rather than the selected item, so a name is only
            // checked when it is looked up.
            FromToolFollowTmp = con.Cmb_ToollistFollowTmp.Text;
            FromToolFollowAngle = con.Cmb_ToollistFollowAngle.Text;

            RegionPath = con.RegionPath;

            Ckb_Show = con.Ckb_Show;
            Method();
        }


        public override void Method()
        {
            LogHelper.WriteVisionLog(txtbox, "LoadRoi");
            // Starts as success; a failed check or an exception below clears it, and con.State
            // reports the final value.
            IsSuccess = true;
            try
            {
                VisionTool toolFollowTmp = ConfigVision.GetVisionToolByName(ConfigVision.GetVisionJobByName(JobName), FromToolFollowTmp);
                VisionTool toolFollowAngle = ConfigVision.GetVisionToolByName(ConfigVision.GetVisionJobByName(JobName), FromToolFollowAngle);

                // Only a following run needs the base tools; a plain load reads the region
                // without them.
                if (FollowTemplate && (toolFollowTmp == null || toolFollowAngle == null))
                {
                    LogHelper.WriteVisionLog(txtbox, "基准点或基准角度为空");
                    IsSuccess = false;
                }

                // Releases the HALCON objects from the previous run before ReadObject replaces
                // outRegion.
                if (outImage != null)
                    outImage.Dispose();
                if (outRegion != null)
                    outRegion.Dispose();
                if (FollowTemplate == true)
                {
                    // With clipping off, parts of the region moved past the image border are kept
                    // rather than cut off.
                    HOperatorSet.SetSystem("clip_region", "false");
                    HOperatorSet.ReadObject(out outRegion, RegionPath);
                    LogHelper.WriteVisionLog(txtbox, "仿射变换");
                    // Maps the base pose onto the current one: base (100, 200, 0) and current
                    // (110, 205, 0) give a pure shift of 10 rows and 5 columns; a nonzero angle
                    // difference also rotates the region about the base point before shifting.
                    HOperatorSet.VectorAngleToRigid(RowBase, ColBase, AngleBase, toolFollowTmp.outRow, toolFollowTmp.outColumn, toolFollowAngle.outAngle, out outHomMat2D);
                    HOperatorSet.AffineTransRegion(outRegion, out outRegion, outHomMat2D, "nearest_neighbor");
                    if (Ckb_Show)
                    {
                        hwim1.DispObj(outRegion, Color.LimeGreen);
                    }
                }
                else
                {
                    HOperatorSet.ReadObject(out outRegion, RegionPath);
                    if (Ckb_Show)
                    {
                        hwim1.DispObj(outRegion, Color.LimeGreen);
                    }
                }
            }
            catch
            {
                LogHelper.WriteVisionLog(txtbox, "异常");
                IsSuccess = false;
            }
            // Runs after the catch as well, so the control is told the result whether or not
            // loading threw.
            con.State(IsSuccess);
            LogHelper.WriteVisionLog(txtbox);
        }


        public void CheckFollowTmpToolList()
        {
            // Cleared first so repeated calls don't add duplicate names; both lists then get the
            // same names in the job's tool order.
            con.Cmb_ToollistFollowTmp.Items.Clear();
            con.Cmb_ToollistFollowAngle.Items.Clear();
            foreach (VisionTool tool in ConfigManager.Instance.ConfigVision.CurrentVisionJob.ToolList)
            {
                con.Cmb_ToollistFollowTmp.Items.Add(tool.toolname);
                con.Cmb_ToollistFollowAngle.Items.Add(tool.toolname);
            }

        }

        public void CheckBaseBtn()
        {

            VisionTool toolFollowTmp = ConfigVision.GetVisionToolByName(ConfigVision.GetVisionJobByName(JobName), FromToolFollowTmp);
            VisionTool toolFollowAngle = ConfigVision.GetVisionToolByName(ConfigVision.GetVisionJobByName(JobName), FromToolFollowAngle);

            if (toolFollowTmp == null || toolFollowAngle == null)
            {
                MessageBox.Show("基准点或基准角度为空");
            }
            else
            {
                // The base is whatever these tools last produced, so they need to have run on the
                // reference part before this is pressed.
                RowBase = toolFollowTmp.outRow;
                ColBase = toolFollowTmp.outColumn;
                AngleBase = toolFollowAngle.outAngle;
                MessageBox.Show("设置基准成功");
            }

    }
        /// <summary>
        /// Because con is not serialized, this builds a fresh control, fills it through SetValue
        /// with the saved settings, and wires the same handlers as the constructor.
        /// </summary>
        public override void Recon()
        {
            con = new CtrlLoadRegion();

            //set
            con.SetValue(toolenable, toolname, FollowTemplate, FromToolFollowTmp, FromToolFollowAngle, RegionPath, Ckb_Show);
            con.SetChangeEvent += new CtrlLoadRegion.SetChangeHandler(Afterdraw);

            //remove
            con.RemoveEvent += new CtrlLoadRegion.RemoveHandler(Remove);

            //ShiftUP
            con.ShiftUPEvent += new CtrlLoadRegion.ShiftUPhandler(base.ShiftUp);

            //ShiftDown
            con.ShiftDownEvent += new CtrlLoadRegion.ShiftDownhandler(base.ShiftDown);

            //draw
            con.DrawEvent += new CtrlLoadRegion.Drawhandler(Draw);

            //exe
            con.ExeEvent += new CtrlLoadRegion.Exehandler(Method);

            con.CheckFollowTmpToolListEvent += new CtrlLoadRegion.CheckFollowTmpToolListhandler(CheckFollowTmpToolList);
            con.CheckBaseEvent += new CtrlLoadRegion.CheckBasehandler(CheckBaseBtn);

            con1 = con;
            //not check crosethead
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        /// <summary>
        /// Clears the success flag and the control's shown state without touching the loaded
        /// region.
        /// </summary>
        public override void Reset()
        {
            IsSuccess = false;
            con.ClearState();
        }

        /// <summary>
        /// Detaches the control from the panel before disposing it, then drops this tool from the
        /// temp list.
        /// </summary>
        private void Remove()
        {
            pannel.Controls.Remove(con);
            con.Dispose();
            temp.Remove(this);
        }
    }
}
