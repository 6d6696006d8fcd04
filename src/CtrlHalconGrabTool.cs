/*
 * Wraps a HALCON frame grabber behind a CtrlHalconGrab control as a vision tool. It opens and
 * closes the camera, runs a live-view thread, grabs single frames, or reads image files instead of
 * grabbing. The control's events call back into this class: setting changes go through Afterdraw,
 * the button presses go to OpenCamera and GrapImage, and the image event runs Method. Method
 * either opens the grabber when needed and calls SnapImage, or reads a file. The handle
 * hv_AcqHandle, the live thread and the two loop flags are shared state; a null handle means no
 * grabber is open, and StopCamera ends the thread before it closes the handle.
 */
using AutoMachineModel;
using HalconDotNet;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Threading;

namespace AutoMachineDAL
{
    /// <summary>
    /// Only the plain settings fields are serialized. The handle, image size, thread, flags and
    /// control are NonSerialized, so they come back empty after binary deserialization and Recon
    /// has to build a new control.
    /// </summary>
    [Serializable]
    public class CtrlHalconGrabTool : VisionTool
    {
        /// <summary>
        /// Null means closed. The constructor and StopCamera null it, OpenCamera and Method fill
        /// it, and GrapImage and SnapImage test it before grabbing.
        /// </summary>
        [NonSerialized]
        private HTuple hv_AcqHandle = new HTuple(); //相机句柄

        /// <summary>
        /// Size of the last grabbed frame, rewritten by GetImageSize after every grab.
        /// </summary>
        [NonSerialized]
        private HTuple width;

        [NonSerialized]
        private HTuple height;

        /// <summary>
        /// Keeps the Grap loop alive, while m_bRun decides whether each pass grabs; Stopgrap and
        /// StopCamera clear both.
        /// </summary>
        [NonSerialized]
        private bool m_bShowFlag = false;       //显示线程的开关变量

        [NonSerialized]
        private bool m_bRun = false;            //采集线程开关变量

        /// <summary>
        /// When true, Method reads an image file through the control instead of using the camera.
        /// </summary>
        private bool check_mode;

        /// <summary>
        /// Selects the fixed SaperaLT grabber setup instead of the interface and device chosen in
        /// the control.
        /// </summary>
        private bool dalsaSdk;

        private string ImagePath;

        /// <summary>
        /// Public so it serializes; it is copied from the control before opens and grabs, and Recon
        /// hands it back.
        /// </summary>
        public string camerainterface;

        public string cameraID;

        /// <summary>
        /// When true, SnapImage writes ExposureTime to the grabber's "ExposureTime" parameter
        /// before each single grab.
        /// </summary>
        public bool SetExposureTime;

        public double ExposureTime;

        [NonSerialized]
        public CtrlHalconGrab con;

        /// <summary>
        /// Thread running Grap, kept so that Stopgrap and StopCamera can abort and join it.
        /// </summary>
        [NonSerialized]
        private Thread hThread;//线程

        /// <summary>
        /// Recon repeats this same event wiring, so any new handler must be added in both places;
        /// con1 receives the same control.
        /// </summary>
        public CtrlHalconGrabTool()
        {
            con = new CtrlHalconGrab();
            con.SetChangeEvent += this.Afterdraw; //变化事件
            con.RemoveEvent += Remove;
            con.ShiftUPEvent += ShiftUp;
            con.ShiftDownEvent += ShiftDown;
            con.OpenCameraChangeEvent += OpenCamera;
            con.GrapImageChangeEvent += GrapImage;
            con.CameraIDChangeEvent += GetCameraIDList;
            con.ImgChangeEvent += this.Method;//回调方法
            con1 = con;
            // Overrides the field initializer so the camera counts as closed and Method opens it
            // on the first run.
            hv_AcqHandle = null;
            // Cross-thread checks are turned off for every control in the process.
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        private static readonly object locker = new object();


        /// <summary>
        /// Detaches the control from the panel and drops this tool from the temp list.
        /// </summary>
        private void Remove()
        {
            pannel.Controls.Remove(con);
            temp.Remove(this);
        }

        /// <summary>
        /// Fills the control's device list for the selected interface and remembers the interface
        /// and ID; HALCON errors are shown in a message box and not rethrown.
        /// </summary>
        private void GetCameraIDList()
        {
            try
            {
                HTuple information,deviceList;
                HOperatorSet.InfoFramegrabber(con.CameraInterface, "device", out information,out deviceList);
                con.CameraIDlist = deviceList;
                camerainterface = con.CameraInterface;
                cameraID = con.CameraID;
            }
            catch(HalconException ex)
            {
                MessageBox.Show(ex.Message);
            }
           

        }

        /// <summary>
        /// Works as a toggle keyed on the button caption. While it reads 打开相机 the grabber is opened
        /// and asynchronous acquisition is started. Otherwise StopCamera closes the grabber and
        /// both captions are reset.
        /// </summary>
        private void OpenCamera()
        {
            // Short pause before opening or closing the camera.
            Thread.Sleep(100);//加个短暂等待，不然会在按下按键的时候开关情况不显示
            try
            {
                if (con.OpenCamera == "打开相机")
                {
                    if (dalsaSdk)
                    {
                        // This branch ignores the control's interface and ID and always uses the
                        // fixed configuration file and board name.
                        HOperatorSet.OpenFramegrabber(
                        "SaperaLT", //Name
                        1,//HorizontalResolution
                        1,//VerticalResolution
                        0,//ImageWidth
                        0,//ImageHeight
                        0,//StartRow
                        0,//StartColumn
                        "default",//Field
                        8,//BitsPerChannel
                        "default",//ColorSpace               
                        -1,//Generic
                        "false",//ExternalTrigger
                        "C:/Program Files/Teledyne DALSA/Sapera/CamFiles/DALSA.ccf",//CameraType
                        "Xtium-CL_MX4_1",//Device
                        -1,//Port
                        -1,//LineIn
                        out hv_AcqHandle);
                    }
                    else
                    {
                        //打开image采集卡函数//
                        HOperatorSet.OpenFramegrabber(
                       con.CameraInterface, 0, 0, 0, 0, 0, 0, "default", -1, "default", -1, "false", "default", con.CameraID, 0, -1, out hv_AcqHandle);
                    }

                    // Acquisition starts and the caption switches only if the handle tests true;
                    // otherwise the method returns with the caption unchanged.
                    if (hv_AcqHandle)
                    {
                        //开启image采集卡采集图像               
                        HOperatorSet.GrabImageStart(hv_AcqHandle, -1);
                        con.OpenCamera = "关闭相机";
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    // Closing also aborts the live thread, so the grab caption is reset as well.
                    StopCamera();
                    con.OpenCamera = "打开相机";
                    con.GrapImage = "连续采集";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // A grabber that opened but did not start is closed again.
                StopCamera();
                con.OpenCamera = "打开相机";
                con.GrapImage = "连续采集";
                con.State(false);
            }
        }

        /// <summary>
        /// Toggles live view. A running loop is stopped; otherwise a new thread runs Grap, but only
        /// while a grabber is open, so with no handle the press does nothing.
        /// </summary>
        private void GrapImage()
        {
            camerainterface = con.CameraInterface;
            cameraID = con.CameraID;
            if (m_bRun)
            {
                Stopgrap();
                con.GrapImage = "连续采集";
            }
            else
            {
                if (hv_AcqHandle != null)
                {
                    // Set before the thread starts, so a second press stops it.
                    m_bRun = true;
                    //采集线程
                    hThread = new Thread(Grap);
                    hThread.Start();
                }
            }
        }

        /// <summary>
        /// Waits for the aborted thread to end, so no grab of it runs on beside the caller's.
        /// Clearing both flags after Abort also matters when the thread is between loop passes.
        /// </summary>
        private void Stopgrap()
        {
            if(hThread!=null) { hThread.Abort(); hThread.Join(); }
            m_bShowFlag = false;
            m_bRun = false;
        }

        /// <summary>
        /// Body of the live-view thread. One synchronous grab shows a first frame, then each pass
        /// grabs asynchronously, waits 50 ms and sends the frame to the UI thread, until
        /// m_bShowFlag is cleared. HALCON errors inside the loop are swallowed, so a failed grab
        /// only skips that pass.
        /// </summary>
        private void Grap()
        {
            m_bShowFlag = true;
            m_bRun = true;

            // Each grab creates a new HALCON object, so the previous frame is disposed before
            // outImage is replaced.
            if (outImage != null)
            {
                outImage.Dispose();
            }


            try
            {
                HOperatorSet.GrabImage(out outImage, hv_AcqHandle);
                HOperatorSet.GetImageSize(outImage, out width, out height);
                // Invoke runs the display on the control's UI thread and blocks until it is done.
                con.Invoke((Action)(() => hwim1.DispImage(outImage)));

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            while (m_bShowFlag)
            {
                try
                {
                    if (m_bRun)
                    {
                        if (outImage != null)
                        {
                            outImage.Dispose();
                        }

                        HOperatorSet.GrabImageAsync(out outImage, hv_AcqHandle, -1);
                        HOperatorSet.GetImageSize(outImage, out width, out height);
                        // The 50 ms pause caps live view at about 20 frames per second, less any
                        // time spent in the grab itself.
                        Thread.Sleep(50);
                        // The control and the window are the UI thread's, and a frame queued
                        // there shows only while the loop still runs.
                        con.Invoke((Action)(() => { if (m_bRun) { con.GrapImage = "停止采集"; hwim1.DispImage(outImage); } }));
                    }
                }

                catch (HalconException)
                {

                }

            }
        }


        /// <summary>
        /// Single-shot grab called from Method. It stops live view, applies exposure if set, grabs
        /// synchronously, shows the frame and resets the grab caption. Any failure sets IsSuccess
        /// to false instead of throwing. With no open grabber it does nothing, and IsSuccess keeps
        /// the caller's value.
        /// </summary>
        private void SnapImage()
        {
            try
            {
                camerainterface = con.CameraInterface;
                cameraID = con.CameraID;
                if (hv_AcqHandle != null)
                {
                    // Live view must end first, because the thread grabs into the same outImage
                    // through the same handle.
                    Stopgrap();
                    if (SetExposureTime)
                    {
                        HOperatorSet.SetFramegrabberParam(hv_AcqHandle, "ExposureTime", ExposureTime);
                    }

                    if (outImage != null)
                    {
                        outImage.Dispose();
                    }

                    try
                    {
                        // One retry after 200 ms; a second failure reaches the outer catch, which
                        // fails the run.
                        HOperatorSet.GrabImage(out outImage, hv_AcqHandle);
                        HOperatorSet.GetImageSize(outImage, out width, out height);

                    }
                    catch
                    {
                        System.Threading.Thread.Sleep(200);
                        HOperatorSet.GrabImage(out outImage, hv_AcqHandle);
                        HOperatorSet.GetImageSize(outImage, out width, out height);

                    }

                    hwim1.DispImage(outImage);

                    // Stopgrap has ended live view, so the caption goes back to the
                    // continuous-grab label.
                    con.GrapImage = "连续采集";
                }
            }
            catch (Exception)
            {
                IsSuccess = false;
            }
        }


        /// <summary>
        /// Passes the tool name to the control when one exists.
        /// </summary>
        public override void Init()
        {
            if (con != null)
            {
                con.ToolName = toolname;
            }
        }

        /// <summary>
        /// Runs on the control's change event. It copies every setting into this tool's fields,
        /// which are the values that serialize and that Recon passes back.
        /// </summary>
        public override void Afterdraw()
        {
            toolenable = con.ToolEnable;
            check_mode = con.Check_mode;
            ImagePath = con.ImgFolder;
            dalsaSdk = con.DalsaSdk;
            camerainterface = con.CameraInterface;
            cameraID = con.CameraID;
            SetExposureTime = con.SetExposureTime;
            ExposureTime = con.ExposureTime;
        }
        /// <summary>
        /// Run step of the tool, also fired by the control's image event. IsSuccess starts true and
        /// each failure path clears it. The result then goes to the control and the log, and the
        /// window is cleared on failure.
        /// </summary>
        public override void Method()
        {
            HTuple hv_Sec1, hv_Sec2;
            HOperatorSet.CountSeconds(out hv_Sec1);
            IsSuccess = true;
            LogHelper.WriteVisionLog(txtbox, toolname);

            if (!check_mode) // 抓图
            {

                LogHelper.WriteVisionLog(txtbox, "相机拍照");                
                try
                {
                    // An empty interface means no camera is chosen, unless the DALSA path is on,
                    // which does not use it.
                    if (con.CameraInterface != "" || dalsaSdk) //不为空进行下一步
                    {
                        camerainterface = con.CameraInterface;//相机接口为空表示未选中，停止进行下一步
                        cameraID = con.CameraID;
                        // The grabber is opened here only when both the handle and the caption
                        // show it closed; in every other case SnapImage uses the handle as it is.
                        if (hv_AcqHandle == null && con.OpenCamera == "打开相机")
                        {
                            if (dalsaSdk)
                            {
                                HOperatorSet.OpenFramegrabber(
                                "SaperaLT", //Name
                                1,//HorizontalResolution
                                1,//VerticalResolution
                                0,//ImageWidth
                                0,//ImageHeight
                                0,//StartRow
                                0,//StartColumn
                                "default",//Field
                                8,//BitsPerChannel
                                "default",//ColorSpace               
                                -1,//Generic
                                "false",//ExternalTrigger
                                "C:/Program Files/Teledyne DALSA/Sapera/CamFiles/DALSA.ccf",//CameraType
                                "Xtium-CL_MX4_1",//Device
                                -1,//Port
                                -1,//LineIn
                                out hv_AcqHandle);
                            }
                            else
                            {
                                //打开image采集卡函数//
                                HOperatorSet.OpenFramegrabber(
                                camerainterface, 0, 0, 0, 0, 0, 0, "default", -1, "default", -1, "false", "default", cameraID, 0, -1, out hv_AcqHandle);
                            }

                            //开启image采集卡采集图像
                            HOperatorSet.GrabImageStart(hv_AcqHandle, -1);
                            con.OpenCamera = "关闭相机";
                            // Gives the acquisition that has just started 500 ms before the first
                            // synchronous grab.
                            System.Threading.Thread.Sleep(500);
                            SnapImage();
                        }
                        else
                        {
                            SnapImage();
                        }
                    }
                    else
                    {
                        LogHelper.WriteVisionLog(txtbox, "相机接口为空");
                        // Removes the shown image so that no earlier frame stays visible after the
                        // failure.
                        hwim1.Image = null;
                        IsSuccess = false;

                    }
                }
                catch (Exception se)
                {
                    LogHelper.WriteVisionLog(txtbox, "异常");
                    IsSuccess = false;
                    System.Windows.Forms.MessageBox.Show(se.ToString(), "err");
                }
            }
            else // 读取图片
            {
                try
                {
                    LogHelper.WriteVisionLog(txtbox, "读取本地图片");
                    con.GetImagePath();
                    // A null path or an image that cannot be read makes the run fail.
                    if ( con.ImgPath != null)
                    {
                        if (outImage != null)
                        {
                            outImage.Dispose();
                        }
                        HOperatorSet.ReadImage(out outImage, con.ImgPath);                       
                        hwim1.DispImage(outImage);
                        // Called only after a successful read.
                        con.ImageIndexAdd();
                    }
                    else
                    {
                        IsSuccess = false;
                    }
                }
                catch
                {
                    IsSuccess = false;
                }
            }
            con.State(IsSuccess);
            if (IsSuccess)
            {
                LogHelper.WriteVisionLog(txtbox, "抓图成功");
            }
            else
            {
                LogHelper.WriteVisionLog(txtbox, "抓图失败");
                // Failure clears the HALCON window, so no old frame stays on screen.
                HOperatorSet.ClearWindow(hwim1.HalconID);
            }
            LogHelper.WriteVisionLog(txtbox);//换行
            HOperatorSet.CountSeconds(out hv_Sec2);
            // Seconds are turned into milliseconds; for example, 10.000 and 10.0425 give 0.0425 ×
            // 1000 = "42.50ms".
            string MatTime = ((hv_Sec2 - hv_Sec1) * 1000).TupleString("0.2f") + "ms";
            Console.WriteLine(MatTime);           
        }

        /// <summary>
        /// Creates a new control, loads it from the stored fields in SetValue's argument order, and
        /// wires the same handlers as the constructor. Unlike the constructor, it leaves
        /// hv_AcqHandle untouched.
        /// </summary>
        public override void Recon()
        {
            con = new CtrlHalconGrab();
            con.SetValue(camerainterface, cameraID, check_mode, toolenable, toolname, ImagePath, SetExposureTime, ExposureTime,dalsaSdk);

            con.SetChangeEvent += this.Afterdraw; //变化事件
            con.RemoveEvent += Remove;
            con.ShiftUPEvent += ShiftUp;
            con.ShiftDownEvent += ShiftDown;
            con.OpenCameraChangeEvent += OpenCamera;
            con.GrapImageChangeEvent += GrapImage;
            con.CameraIDChangeEvent += GetCameraIDList;
            con.ImgChangeEvent += this.Method;//回调方法
            con1 = con;
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        /// <summary>
        /// Marks the tool as not succeeded and clears the state shown on the control.
        /// </summary>
        public override void Reset()
        {
            IsSuccess = false;
            con.ClearState();
        }

        /// <summary>
        /// Stops live view the same way Stopgrap does, then closes the grabber and nulls the handle
        /// so that the next run reopens it. Errors are shown; if closing throws, the handle is
        /// kept.
        /// </summary>
        public override void StopCamera()
        {
            try
            {
                if (hThread != null) { hThread.Abort(); hThread.Join(); }
                m_bShowFlag = false;
                m_bRun = false;
                if (hv_AcqHandle != null)
                {
                    //关闭相机           
                    HOperatorSet.CloseFramegrabber(hv_AcqHandle);
                    hv_AcqHandle = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

    }
}
