/*
 * Builds the demo window for editing and running vision jobs held in ConfigManager. The
 * constructor loads every config first. It then builds the job, camera and serial tabs, which bind
 * directly to the loaded lists, and relinks each saved tool to the shared display, log box and
 * panel list. Choosing a job in JobList makes it CurrentVisionJob and shows its tool panels, and
 * AddTool and RunJob act only on that current job. SaveAll writes the edited configs back, and
 * SerialSend is given to SerialHelper as its way to write raw bytes to a port.
 */
using AutoMachineDAL;
using AutoMachineModel;
using System;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace VisionDemo
{
    /// <summary>
    /// 示例主窗口：载入配置，显示当前流程的工具面板、图像窗口和日志，添加流程和工具，运行并保存。
    /// </summary>
    public class MainForm : Form
    {
        //库中所有可用的工具类型
        public static readonly Type[] ToolTypes = typeof(ConfigVision).Assembly.GetTypes()
            .Where(t => typeof(VisionTool).IsAssignableFrom(t) && !t.IsAbstract).OrderBy(t => t.Name).ToArray();

        /// <summary>
        /// Items are the VisionJob objects themselves, shown by their ToString (JobName); the
        /// selection decides CurrentVisionJob through ShowJob.
        /// </summary>
        public readonly ComboBox JobList = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 150 };
        /// <summary>
        /// Filled in ToolTypes order by JobPage, so AddTool can use its SelectedIndex directly as
        /// an index into ToolTypes.
        /// </summary>
        public readonly ComboBox ToolTypeList = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 230 };
        /// <summary>
        /// Every tool is linked to this as its pannel. Its child order mirrors the current job's
        /// ToolList, which VisionTool.Shift relies on when it moves a panel together with its tool.
        /// </summary>
        public readonly FlowLayoutPanel Panels = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
        public readonly HWindowDisplay Display = new HWindowDisplay { Dock = DockStyle.Fill };
        public readonly TextBox Log = new TextBox { Dock = DockStyle.Bottom, Height = 150, Multiline = true, ScrollBars = ScrollBars.Vertical };
        private readonly TextBox txtJobName = new TextBox { Width = 150 };
        private readonly TextBox txtToolName = new TextBox { Width = 100 };
        private readonly ListBox cameraList = new ListBox { Dock = DockStyle.Fill };
        private readonly ListBox serialList = new ListBox { Dock = DockStyle.Fill };

        public MainForm()
        {
            Text = "VisionDemo";
            Size = new Size(1280, 860);
            // The tool panels are laid out for a 6x12 font (AutoScaleDimensions), the default of
            // Chinese Windows. 7 pt measures 6x12 here, so the panels aren't scaled up past their
            // fixed heights.
            Font = new Font(Font.FontFamily, 7F);
            // Must come before the tabs are built, because CameraPage and SerialPage bind to lists
            // on ConfigManager, and ConfigSerial builds its file name from MachineID the first
            // time the class is used.
            LoadConfig();
            SerialHelper.Instance.DelSerialSend = SerialSend;

            var tabs = new TabControl { Dock = DockStyle.Left, Width = 470 };
            tabs.TabPages.Add(JobPage());
            tabs.TabPages.Add(CameraPage());
            tabs.TabPages.Add(SerialPage());
            // WinForms docks controls in reverse order of addition, so tabs claim the left edge,
            // Log the bottom, and Display fills what remains.
            Controls.Add(Display);
            Controls.Add(Log);
            Controls.Add(tabs);

            // Tools come back from the files without their runtime-only fields. Recon and then
            // Link rebuild them for every job, not just the one that will be shown.
            foreach (VisionJob job in ConfigManager.Instance.ConfigVision.VisionJobs)
            {
                foreach (VisionTool tool in job.ToolList)
                {
                    tool.Recon();
                    Link(tool, job);
                }
                JobList.Items.Add(job);
            }
            // JobPage has already attached SelectedIndexChanged, so this runs ShowJob for the
            // first job. With no jobs, nothing here sets CurrentVisionJob, and AddTool and RunJob
            // return early until a job is added.
            if (JobList.Items.Count > 0)
                JobList.SelectedIndex = 0;
            // StopCamera is called on every tool of every job, including jobs that are not shown.
            FormClosing += (s, e) => { foreach (VisionJob job in ConfigManager.Instance.ConfigVision.VisionJobs) job.ToolList.ForEach(t => t.StopCamera()); };
        }

        /// <summary>
        /// 先载入机台编号（没有则新建M1并保存），其余配置按它命名，读不到时新建空配置
        /// </summary>
        private static void LoadConfig()
        {
            ConfigMachineID machineID = ConfigMachineID.Load();
            if (machineID == null)
            {
                machineID = new ConfigMachineID { MachineID = "M1" };
                // Saved right away, so the next start loads M1 instead of creating it again.
                machineID.Save();
            }
            ConfigManager config = ConfigManager.Instance;
            config.ConfigMachineID = machineID;
            // Each Load that returns null is replaced by a fresh default object, so afterwards
            // none of the ConfigManager properties set here is null.
            config.ConfigCamera = ConfigCamera.Load() ?? new ConfigCamera();
            config.ConfigVision = ConfigVision.Load() ?? new ConfigVision();
            config.ConfigSerial = ConfigSerial.Load() ?? new ConfigSerial();
            config.ConfigSave = ConfigSave.Load() ?? new ConfigSave();
            config.ConfigVisionCalibration = ConfigVisionCalibration.Load() ?? new ConfigVisionCalibration();
        }

        private TabPage JobPage()
        {
            var page = new TabPage("流程");
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 96 };
            // Names go in the same order as ToolTypes; the first one is preselected when there is
            // any.
            ToolTypeList.Items.AddRange(ToolTypes.Select(t => t.Name).ToArray());
            if (ToolTypeList.Items.Count > 0)
                ToolTypeList.SelectedIndex = 0;
            JobList.SelectedIndexChanged += (s, e) => ShowJob((VisionJob)JobList.SelectedItem);
            // The lambdas read the text boxes when clicked, not when built.
            bar.Controls.AddRange(new Control[] { JobList, txtJobName, Button("添加流程", () => AddJob(txtJobName.Text)),
                ToolTypeList, txtToolName, Button("添加工具", () => AddTool(ToolTypes[ToolTypeList.SelectedIndex], txtToolName.Text)),
                Button("运行", RunJob), Button("保存", SaveAll) });
            // Panels (Fill) is added before bar (Top), so the bar takes the top edge and the
            // panels fill the space below it.
            page.Controls.Add(Panels);
            page.Controls.Add(bar);
            return page;
        }

        private TabPage CameraPage()
        {
            var page = new TabPage("相机");
            var name = new TextBox { Width = 90 };
            // Bound to the enum values, so the first value, Halcon, is preselected; SelectedItem
            // is cast back to CameraType on click.
            var type = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 70, DataSource = Enum.GetValues(typeof(CameraType)) };
            var interFace = new TextBox { Width = 90, Text = "File" };
            var id = new TextBox { Width = 120 };
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 64 };
            bar.Controls.AddRange(new Control[] { name, type, interFace, id, Button("添加相机", () =>
                AddCamera(name.Text, (CameraType)type.SelectedItem, interFace.Text, id.Text)) });
            // Each Camera is shown by its ToString, which is CameraName.
            cameraList.DataSource = ConfigManager.Instance.ConfigCamera.CameraList;
            page.Controls.Add(cameraList);
            page.Controls.Add(bar);
            return page;
        }

        private TabPage SerialPage()
        {
            var page = new TabPage("串口");
            var name = new TextBox { Width = 110 };
            var port = new TextBox { Width = 110, Text = "/dev/ttyS0" };
            var baud = new TextBox { Width = 70, Text = "9600" };
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 64 };
            // The baud text must parse as an int, otherwise int.Parse throws and nothing is added.
            // SerialItems is a BindingList, so a new item shows up in serialList through the
            // binding.
            bar.Controls.AddRange(new Control[] { name, port, baud, Button("添加串口", () =>
                ConfigManager.Instance.ConfigSerial.SerialItems.Add(new SerialItem { SerialName = name.Text, PortName = port.Text, BaudRate = int.Parse(baud.Text) })) });
            serialList.DataSource = ConfigManager.Instance.ConfigSerial.SerialItems;
            page.Controls.Add(serialList);
            page.Controls.Add(bar);
            return page;
        }

        private static Button Button(string text, Action click)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += (s, e) => click();
            return button;
        }

        public void AddJob(string name)
        {
            // An empty name, or one already found by GetVisionJobByName, is silently ignored.
            if (string.IsNullOrEmpty(name) || ConfigVision.GetVisionJobByName(name) != null)
                return;
            var job = new VisionJob { JobName = name };
            ConfigManager.Instance.ConfigVision.VisionJobs.Add(job);
            JobList.Items.Add(job);
            // Setting SelectedItem raises SelectedIndexChanged, so ShowJob makes the new empty job
            // current and clears Panels.
            JobList.SelectedItem = job;
        }

        /// <summary>
        /// Dalsa和OPT相机要建成对应的子类，CameraHelper才会打开它们
        /// </summary>
        public void AddCamera(string name, CameraType type, string interFace, string id)
        {
            // Halcon and USB cameras both become plain Camera objects.
            Camera camera = type == CameraType.Dalsa ? new CameraDalsa() : type == CameraType.OPT ? new CameraOPT() : new Camera();
            camera.CameraName = name;
            camera.CameraType = type;
            camera.InterFace = interFace;
            camera.CameraID = id;
            ConfigManager.Instance.ConfigCamera.CameraList.Add(camera);
        }

        /// <summary>
        /// 名称为空时按类型生成名称；流程中已有的名称不添加
        /// </summary>
        public VisionTool AddTool(Type type, string name = "")
        {
            VisionJob job = ConfigManager.Instance.ConfigVision.CurrentVisionJob;
            // An explicit name is checked for duplicates; an empty name skips the check and gets a
            // generated one.
            if (job == null || (name != "" && ConfigVision.GetVisionToolByName(job, name) != null))
                return null;
            var tool = (VisionTool)Activator.CreateInstance(type);
            // Example: CtrlBarCode becomes "BarCode". If BarCode1 already exists, the loop stops
            // at n = 2, giving "BarCode2".
            string baseName = type.Name.Replace("Ctrl", "").Replace("Tool", "");
            int n = 1;
            while (ConfigVision.GetVisionToolByName(job, baseName + n) != null)
                n++;
            tool.toolname = name != "" ? name : baseName + n;
            job.ToolList.Add(tool);
            // Link runs after the Add, so temp is a list that already holds the tool and Shift's
            // IndexOf can find it.
            Link(tool, job);
            // The panel is appended last, matching the tool's new last position in ToolList.
            Panels.Controls.Add(tool.con1);
            return tool;
        }

        private void Link(VisionTool tool, VisionJob job)
        {
            tool.JobName = job.JobName;
            tool.hwim1 = Display;
            tool.txtbox = Log;
            tool.pannel = Panels;
            // temp is the job's own list, not a copy, so Shift reorders the job itself.
            tool.temp = job.ToolList;
            // Init runs last, once every host link above is set.
            tool.Init();
        }

        private void ShowJob(VisionJob job)
        {
            ConfigManager.Instance.ConfigVision.CurrentVisionJob = job;
            // Controls.Clear removes the panels without disposing them; they stay in tool.con1 and
            // can be shown again.
            Panels.Controls.Clear();
            // Panels are added in list order, so the panel at child index i belongs to
            // ToolList[i].
            foreach (VisionTool tool in job.ToolList)
                Panels.Controls.Add(tool.con1);
        }

        /// <summary>
        /// 按顺序执行当前流程中启用的工具
        /// </summary>
        public void RunJob()
        {
            VisionJob job = ConfigManager.Instance.ConfigVision.CurrentVisionJob;
            if (job == null)
                return;
            // ToList takes a snapshot, so a tool that changes ToolList during its Method does not
            // break this loop.
            foreach (VisionTool tool in job.ToolList.ToList())
            {
                // Tools run one after another in list order; disabled tools are skipped.
                if (tool.toolenable)
                    tool.Method();
            }
        }

        public void SaveAll()
        {
            ConfigManager.Instance.ConfigVision.Save();
            ConfigManager.Instance.ConfigCamera.Save();
            ConfigManager.Instance.ConfigSerial.Save();
        }

        /// <summary>
        /// 打开串口，把以空格分隔的十六进制字节写出
        /// </summary>
        private static void SerialSend(SerialItem item, string sendStr)
        {
            // Example: "01 A0 FF" gives bytes 0x01, 0xA0, 0xFF. Each token must be a hex value
            // from 00 to FF with exactly one space between tokens, otherwise Convert.ToByte throws
            // before the port is opened.
            byte[] bytes = sendStr.Split(' ').Select(h => Convert.ToByte(h, 16)).ToArray();
            // The port is opened for each call and closed by the using block, even if Write
            // throws.
            using (var port = new SerialPort(item.PortName, item.BaudRate))
            {
                port.Open();
                port.Write(bytes, 0, bytes.Length);
            }
        }
    }
}
