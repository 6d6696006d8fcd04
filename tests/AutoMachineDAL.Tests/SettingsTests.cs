/*
 * Round-trips each config class through its own file in the test working folder and checks the
 * static name lookups on the loaded copies. Each class is written with Save and read back with
 * Load. Lookups are checked for a hit and a miss, and in places for a duplicate name or a null
 * config. The last test deletes the files first, to pin down what Load returns when nothing is on
 * disk.
 */
using AutoMachineModel;
using System.IO;
using Xunit;

namespace AutoMachineDAL.Tests
{
    public class SettingsTests
    {
        public SettingsTests()
        {
            // Setup returns the current folder to the shared working folder, where the relative
            // config file names resolve.
            TestEnv.Setup();
        }

        [Fact]
        public void MachineIdSaveLoad()
        {
            var id = ConfigManager.Instance.ConfigMachineID;
            id.Save();
            Assert.True(File.Exists(ConfigMachineID.ConfigName));
            // T1 is the machine ID that TestEnv's static constructor put on the shared
            // ConfigManager, so Load must return that same value.
            Assert.Equal(TestEnv.MachineID, ConfigMachineID.Load().MachineID);
        }

        [Fact]
        public void XmlConfigsSaveLoadAndLookup()
        {
            var save = new ConfigSave { SavePath = "d:\\data", PixelAccuracy = 0.02, StationNumber = 3, AlarmActive = true };
            save.BadStatistics[2].BadStatistic.Add(new BadStatisticsData { 缺点别 = "划伤" });
            save.Save();
            ConfigSave savedBack = ConfigSave.Load();
            Assert.Equal("d:\\data", savedBack.SavePath);
            Assert.Equal(0.02, savedBack.PixelAccuracy);
            Assert.Equal(3, savedBack.StationNumber);
            Assert.True(savedBack.AlarmActive);
            // These static lookups take no config argument, so the loaded copy is put on the
            // shared ConfigManager first.
            ConfigManager.Instance.ConfigSave = savedBack;
            Assert.Equal("划伤", ConfigSave.GetBadStatisticsDataByName(2, "划伤").缺点别);
            Assert.Null(ConfigSave.GetBadStatisticsDataByName(2, "脏污"));
            // An index with nothing stored must give null rather than throw.
            Assert.Null(ConfigSave.GetBadStatisticsDataByName(7, "划伤"));

            var server = new ConfigServer();
            server.ServerItem.ClientList.Add(new ClientList { ClientName = "PLC" });
            // Two clients share the name PLC; Assert.Same below requires the lookup to return the
            // first one itself, not a copy and not the second.
            server.ServerItem.ClientList.Add(new ClientList { ClientName = "PLC" });
            server.Save();
            ConfigServer serverBack = ConfigServer.Load();
            Assert.Same(serverBack.ServerItem.ClientList[0], ConfigServer.GetClientByName(serverBack, "PLC"));
            Assert.Null(ConfigServer.GetClientByName(serverBack, "MES"));

            var client = new ConfigClient();
            client.ServerList.Add(new ServerList { ServerName = "MES" });
            client.Save();
            ConfigClient clientBack = ConfigClient.Load();
            Assert.Equal("MES", ConfigClient.GetServerByName(clientBack, "MES").ServerName);
            Assert.Null(ConfigClient.GetServerByName(clientBack, "PLC"));
            // A null config is expected to give null.
            Assert.Null(ConfigClient.GetServerByName(null, "MES"));

            var rfid = new ConfigRFID();
            rfid.RFID.List.Add(new RFIDModel { Name = "R1" });
            rfid.Save();
            Assert.Equal("R1", ConfigRFID.GetRfidByName(ConfigRFID.Load(), "R1").Name);
            Assert.Null(ConfigRFID.GetRfidByName(ConfigRFID.Load(), "R2"));

            var serial = new ConfigSerial();
            serial.SerialItems.Add(new SerialItem { SerialName = "光源", PortName = "/dev/ttyS1", BaudRate = 9600 });
            serial.Save();
            SerialItem item = ConfigSerial.GetSerialByName(ConfigSerial.Load(), "光源");
            Assert.Equal("/dev/ttyS1", item.PortName);
            Assert.Equal(9600, item.BaudRate);
            Assert.Null(ConfigSerial.GetSerialByName(ConfigSerial.Load(), "扫码枪"));

            var calibration = new ConfigVisionCalibration();
            calibration.VisionCalibrations.Add(new VisionCalibration { CalibrationName = "上相机" });
            calibration.Save();
            // As with ConfigSave, this lookup takes only a name, so the loaded copy is installed
            // on the shared instance first.
            ConfigManager.Instance.ConfigVisionCalibration = ConfigVisionCalibration.Load();
            Assert.Equal("上相机", ConfigVisionCalibration.GetVisionJobByName("上相机").CalibrationName);
            Assert.Null(ConfigVisionCalibration.GetVisionJobByName("下相机"));
        }

        [Fact]
        public void CameraConfigIsBinaryAndLookupTakesFirstMatch()
        {
            var cameras = new ConfigCamera();
            cameras.CameraList.Add(new Camera { CameraName = "Cam1", CameraType = CameraType.Halcon, InterFace = "File", CameraID = "a" });
            // The list mixes Camera, CameraDalsa and CameraOPT and repeats the name Cam1. After
            // the binary round trip the third entry must still be a CameraOPT, and the name lookup
            // must return the first Cam1, the one with InterFace File and CameraID a.
            cameras.CameraList.Add(new CameraDalsa { CameraName = "Cam1", CameraType = CameraType.Dalsa });
            cameras.CameraList.Add(new CameraOPT { CameraName = "Cam3", CameraType = CameraType.OPT });
            cameras.Save();
            ConfigCamera back = ConfigCamera.Load();
            Assert.Equal(3, back.CameraList.Count);
            Assert.IsType<CameraOPT>(back.CameraList[2]);
            ConfigManager.Instance.ConfigCamera = back;
            Camera first = ConfigCamera.GetCameraByName("Cam1");
            Assert.Equal("File", first.InterFace);
            Assert.Equal("a", first.CameraID);
            Assert.Null(ConfigCamera.GetCameraByName("Cam9"));
        }

        [Fact]
        public void OffsetIsJson()
        {
            var offset = new ConfigOffset();
            offset.Dic["X"] = 1.5;
            offset.Save();
            // The file must hold the compact JSON pair "X":1.5, with no space after the colon.
            Assert.Contains("\"X\":1.5", File.ReadAllText(ConfigOffset.JsonName));
            Assert.Equal(1.5, ConfigOffset.Load().Dic["X"]);
        }

        [Fact]
        public void MissingFilesLoadAsEachClassSays()
        {
            foreach (string name in new[] { ConfigSave.ConfigName, ConfigCamera.ConfigName, ConfigOffset.JsonName, ConfigVision.ConfigName, ConfigVisionCalibration.ConfigName })
                File.Delete(name);
            Assert.Null(ConfigSave.Load());
            Assert.Null(ConfigCamera.Load());
            Assert.Null(ConfigOffset.Load());
            // Unlike the three above, the vision and calibration configs load as empty objects
            // when their file is missing.
            Assert.Empty(ConfigVision.Load().VisionJobs);
            Assert.Empty(ConfigVisionCalibration.Load().VisionCalibrations);
        }
    }
}
