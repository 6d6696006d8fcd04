/*
 * Drives a camera through the Sapera LT classes in two parts: a SapAcqDevice for camera features
 * (trigger setup and the software trigger), and an acquisition, a two-buffer set, a transfer and a
 * Mono8 buffer that grab frames continuously. OpenCamera sets up the device, rebuilds the
 * acquisition objects, wires the transfer's end-of-frame event to camera.xfer_XferNotify with the
 * camera as context, and starts Grab. From then on, GrabImage only fires the software trigger and
 * returns, and the frame comes in through that event. CloseCamera freezes the transfer and
 * releases everything. CreateObjects builds acquisition, buffers and transfer in that order, and
 * DestroyObjects releases them in reverse, transfer first and acquisition last.
 */
using System;
using AutoMachineModel;
using DALSA.SaperaLT.SapClassBasic;
using HalconDotNet;

namespace AutoMachineDAL
{
    public  class CameraDalsaHelper2
    {
        public CameraDalsaHelper2()
        {

        }
        public static void OpenCamera(CameraDalsa camera)
        {
            // Device setup runs only when no device object exists, but the acquisition objects
            // below are released and rebuilt on every call.
            if (camera.m_acqDevice == null)
            {
                // Each server that has an acquisition resource is tried in turn and stored in the
                // same field, so the field ends up reflecting the last server tried: its device if
                // Create succeeded, otherwise null.
                int i, count = 0;
               count = SapManager.GetServerCount();
                for (i = 0; i < count; i++)
                {
                    if (SapManager.GetResourceCount(i, SapManager.ResourceType.Acq) > 0)
                    {
                        //服务器名字 第几个相机
                        SapLocation loc = new SapLocation(SapManager.GetServerName(i), 0);
                        camera.m_acqDevice = new SapAcqDevice(loc);
                        
                        // A device that is created but exposes no features is treated as a
                        // failure.
                        if (camera.m_acqDevice.Create() && camera.m_acqDevice.FeatureCount > 0)
                        {
                            // A failed feature write is only printed; setup goes on with the
                            // remaining writes.
                            if (!camera.m_acqDevice.SetFeatureValue("TriggerSelector", 1))
                            {
                                Console.WriteLine("set TriggerSelector fail\n");
                            }
                            if (!camera.m_acqDevice.SetFeatureValue("TriggerMode", 1))
                            {
                                Console.WriteLine("set TriggerMode fail\n");
                            }
                            if (!camera.m_acqDevice.SetFeatureValue("TriggerSource", 0))
                            {
                                Console.WriteLine("set TriggerSource fail\n");
                            }


                            Console.WriteLine("创建相机对象成功，已设置相机软触发\n");
                        }
                        else
                        {
                            // Destroy runs only on an initialized device; the device is then
                            // disposed and the field set to null, so later checks see no device.
                            if (null != camera.m_acqDevice && camera.m_acqDevice.Initialized)
                              camera.m_acqDevice.Destroy();
                            if (null != camera.m_acqDevice)
                            {
                                camera.m_acqDevice.Dispose();
                                camera.m_acqDevice = null;
                            }   
                        }
                    }
                }
            }
            else
            {
                Console.WriteLine("相机对象已存在");
            }


            // allocate all, after releasing what an earlier call left, as CloseCamera does
            if (camera.m_Xfer != null) camera.m_Xfer.Freeze();
            DestroyObjects(camera);
            DisposeObjects(camera);
            camera.m_Acquisition = null;
            camera.m_Buffers = null;
            camera.m_Xfer = null;
            camera.m_BufferMono8 = null;

            // 地址为Xtium-CL_MX4_1，相机对象下标为0
            camera.m_location = new SapLocation("Xtium-CL_MX4_1", 0);

            //相机文件路径 
            camera.m_Acquisition = new SapAcquisition(camera.m_location, "C:/Program Files/Teledyne DALSA/Sapera/CamFiles/DALSA.ccf");
            // ScatterGather memory is preferred, with ScatterGatherPhysical as the fallback when
            // the location does not support it.
            if (SapBuffer.IsBufferTypeSupported(camera.m_location, SapBuffer.MemoryType.ScatterGather))
            {
                // Two buffers are allocated for the acquisition to fill.
                camera.m_Buffers = new SapBufferWithTrash(2, camera.m_Acquisition, SapBuffer.MemoryType.ScatterGather);
            }
            else
            {
                camera.m_Buffers = new SapBufferWithTrash(2, camera.m_Acquisition, SapBuffer.MemoryType.ScatterGatherPhysical);
            }

            camera.m_Xfer = new SapAcqToBuf(camera.m_Acquisition, camera.m_Buffers);
            // Fires the notification once at the end of each frame; the context set below lets the
            // handler reach the camera.
            camera.m_Xfer.Pairs[0].EventType = SapXferPair.XferEventType.EndOfFrame;
            camera.m_Xfer.XferNotify += camera.xfer_XferNotify;
            camera.m_Xfer.XferNotifyContext = camera;

            // On failure the objects are disposed and the method returns before Grab, leaving
            // IsConnected unchanged.
            if (!CreateObjects(camera))
            {
                DisposeObjects(camera);
                return;
            }

            // Width and height come from m_Buffers, so this runs only after CreateObjects has
            // succeeded.
            camera.m_BufferMono8 = new SapBuffer(1, camera.m_Buffers.Width, camera.m_Buffers.Height, SapFormat.Mono8, SapBuffer.MemoryType.ScatterGather);

            // Create and Clear run only when the buffer is not yet initialized.
            if (camera.m_BufferMono8 != null && !camera.m_BufferMono8.Initialized)
            {

                camera.m_BufferMono8.Create();

                // Clear the buffer
                camera.m_BufferMono8.Clear();
            }
            //连续抓取
            if (!camera.m_Xfer.Grab())
            {
                // A failed Grab leaves IsConnected unchanged.
                Console.WriteLine("开始取流失败");
            }
            else
            {
                Console.WriteLine("开始取流成功");
                // Connected only with a device to trigger and a transfer that grabs.
                camera.IsConnected = camera.m_acqDevice != null;
            }
        }

        public static void CloseCamera(CameraDalsa camera)
        {
            // Expects a transfer built by OpenCamera: m_Xfer must be non-null here.
            if (!camera.m_Xfer.Freeze())
            {
                Console.WriteLine("停止取流失败");
            }
            else
            {
                Console.WriteLine("停止取流成功");
            }

            // Destroy releases the initialized resources in reverse creation order, then Dispose
            // drops the objects and nulls their fields; the device is released last.
            DestroyObjects(camera);
            DisposeObjects(camera);

            if (null != camera.m_acqDevice && camera.m_acqDevice.Initialized)
                camera.m_acqDevice.Destroy();
            if (null != camera.m_acqDevice)
            {
                camera.m_acqDevice.Dispose();
                camera.m_acqDevice = null;
            }

            // Cleared whether or not the freeze succeeded.
            camera.IsConnected = false;
        }

        public static void GrabImage(CameraDalsa camera)
        {
            // Without a device the call returns quietly without throwing.
            if (camera.m_acqDevice == null)
            {
                Console.WriteLine("没有创建相机对象，执行软触发失败\n");
                return;
            }

            // Writing TriggerSoftware asks for one frame, which arrives through the transfer
            // notification and not through this method.
            if (!camera.m_acqDevice.SetFeatureValue("TriggerSoftware", 1))
            {
                Console.WriteLine("执行软触发失败\n");
                // No frame comes, so the caller does not wait for one.
                throw new InvalidOperationException("执行软触发失败");
            }
            else
            {
                Console.WriteLine("执行软触发成功\n");
            }
        }

        /// <summary>
        /// Creates acquisition, then buffers, then transfer, skipping any that is null or already
        /// initialized; the first failure destroys whatever has been created and returns false.
        /// </summary>
        private static bool CreateObjects(CameraDalsa camera)
        {
            if (camera.m_Acquisition != null && !camera.m_Acquisition.Initialized)
            {
                if (!camera.m_Acquisition.Create())
                {
                    DestroyObjects(camera);
                    return false;

                }
            }

            if (camera.m_Buffers != null && !camera.m_Buffers.Initialized)
            {

                if (!camera.m_Buffers.Create())
                {
                    DestroyObjects(camera);
                    return false;
                }
                // Clear the buffer

                camera.m_Buffers.Clear();

            }

            if (camera.m_Xfer != null && !camera.m_Xfer.Initialized)
            {

                if (!camera.m_Xfer.Create())
                {
                    DestroyObjects(camera);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The transfer is destroyed first and the acquisition last; only initialized objects are
        /// touched, and the fields still hold their objects afterwards.
        /// </summary>
        private static void DestroyObjects(CameraDalsa camera)
        {
            if (camera.m_Xfer != null && camera.m_Xfer.Initialized)
            {
                camera.m_Xfer.Destroy();
            }

            if (camera.m_Buffers != null && camera.m_Buffers.Initialized)
            {
                camera.m_Buffers.Destroy();
            }

            if (camera.m_BufferMono8 != null && camera.m_BufferMono8.Initialized)
            {
                camera.m_BufferMono8.Destroy();
            }

            if (camera.m_Acquisition != null && camera.m_Acquisition.Initialized)
            {
                camera.m_Acquisition.Destroy();

            }
        }

        /// <summary>
        /// Each field is disposed and set to null, so a second call finds only nulls and does
        /// nothing.
        /// </summary>
        private static void DisposeObjects(CameraDalsa camera)
        {

            if (camera.m_Xfer != null)
            {
                camera.m_Xfer.Dispose();
                camera.m_Xfer = null;
            }

            if (camera.m_Buffers != null)
            {
                camera.m_Buffers.Dispose();
                camera.m_Buffers = null;
            }

            if (camera.m_BufferMono8 != null)
            {
                camera.m_BufferMono8.Dispose();
                camera.m_BufferMono8 = null;
            }

            if (camera.m_Acquisition != null)
            {
                camera.m_Acquisition.Dispose();
                camera.m_Acquisition = null;
            }
        }
    }
}
