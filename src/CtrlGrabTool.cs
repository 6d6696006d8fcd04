  /*
   * Acquires one image per run for a vision tool, either from the camera named in camerainterface
   * or from a local image folder when check mode is set, and shows it in the tool's Halcon window.
   * A CtrlGrab control drives the tool through events: its handlers open or close the camera,
   * toggle a background live-grab loop, refill the camera list, copy settings back into fields and
   * call Method. Method and the live loop share outImage and the camera. SnapImage stops the loop
   * before it grabs. The control is not serialized, so Recon must rebuild it and rewire the same
   * handlers after loading.
   */
  using System;
  using System.Threading;
  using HalconDotNet;
  using AutoMachineModel;
  using System.Windows.Forms;

  namespace AutoMachineDAL
  {
      [Serializable]
      public class CtrlGrabTool : VisionTool
      {
          #region 变量定义
          [NonSerialized]
          HTuple width;
          [NonSerialized]
          HTuple height;

          /// <summary>
          /// True while the live-grab loop should keep running. Because it is not serialized, it
          /// starts false after loading.
          /// </summary>
          [NonSerialized]
          bool m_bShowFlag;

          /// <summary>
          /// When true, Method reads the next file from the control's image folder instead of using
          /// the camera.
          /// </summary>
          private bool  check_mode;
          private string ImagePath;
          /// <summary>
          /// Camera name as chosen in the control. The Camera property resolves it again on each
          /// access, so changing this switches cameras.
          /// </summary>
          public string camerainterface;
          public string cameraID;
          public Boolean SetExposureTime;
          public double ExposureTime;

          private Camera Camera => ConfigCamera.GetCameraByName(camerainterface);

          private static readonly object locker = new object();
          [NonSerialized]
          public CtrlGrab con;//控件
          [NonSerialized]
          private Thread hThread;
          #endregion

          public CtrlGrabTool()
          {
              m_bShowFlag = false;
              con = new CtrlGrab();
              con.SetChangeEvent += Afterdraw;
              con.RemoveEvent += Remove;
              con.ShiftUPEvent += ShiftUp;
              con.ShiftDownEvent += ShiftDown;
              con.CheckCameraListEvent += GetCamera;
              con.OpenCameraChangeEvent += OpenCamera;
              con.GrapImageChangeEvent += GrapImage;
              con.ImgChangeEvent += Method;
              // The same control is also stored in con1.
              con1 = con;
              // Cross-thread checks are turned off for every control in the process.
              Control.CheckForIllegalCrossThreadCalls = false;
          }

          private void Remove()
          {
              // Detaches the control from the panel and drops this tool from the temp list.
              pannel.Controls.Remove(con);
              temp.Remove(this);
          }

          /// <summary>
          /// 握手判断相机是否打开相机 若打开则关闭相机 关闭则打开相机
          /// </summary>
          private void OpenCamera()
          {
              Thread.Sleep(100);
              try
              {
                    // Acts as a toggle. A closed camera is opened, and an open one has its live
                    // loop stopped and is closed. The button text changes only if the connection
                    // state actually changed.
                    if (!Camera.IsConnected)
                    {
                        CameraHelper.OpenCamera(Camera);

                        if (Camera.IsConnected)
                        {
                            con.OpenCamera = "关闭相机";
                        }
                    }
                    else
                    {
                        StopCamera();
                        if (!Camera.IsConnected)
                        {
                            con.OpenCamera = "打开相机";
                        }
                        // StopCamera has ended any live loop, so the grab button is reset in
                        // either case.
                        con.GrapImage = "连续采集";
                    }
              }
              catch (Exception msg)
              {
                  // On an error the control is put back to the closed, not-grabbing and failed
                  // display.
                  MessageBox.Show(msg.Message);
                  con.OpenCamera = "打开相机";
                  con.GrapImage = "连续采集";
                  con.State(false);
              }
          }
          /// <summary>
          /// 判断是否需要打开相机，打开相机连续采集，关闭连续采集
          /// </summary>
          private void GrapImage()
          {
              // The current selection is read first so that Camera resolves to the camera the user
              // picked.
              camerainterface = con.CameraInterface.Text;
              if (!Camera.IsConnected)
              {
                  // A closed camera is opened, then gets 200 ms before the first grab.
                  CameraHelper.OpenCamera(Camera);
                  con.OpenCamera = "关闭相机";
                  Thread.Sleep(200);
              }
              // A second press while the loop runs stops it. Otherwise the flag is set and a new
              // thread is started, replacing the previous thread reference.
              if (m_bShowFlag)
              {
                  Stopgrap();
                  con.GrapImage = "连续采集";
              }
              else
              {
                  m_bShowFlag = true;
                  hThread = new Thread(Grap);
                  hThread.Start();
              }
          }
          /// <summary>
          /// 终止线程关闭连续采集模式
          /// </summary>
          private void Stopgrap()
          {
              // hThread stays null until the first live grab, so there may be no thread to end.
              if (hThread != null)
              {
                  hThread.Abort();
                  hThread.Join();
              }
              m_bShowFlag = false;
          }
          /// <summary>
          /// 线程中不断循环采集图片
          /// </summary>
          private void Grap()
          {
              // GrapImage sets the flag before it starts this thread, so a second press stops it.
              // Stopgrap and StopCamera end the loop by aborting the thread, waiting for its end
              // and clearing the flag.
              m_bShowFlag = true;
              while (m_bShowFlag)
              {
                  try
                  {
                        if (Camera.IsConnected)
                        {
                            // On each pass the previous outImage is disposed unless it is the
                            // camera's own image object, and outImage then takes Camera.Image by
                            // reference.
                            CameraHelper.GrabImage(Camera);

                            if (outImage != null && !ReferenceEquals(outImage, Camera.Image))
                            {
                                outImage.Dispose();
                            }
                            outImage = Camera.Image;
                            // The 50 ms pause limits the loop to at most 20 passes per second,
                            // fewer once grab time is added.
                            Thread.Sleep(50);
                            // The control and the window are the UI thread's, and a frame queued
                            // there shows only while the loop still runs.
                            con.Invoke((Action)(() => { if (m_bShowFlag) { con.GrapImage = "停止采集"; hwim1.DispImage(outImage); } }));
                        }
                  }
                  catch { }
              }
          }
          /// <summary>
          /// 相机抓拍
          /// </summary>
          private void SnapImage()
          {
              try
              {
                  camerainterface = con.CameraInterface.Text;
                  // The live loop is ended first so that only this snap uses the camera.
                  Stopgrap();
                  // Exposure is written only for USB cameras, and only when SetExposureTime is
                  // enabled.
                  if (Camera.CameraType == CameraType.USB)
                  {
                      if (SetExposureTime)
                      {
                          HOperatorSet.SetFramegrabberParam(Camera.Hv_AcqHandle, "ExposureTime", ExposureTime);
                      }
                  }

                  // Grabing is set before the grab starts. The loop below polls every 5 ms with no
                  // time limit, so it returns only once Grabing turns false.
                  Camera.Grabing = true;
                  CameraHelper.GrabImage(Camera);
                  // The camera's live image, which continuous mode left in outImage, is not disposed.
                  if (outImage != null && !ReferenceEquals(outImage, Camera.Image))
                  {
                      outImage.Dispose();
                  }

                  while (Camera.Grabing)
                  {
                      Thread.Sleep(5);
                  }
                  Thread.Sleep(1);
                  // The tool keeps a clone, so later grabs that replace Camera.Image do not change
                  // this run's output. The window shows the camera's image directly.
                  outImage = Camera.Image.Clone();
                  hwim1.DispImage(Camera.Image);
                  con.GrapImage = "连续采集";
              }
              catch
              {
                  // Any failure marks the run unsuccessful. Method then reports it and clears the
                  // window.
                  IsSuccess = false;
              }
          }

          /// <summary>
          /// 获取相机列表
          /// </summary>
          public void GetCamera()
          {
              // The list is cleared and refilled in configuration order, so repeated requests do
              // not add duplicate entries.
              con.CameraInterface.Items.Clear();
              var list = (ConfigManager.Instance.ConfigCamera).CameraList;
              foreach (var item in list)
              {
                  con.CameraInterface.Items.Add(item.CameraName);
              }
          }

          /// <summary>
          /// Copies the tool name to the control when one exists.
          /// </summary>
          public override void Init()
          {
              if (con != null)
              {
                  con.ToolName = this.toolname;
              }
          }
          /// <summary>
          /// 获取控件上的参数
          /// </summary>
          public override void Afterdraw()
          {
              // Copies the control's values into the serialized fields, which is how they survive
              // saving and are restored by Recon.
              toolenable = con.ToolEnable;
              check_mode = con.Check_mode;
              ImagePath = con.ImgFolder;
              camerainterface = (con.CameraInterface.Text);
              SetExposureTime = con.SetExposureTime;
              ExposureTime = con.ExposureTime;
          }

          public override void Method()
          {
              #region
              HTuple t1, t2;
              HOperatorSet.CountSeconds(out t1);
              // IsSuccess starts true, and each failure path below sets it false.
              IsSuccess = true;
              LogHelper.WriteVisionLog(txtbox, toolname);
              if (!check_mode)
              {
                  LogHelper.WriteVisionLog(txtbox, "相机拍照");                    
                  try
                  {
                        // An empty camera name is treated as a failure and the displayed image is
                        // cleared.
                        if (con.CameraInterface.Text != "")
                        {
                            camerainterface = (con.CameraInterface.Text);

                            if (Camera.IsConnected == false)
                            {
                                // Exceptions from opening or snapping land in the catch below and
                                // mark the run failed.
                                CameraHelper.OpenCamera(Camera);
                                // A camera that did not open has no frame to wait for.
                                if (!Camera.IsConnected)
                                    throw new InvalidOperationException("相机打开失败");
                                con.OpenCamera = "关闭相机";
                                // A freshly opened camera gets 200 ms before the snap, the same
                                // wait GrapImage uses.
                                Thread.Sleep(200);
                                SnapImage();
                            }
                            else
                            {
                                SnapImage();
                                //抓取图像
                            }                            
                        }
                        else
                        {
                            LogHelper.WriteVisionLog(txtbox, "相机接口为空");
                            hwim1.Image = null;
                            IsSuccess = false;
                        }
                  }
                    catch (Exception e)
                  {
                        LogHelper.WriteErrorLog(e);
                      LogHelper.WriteVisionLog(txtbox, "异常");
                      IsSuccess = false;
                  }
              }
              else
              {
                  try
                  {
                      LogHelper.WriteVisionLog(txtbox, "读取本地图片");
                      // The control picks the current file. A null ImgPath means none was found,
                      // which fails the run.
                      con.GetImagePath();
                      if (con.ImgPath != null)
                      {
                          // The previous image is disposed before ReadImage replaces it.
                          if (outImage != null)
                          {
                              outImage.Dispose();
                          }
                          HOperatorSet.ReadImage(out outImage, con.ImgPath);
                          hwim1.DispImage(outImage);
                          // Advances the control's index, so the next run reads the next file.
                          con.ImageIndexAdd();
                      }
                      else
                      {
                          IsSuccess = false;
                      }
                  }
                  catch (Exception e)
                  {
                        LogHelper.WriteErrorLog(e);
                        IsSuccess = false;
                  }
              }
              // The control's status follows the result, and on failure the window is cleared as
              // well.
              con.State(IsSuccess);
              if (IsSuccess)
              {
                  LogHelper.WriteVisionLog(txtbox, "抓图成功");
              }
              else
              {
                  LogHelper.WriteVisionLog(txtbox, "抓图失败");
                  HOperatorSet.ClearWindow(hwim1.HalconID);
              }
              LogHelper.WriteVisionLog(txtbox);
              HOperatorSet.CountSeconds(out t2);
              // CountSeconds returns seconds, so the difference is scaled to milliseconds with two
              // decimals. For example, 0.01234 s becomes "12.34ms". The result is written only to
              // the console.
              string MatTime = ((t2 - t1) * 1000).TupleString("0.2f") + "ms";
              Console.WriteLine(MatTime);
              #endregion
          }

          /// <summary>
          /// 供反序列化调用
          /// </summary>
          public override void Recon()
          {
              // After loading, con is null. It is rebuilt from the saved fields and given the same
              // handlers as in the constructor.
              con = new CtrlGrab();
              con.SetValue(camerainterface, check_mode, toolenable, toolname, ImagePath, SetExposureTime, ExposureTime);
              con.SetChangeEvent += Afterdraw;
              con.RemoveEvent += Remove;
              con.ShiftUPEvent += ShiftUp;
              con.ShiftDownEvent += ShiftDown;
              con.CheckCameraListEvent += GetCamera;
              con.OpenCameraChangeEvent += OpenCamera;
              con.GrapImageChangeEvent += GrapImage;
              con.ImgChangeEvent += Method;
              con1 = con;
              Control.CheckForIllegalCrossThreadCalls = false;
          }

          public override void Reset()
          {
              // Marks the tool as not yet run and clears the control's status display.
              IsSuccess = false;
              con.ClearState();
          }

          public override void StopCamera()
          {
              // Ends the live loop the same way Stopgrap does, then closes the camera.
              try
              {
                  if (hThread != null)
                  {
                      hThread.Abort();
                      hThread.Join();
                  }
                  m_bShowFlag = false;

                  // Only a chosen camera that is still open is closed: check mode has none, and a
                  // camera that another tool shares may be closed already.
                  if (Camera != null && Camera.IsConnected)
                      CameraHelper.CloseCamera(Camera);
              }
              catch (Exception msg)
              {
                  MessageBox.Show(msg.Message);
              }
          }
      }
  }
