/*
 * A vision tool that builds an anisotropic HALCON shape model from edge contours the user picks,
 * and later finds that model in another tool's output image. To build a model, Draw takes a
 * rectangle into TRegion and GenXld extracts subpixel Canny edges inside it, along with filled
 * regions for hit-testing. Mouse clicks then choose CurrentXld, and AddXld or RemoveXld edit
 * XLD_Template. CreateShapeModel joins the chosen contours into a model, records its pose on the
 * current image in hv_Row1, hv_Column1 and hv_Angle1, and writes .shm and .bmp files. Method reads
 * the model back from ModelPath, searches the source image, draws each match and derives
 * outHomMat2D from the recorded pose. Search limits pass through clamping setters filled by
 * Afterdraw.
 */
using AutoMachineModel;
using HalconDotNet;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace AutoMachineDAL
{
    [Serializable]
    public class CtrlShapeModelTool : VisionTool
    {

        /// <summary>
        /// The rectangle from Draw; GetxldFromEdgesSubPix searches the whole image when it is null.
        /// </summary>
        [NonSerialized]
        public HObject TRegion;
        [NonSerialized]
        public HObject Xld;
        /// <summary>
        /// Entry i is the filled region of contour i+1 in Xld; HalconWind_HMouseUp uses this to map
        /// a click to a contour.
        /// </summary>
        [NonSerialized]
        public List<HObject> RegionsList;
        /// <summary>
        /// Contours chosen for the model, joined in list order by CreateShapeModel.
        /// </summary>
        [NonSerialized]
        public List<HObject> XLD_Template;
        [NonSerialized]
        public HObject CurrentXld;
        /// <summary>
        /// Holds a live handle only between ReadShapeModel or CreateAnisoShapeModelXld and the
        /// matching ClearShapeModel, and is empty otherwise.
        /// </summary>
        [NonSerialized]
        private HTuple ModelID;
        [NonSerialized]
        private HTuple  Hv_Score;
        [NonSerialized]
        public CtrlShapeModel con = null;
        /// <summary>
        /// The window's context menu, put aside during Draw and restored once a model is created or
        /// creation is refused.
        /// </summary>
        [NonSerialized]
        private ContextMenuStrip menuStrip;

        /// <summary>
        /// Pose of the new model on its own creation image; these fields are not marked
        /// NonSerialized, so Method can relate later matches to it.
        /// </summary>
        public HTuple hv_Row1;
        public HTuple hv_Column1;
        public HTuple hv_Angle1;

        /// <summary>
        /// Angles are kept in degrees and converted with TupleRad before each HALCON call. The
        /// extent passed is end minus start, so these defaults search -180° to 180°.
        /// </summary>
        private double angleAtart = -180;
        private double angleExtent = 180;
        /// <summary>
        /// The default scale limits of 1 allow no scaling on either axis.
        /// </summary>
        private double scaleMin_X = 1;
        private double scaleMax_X = 1;
        private double scaleMin_Y = 1;
        private double scaleMax_Y = 1;
        /// <summary>
        /// Taken from the control without clamping, unlike the angle, scale and match-count
        /// settings.
        /// </summary>
        private double MinScore =0.7;
        private double numMatches = 1;
        
        private String FromJobname;
        private String FromToolname;

        public String ModelPath;

        /// <summary>
        /// Canny smoothing and the low and high hysteresis thresholds, read from the control on
        /// each GenXld.
        /// </summary>
        int XldSmooth;
        int XldLow;
        int XldHigh;

        /// <summary>
        /// Keeps values strictly between -180 and 360 and replaces anything else with -180, so 400
        /// becomes -180. The double field is read back as an HTuple.
        /// </summary>
        public HTuple AngleAtart
        {
            get { return angleAtart; }
            set
            {
                if (value < 360 && value > -180)
                    angleAtart = value;
                else
                    angleAtart = -180;
            }
        }

        /// <summary>
        /// Falls back to 180. With a start of 10 and an end of 400, the end becomes 180, and Method
        /// searches 180 - 10 = 170°.
        /// </summary>
        public HTuple AngleExtent
        {
            get { return angleExtent; }
            set
            {
                if (value < 360 && value > -180)
                    angleExtent = value;
                else
                    angleExtent = 180;
            }
        }
        /// <summary>
        /// The four scale setters keep values strictly between 0.5 and 1.5 and replace anything
        /// else with 1, so 1.6 becomes 1 and 0.5 becomes 1.
        /// </summary>
        public HTuple ScaleMin_Y
        {
            get { return scaleMin_Y; }
            set
            {
                if (value < 1.5 && value > 0.5)
                    scaleMin_Y = value;
                else
                    scaleMin_Y = 1;
            }
        }
        public HTuple ScaleMin_X
        {
            get { return scaleMin_X; }
            set
            {
                if (value < 1.5 && value > 0.5)
                    scaleMin_X = value;
                else
                    scaleMin_X = 1;
            }
        }
        public HTuple ScaleMax_Y
        {
            get { return scaleMax_Y; }
            set
            {
                if (value < 1.5 && value > 0.5)
                    scaleMax_Y = value;
                else
                    scaleMax_Y = 1;
            }
        }
        public HTuple ScaleMax_X
        {
            get { return scaleMax_X; }
            set
            {
                if (value < 1.5 && value > 0.5)
                    scaleMax_X = value;
                else
                    scaleMax_X = 1;
            }
        }

        /// <summary>
        /// Keeps values strictly between 0 and 20 and turns 0 or 20 into 1; Method casts to int, so
        /// 2.7 searches for 2 matches.
        /// </summary>
        public double NumMatches
        {
            get { return numMatches; }
            set
            {
                if (value < 20 && value > 0)
                    numMatches = value;
                else
                    numMatches = 1;
            }
        }
       
        /// <summary>
        /// Creates the lists and empty handles and wires the control's events. TRegion and Xld stay
        /// unset until Init or the drawing steps fill them.
        /// </summary>
        public CtrlShapeModelTool()
        {
            RegionsList = new List<HObject>();
            XLD_Template = new List<HObject>();
            CurrentXld = new HObject();
            
            ModelID = new HTuple();
            Hv_Score = new HTuple();
  
            con = new CtrlShapeModel();

            con.SetChangeEvent += new CtrlShapeModel.SetChangeHandler(Afterdraw);
            con.DrawEvent += new CtrlShapeModel.DrawHandler(Draw);
            con.GenXldEvent += new CtrlShapeModel.ShowXldHandler(GenXld);
            con.AddXldEvent += new CtrlShapeModel.AddXldHandler(AddXld);
            con.RemoveXldEvent += new CtrlShapeModel.RemoveXldHandler(RemoveXld);
            con.RemoveAllXldEvent += new CtrlShapeModel.RemoveAllXldHandler(RemoveAllXld);
            con.RemoveEvent += new CtrlShapeModel.RemoveHandler(Remove);
            con.ShiftUPEvent += new CtrlShapeModel.ShiftUPhandler(ShiftUp);
            con.ShiftDownEvent += new CtrlShapeModel.ShiftDownhandler(ShiftDown);
            con.CreateModelEvent += new CtrlShapeModel.CreateModelHandler(CreateShapeModel);
            con.FindModelEvent += new CtrlShapeModel.FindModelHanler(Method);
            con.CheckJobListEvent += new CtrlShapeModel.CheckJobListhandler(CheckJobList);
            con.CheckToolListEvent += new CtrlShapeModel.CheckToolListhandler(CheckToolList);
            con1 = con;
            Control.CheckForIllegalCrossThreadCalls = false;
        }
        private void Remove()
        {
            pannel.Controls.Remove(con);
            temp.Remove(this);
        }
        /// <summary>
        /// Resets the drawing state and the model handle to empty objects, leaving ModelID with no
        /// live model.
        /// </summary>
        public override void Init()
        {
            if (con != null)
                con.ToolName = toolname;
            TRegion = new HObject();
            Xld = new HObject();
            RegionsList = new List<HObject>();
            XLD_Template = new List<HObject>();
            CurrentXld = new HObject();
            ModelID = new HTuple();
      
        }
        /// <summary>
        /// Does nothing until the window holds an image; the context menu is held in menuStrip
        /// while the rectangle is drawn.
        /// </summary>
        public override void Draw()
        {
            if (hwim1.Image == null)
                return;

            hwim1.SetColor(Color.Blue);
            menuStrip = hwim1.ContextMenuStrip;
            hwim1.ContextMenuStrip = null;
            hwim1.DrawModel = true;
            TRegion = null;

            double x1, y1, x2, y2;
            // Despite their names, x1 and y1 receive the row and column of the first corner, in
            // the order DrawRectangle1 returns them, and GenRectangle1 takes that same order.
            hwim1.HalconWindow.DrawRectangle1(out x1, out y1, out x2, out y2);
            HOperatorSet.GenRectangle1(out TRegion, x1, y1, x2, y2);
            hwim1.DispObj(TRegion, Color.LimeGreen);
            hwim1.DrawModel = false;
        }

        public override void Redraw()
        {
        }

        /// <summary>
        /// Values pass through the clamping setters here, so an out-of-range entry in the control
        /// is stored as its default.
        /// </summary>
        public override void Afterdraw()
        {
            toolenable = con.ToolEnable;
            AngleAtart = con.AngleStart;
            AngleExtent = con.AngleExtent;
            ScaleMin_X = con.ScaleMin_X;
            ScaleMax_X = con.ScaleMax_X;
            ScaleMin_Y = con.ScaleMin_Y;
            ScaleMax_Y = con.ScaleMax_Y;
            FromJobname = con.Cmb_Joblist.Text;
            FromToolname = con.Cmb_Toollist.Text;
            ModelPath = con.ModelPath;
            MinScore = con.MinScore;
            NumMatches = con.Num_Matches;
       
        }

        public override void Method()
        {
            LogHelper.WriteVisionLog(txtbox, toolname);
            try
            {
               
                // An unknown job or tool name leaves inputTool null; the IsSuccess read then
                // throws and ends in the catch block.
                VisionTool inputTool = ConfigVision.GetVisionToolByName(ConfigVision.GetVisionJobByName(FromJobname), FromToolname);
                if (!inputTool.IsSuccess)
                {
                    LogHelper.WriteVisionLog(txtbox, "输入图片为空");
                    IsSuccess = false;
                    con.State(IsSuccess);
                    return;
                }
           
                // Each run reads the model from the file at ModelPath, not from the model
                // CreateShapeModel just built.
                LogHelper.WriteVisionLog(txtbox, "加载模板");
                // A model that CreateShapeModel left live is freed before the file's model
                // replaces it.
                if (ModelID.Length != 0)
                    HOperatorSet.ClearShapeModel(ModelID);
                ModelID = new HTuple();
                HOperatorSet.ReadShapeModel(ModelPath, out ModelID);
                HObject Template;
                // Gets the model contours at pyramid level 1, relative to the model origin; they
                // are used only to draw the matches.
                HOperatorSet.GetShapeModelContours(out Template, ModelID, new HTuple(1));
                LogHelper.WriteVisionLog(txtbox, "开始搜索");
                HTuple hv_ScaleR, hv_ScaleC;
                // With the default -180 start and 180 end, the extent is 360° (about 6.283 rad).
                // The row scale limits come from the Y settings and the column limits from the X
                // ones. "max_deformation 10" lets matches differ from the model by up to 10
                // pixels.
                HOperatorSet.FindAnisoShapeModel(inputTool.outImage, ModelID, AngleAtart.TupleRad(), (AngleExtent - AngleAtart).TupleRad(),
                    ScaleMin_Y, ScaleMax_Y, ScaleMin_X, ScaleMax_X, MinScore, (int)NumMatches, 0.5,
                    new HTuple("least_squares").TupleConcat("max_deformation 10"), 0, 0.9,
                    out outRow, out outColumn, out outAngle, out hv_ScaleR, out hv_ScaleC, out Hv_Score);

                // The model is freed as soon as the search ends, because the contours and the
                // match tuples no longer need it.
                HOperatorSet.ClearShapeModel(ModelID);
                ModelID = new HTuple();

                if (Hv_Score.Length != 0)
                {
                    LogHelper.WriteVisionLog(txtbox, "显示结果");
                    for (int i = 0; i < Hv_Score.Length; i++)
                    {
                        HTuple homMat2D;
                        // Moves the model contours from the origin at angle 0 onto match i for
                        // display.
                        HOperatorSet.VectorAngleToRigid(0, 0, 0, outRow[i], outColumn[i], outAngle[i], out homMat2D);
                        // Maps the creation pose onto match i. It is overwritten on each pass, so
                        // after the loop it holds the last match. A pose of (100, 200, 0) matched
                        // at (150, 260, 0) gives a shift of 50 rows and 60 columns.
                        HOperatorSet.VectorAngleToRigid(hv_Row1, hv_Column1, hv_Angle1, outRow[i], outColumn[i],
                            outAngle[i], out outHomMat2D);
                        HObject ho_ContoursAffineTrans;
                        HOperatorSet.AffineTransContourXld(Template, out ho_ContoursAffineTrans, homMat2D);
                        hwim1.DispObj(ho_ContoursAffineTrans, Color.LimeGreen);
                        ho_ContoursAffineTrans.Dispose();
                    }
                    Template.Dispose();
                    IsSuccess = true;
                }
                else
                {
                    LogHelper.WriteVisionLog(txtbox, "未找到模板");
                    hwim1.DispMessage("未找到模板", 300, 20, 16, Color.Red, false);
                    Template.Dispose();
                    IsSuccess = false;
                }
                if (Hv_Score.Length>0)
                {
                    // Angles are passed to the control in degrees; when nothing is found, the
                    // result shows all zeros.
                    con.Result(outRow, outColumn, outAngle.TupleDeg(), Hv_Score, hv_ScaleR, hv_ScaleC);
                }
                else
                {
                    con.Result(0,0,0,0,0,0);
                }
          
                con.State(IsSuccess);
            }
            catch
            {
                // Any HALCON exception, or a missing input tool, ends up here and marks the run as
                // failed.
                LogHelper.WriteVisionLog(txtbox, "异常");
                IsSuccess = false;
                con.State(IsSuccess);
                // A zero length means there is no live handle, so there is nothing to clear.
                if (ModelID.Length != 0)
                    HOperatorSet.ClearShapeModel(ModelID);
            }

            LogHelper.WriteVisionLog(txtbox);
        }
        public override void Dispresult()
        {
        }
        /// <summary>
        /// Rebuilds the control after deserialization. SetValue takes toolname first and the Y
        /// scales before the X scales, an order unlike the constructor's wiring.
        /// </summary>
        public override void Recon()
        {
            con = new CtrlShapeModel();
            con.SetValue(toolname,toolenable, AngleAtart, AngleExtent, ScaleMin_Y, ScaleMax_Y, ScaleMin_X, ScaleMax_X, NumMatches, MinScore,
                FromJobname,FromToolname,ModelPath);
            con.SetChangeEvent += new CtrlShapeModel.SetChangeHandler(Afterdraw);
            con.DrawEvent += new CtrlShapeModel.DrawHandler(Draw);
            con.GenXldEvent += new CtrlShapeModel.ShowXldHandler(GenXld);
            con.AddXldEvent += new CtrlShapeModel.AddXldHandler(AddXld);
            con.RemoveXldEvent += new CtrlShapeModel.RemoveXldHandler(RemoveXld);
            con.RemoveAllXldEvent += new CtrlShapeModel.RemoveAllXldHandler(RemoveAllXld);
            con.RemoveEvent += new CtrlShapeModel.RemoveHandler(Remove);
            con.ShiftUPEvent += new CtrlShapeModel.ShiftUPhandler(ShiftUp);
            con.ShiftDownEvent += new CtrlShapeModel.ShiftDownhandler(ShiftDown);
            con.CreateModelEvent += new CtrlShapeModel.CreateModelHandler(CreateShapeModel);
            con.FindModelEvent += new CtrlShapeModel.FindModelHanler(Method);
            con.CheckJobListEvent += new CtrlShapeModel.CheckJobListhandler(CheckJobList);
            con.CheckToolListEvent += new CtrlShapeModel.CheckToolListhandler(CheckToolList);
            con1 = con;
            Control.CheckForIllegalCrossThreadCalls = false;
           
        }

        public override void Reset()
        {
            IsSuccess = false;
            con.ClearState();
        }

        /// <summary>
        /// Frees the old hit-test regions and then extracts contours from the image now in the
        /// window, not from the source tool.
        /// </summary>
        public void GenXld()
        {
            XldSmooth=con.XldSmooth;
            XldLow = con.XldLow;
            XldHigh = con.XldHigh;
            foreach (HObject ho in this.RegionsList)
            {
                ho.Dispose();
            }
            this.RegionsList.Clear();
            hwim1.DispImage(hwim1.Image);
            Xld = GetxldFromEdgesSubPix(hwim1.Image, TRegion, XldSmooth, XldLow, XldHigh);
            if (Xld != null)
            {

                HTuple End;
                HOperatorSet.CountObj(Xld, out End);
                // CountObj and SelectObj count from 1, so contour i ends up at list index i-1.
                for (int i = 1; i <= End.I; i += 1)
                {
                    HObject Xld_Temp;
                    HOperatorSet.SelectObj(Xld, out Xld_Temp, i);
                    HObject Region_Filled;
                    HOperatorSet.GenRegionContourXld(Xld_Temp, out Region_Filled, "filled");
                    hwim1.DispObj(Xld_Temp, Color.Blue);
                    Xld_Temp.Dispose();
                    RegionsList.Add(Region_Filled);
                }
                // Removing the handler first keeps repeated GenXld calls from attaching it more
                // than once; removing a delegate that is not attached does nothing.
                hwim1.HMouseUp -= new HMouseEventHandler(HalconWind_HMouseUp);
                hwim1.HMouseUp += new HMouseEventHandler(HalconWind_HMouseUp);
            }
        }
        private void HalconWind_HMouseUp(object sender, HMouseEventArgs e)
        {
            // Reacts only to a single left click; e.Y is used as the row and e.X as the column.
            if (e.Button == MouseButtons.Left && e.Clicks == 1)
            {
                if (RegionsList != null)
                {
                    for (int i = 0; i < RegionsList.Count; i++)
                    {
                        HTuple hv_Index;

                        HOperatorSet.GetRegionIndex(RegionsList[i], (int)e.Y, (int)e.X, out hv_Index);
                        // A non-empty index means the click fell inside this filled contour; the
                        // first hit wins, so where regions overlap the earlier contour is chosen.
                        if ((int)(new HTuple(hv_Index.TupleNotEqual(new HTuple()))) != 0)
                        {
                            // Restores the control's menu so that the chosen contour can be worked
                            // on.
                            hwim1.ContextMenuStrip = con.MenuStrip1;
                            HOperatorSet.SelectObj(Xld, out CurrentXld, i + 1);
                            hwim1.DispImage(hwim1.Image);
                            hwim1.DispObj(Xld, Color.Yellow);
                            foreach (HObject ho in XLD_Template)
                            {
                                hwim1.DispObj(ho, Color.Blue);
                            }
                            hwim1.DispObj(CurrentXld, Color.Red);
                            break;
                        }
                    }
                }
            }
        }

        /// 该方法是用于从图像中获取XLD轮廓
        private HObject GetxldFromEdgesSubPix(HObject ho_Image, HObject Limit_Region, double Smooth, double low, double high)
        {
            try
            {
                HObject ho_XldContours;
                HObject ho_SelectedXLD;


                // ReduceDomain replaces only the local ho_Image reference, so the Dispose below
                // frees the reduced copy and not the caller's image.
                if (Limit_Region != null)
                    HOperatorSet.ReduceDomain(ho_Image, Limit_Region, out ho_Image);
                HOperatorSet.EdgesSubPix(ho_Image, out ho_XldContours, "canny", Smooth, low, high);
                if (Limit_Region != null)
                    ho_Image.Dispose();
                // Keeps contours whose area is between 5 and 500000, which drops tiny edge
                // fragments.
                HOperatorSet.SelectShapeXld(ho_XldContours, out ho_SelectedXLD, "area", "and", 5, 500000);
                ho_XldContours.Dispose();

                return ho_SelectedXLD;
            }
            catch (Exception)
            {
                // Any HALCON error gives null, and GenXld then builds no regions.
                return null;
            }
        }

        /// <summary>
        /// Draws all contours in yellow, the current pick in red and the chosen ones last in blue,
        /// so a pick that is already added shows as blue.
        /// </summary>
        public void ShowXld()
        {
            hwim1.DispImage(hwim1.Image);
            hwim1.DispObj(Xld, Color.Yellow);
            hwim1.DispObj(CurrentXld, Color.Red);
            foreach (HObject ho in XLD_Template)
            {
                hwim1.DispObj(ho, Color.Blue);
            }
        }
        /// <summary>
        /// Adds the picked object itself and then empties CurrentXld, so a second Add without a new
        /// click adds an empty object.
        /// </summary>
        public void AddXld()
        {
            XLD_Template.Add(CurrentXld);
            ShowXld();
            CurrentXld = new HObject();
        }
        /// <summary>
        /// Matches on the HALCON object key and removes every equal entry; i-- makes the loop look
        /// again at the entry that shifted into slot i.
        /// </summary>
        public void RemoveXld()
        {
            for (int i = 0; i < XLD_Template.Count; i++)
            {
                if (XLD_Template[i].Key == CurrentXld.Key)
                {
                    XLD_Template.RemoveAt(i--);
                }
            }
            ShowXld();
        }
        public void RemoveAllXld()
        {
            XLD_Template.Clear();
            ShowXld();
        }
        /// <summary>
        /// The first try joins the chosen contours and frees any earlier model; its empty catch
        /// lets creation go on if that fails.
        /// </summary>
        public void CreateShapeModel()
        {
            hwim1.DrawModel = false;
            if (XLD_Template.Count > 0)
            {
                HObject ho_Contours = XLD_Template[0];
                try
                {
                    for (int i = 1; i < XLD_Template.Count; i++)
                        ho_Contours = ho_Contours.ConcatObj(XLD_Template[i]);
                    hwim1.DispObj(ho_Contours, Color.Purple);
                    HOperatorSet.ClearShapeModel(ModelID);
                    ModelID = new HTuple();

                }
                catch
                {

                }

                try
                {
                    // The "auto" values let HALCON pick the pyramid levels, angle step, both scale
                    // steps and optimization; polarity is ignored and the minimum contrast is 5.
                    HOperatorSet.CreateAnisoShapeModelXld(ho_Contours, "auto", AngleAtart.TupleRad(), (AngleExtent - AngleAtart).TupleRad(), "auto", ScaleMin_Y, ScaleMax_Y, "auto",
                    ScaleMin_X, ScaleMax_X, "auto", "auto", "ignore_local_polarity", 5, out ModelID);
                    // GenXld runs before TRegion is disposed, because it still reads the
                    // rectangle.
                    XLD_Template.Clear();

                    GenXld();
                    TRegion.Dispose();

                    HTuple hv_Scale, hv_Score;
                    // Searching the creation image at a fixed scale of 1 records the reference
                    // pose in hv_Row1, hv_Column1 and hv_Angle1; both scale outputs go to hv_Scale
                    // and are not used.
                    HOperatorSet.FindAnisoShapeModel(hwim1.Image, ModelID, AngleAtart.TupleRad(), (AngleExtent - AngleAtart).TupleRad(),
                        1, 1, 1, 1, 0.5, 1, 0.5, "least_squares", 0, 0.9, out hv_Row1, out hv_Column1, out hv_Angle1,
                        out hv_Scale,out hv_Scale, out hv_Score);

                    HObject Template;
                    HOperatorSet.GetShapeModelContours(out Template, ModelID, new HTuple(1));

                    // For job J1 and tool T1, this gives AppPath\Vision\J1\T1.shm, with the image
                    // saved beside it as T1.bmp.
                    string FullModelPath = FolderHelper.AppPath + "\\Vision\\" + JobName + "\\" + toolname + ".shm";
                    string ImagePath = FolderHelper.AppPath + "\\Vision\\" + JobName + "\\" + toolname + ".bmp";
                    HOperatorSet.WriteShapeModel(ModelID, new HTuple(FullModelPath));
                    HOperatorSet.WriteImage(hwim1.Image, "bmp", 0, ImagePath);
                    // Removing AppPath and one separator leaves Vision\J1\T1.shm; the tool takes
                    // this value into ModelPath only when Afterdraw runs.
                    con.ModelPath = FullModelPath.Remove(0, FolderHelper.AppPath.Length+1);
                    hwim1.DispMessage("模板创建成功！", "image", 100, 100, "green", "false");
                    if (menuStrip != null)
                        hwim1.ContextMenuStrip = menuStrip;
                }
                catch (Exception ex)
                {
                    LogHelper.WriteErrorLog(ex);
                }
            }
            else
            {
                // With no contours chosen, no model is built and the context menu is given back.
                hwim1.DispMessage("请在此处添加模板", "image", 100, 100, "red", "false");
                System.Windows.Forms.MessageBox.Show("没有选择任何XLD作为模板！");
                HOperatorSet.SetColor(hwim1.HalconID, "red");
                hwim1.ContextMenuStrip = menuStrip;
            }
        }

        public void CheckJobList()
        {
            con.Cmb_Joblist.Items.Clear();
            foreach (var item in ConfigManager.Instance.ConfigVision.VisionJobs)
            {
                con.Cmb_Joblist.Items.Add(item.JobName);
            }
        }
        /// <summary>
        /// Uses the job name saved by the last Afterdraw, so that name must refer to an existing
        /// job.
        /// </summary>
        public void CheckToolList()
        {
            con.Cmb_Toollist.Items.Clear();
            foreach (var item in ConfigVision.GetVisionJobByName(FromJobname).ToolList)
            {
                con.Cmb_Toollist.Items.Add(item.toolname);
            }
        }
    }
}
