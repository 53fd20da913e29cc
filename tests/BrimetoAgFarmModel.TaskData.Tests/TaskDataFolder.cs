using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Brimeto.Ag.FarmModel;
using Brimeto.Ag.FarmModel.TaskData;

namespace BrimetoAgFarmModel.TaskData.Tests
{
    /// <summary>
    /// A TASKDATA folder under the system temp folder, removed on dispose: TASKDATA.XML with the
    /// customer, farm, field, worker, product and devices every test uses, and binary time logs.
    /// </summary>
    internal sealed class TaskDataFolder : IDisposable
    {
        public static readonly DateTime Start = new DateTime(2024, 5, 1, 10, 0, 0, DateTimeKind.Utc);

        // A tractor (GPS 0.5 m ahead of its reference point, hitch 1.5 m behind it), a spreader
        // (working 2 m behind its hitch) and a combine (client NAME device class 7) whose yield
        // latency is 3 s.
        private const string Common = @"
  <CTR A=""CTR1"" B=""Hill Farms Ltd""/>
  <FRM A=""FRM1"" B=""Hill Farm"" I=""CTR1""/>
  <CTP A=""CTP1"" B=""Wheat""/>
  <PFD A=""PFD1"" C=""North Forty"" E=""CTR1"" F=""FRM1"" G=""CTP1""/>
  <WKR A=""WKR1"" B=""Smith"" C=""Jo""/>
  <PGP A=""PGP1"" B=""Fertilisers"" C=""1""/>
  <PDT A=""PDT1"" B=""Urea"" C=""PGP1"" E=""004B""/>
  <CCT A=""CCT1"" B=""Obstacle""><CCL A=""CCL1"" B=""Stone""/></CCT>
  <DVC A=""DVC1"" B=""Tractor"" D=""A002000000000000"">
    <DET A=""DET1"" B=""1"" C=""1"" D=""Tractor""/>
    <DET A=""DET2"" B=""2"" C=""7"" D=""GPS""><DOR A=""11""/></DET>
    <DET A=""DET3"" B=""3"" C=""6"" D=""Hitch""><DOR A=""12""/></DET>
    <DPT A=""11"" B=""0086"" C=""500""/>
    <DPT A=""12"" B=""0086"" C=""-1500""/>
  </DVC>
  <DVC A=""DVC2"" B=""Spreader"" D=""A00A000000000000"">
    <DET A=""DET4"" B=""1"" C=""1"" D=""Spreader""><DOR A=""20""/><DOR A=""21""/><DOR A=""22""/><DOR A=""23""/><DOR A=""25""/></DET>
    <DET A=""DET5"" B=""2"" C=""6"" D=""Hitch""><DOR A=""24""/></DET>
    <DPD A=""20"" B=""0007"" D=""8"" E=""Actual rate""/>
    <DPD A=""21"" B=""0043"" D=""8"" E=""Working width""/>
    <DPD A=""22"" B=""0074"" D=""16"" E=""Total area""/>
    <DPD A=""23"" B=""008D"" D=""8"" E=""Work state""/>
    <DPT A=""24"" B=""0086"" C=""0""/>
    <DPT A=""25"" B=""0086"" C=""-2000""/>
  </DVC>
  <DVC A=""DVC3"" B=""Combine"" D=""A00E000000000000"">
    <DET A=""DET6"" B=""1"" C=""1"" D=""Combine""><DOR A=""30""/><DOR A=""31""/><DOR A=""32""/></DET>
    <DPD A=""30"" B=""0057"" D=""8"" E=""Mass flow""/>
    <DPD A=""31"" B=""00B7"" D=""16"" E=""Dry mass""/>
    <DPT A=""32"" B=""00CC"" C=""3000""/>
  </DVC>";

        public TaskDataFolder()
        {
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "td-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(System.IO.Path.Combine(Path, "TASKDATA"));
        }

        public string Path { get; }

        public void WriteTaskData(string tasks, string manufacturer = "")
        {
            Write("TASKDATA.XML", "<ISO11783_TaskData VersionMajor=\"4\" VersionMinor=\"2\" TaskControllerManufacturer=\"" + manufacturer + "\" DataTransferOrigin=\"1\">" + Common + tasks + "</ISO11783_TaskData>");
        }

        /// <summary>
        /// A time log: its header's DLVs (with the whole position logged) and records of
        /// (seconds after Start, latitude, longitude, position status, value index and value...).
        /// </summary>
        public void WriteLog(string name, string values, params object[][] records)
        {
            Write(name + ".XML", "<TIM A=\"\" D=\"4\"><PTN A=\"\" B=\"\" D=\"\"/>" + values + "</TIM>");
            using (var writer = new BinaryWriter(File.Create(System.IO.Path.Combine(Path, "TASKDATA", name + ".BIN"))))
            {
                foreach (var record in records)
                {
                    var time = Start.AddSeconds(Convert.ToDouble(record[0]));
                    writer.Write((uint)time.TimeOfDay.TotalMilliseconds);
                    writer.Write((ushort)(time.Date - new DateTime(1980, 1, 1)).TotalDays);
                    writer.Write((int)Math.Round(Convert.ToDouble(record[1]) * 1E+07));
                    writer.Write((int)Math.Round(Convert.ToDouble(record[2]) * 1E+07));
                    writer.Write(Convert.ToByte(record[3]));
                    writer.Write((byte)((record.Length - 4) / 2));
                    for (var i = 4; i < record.Length; i += 2)
                    {
                        writer.Write(Convert.ToByte(record[i]));
                        writer.Write(Convert.ToInt32(record[i + 1]));
                    }
                }
            }
        }

        /// <summary>
        /// Records 2 s and about 5.6 m apart, northwards, each with the given values.
        /// </summary>
        public static object[][] Track(int count, Func<int, object[]> values)
        {
            return Enumerable.Range(0, count).Select(i => new object[] { i * 2, 52.1 + i * 0.00005, 5.1, 4 }.Concat(values(i)).ToArray()).ToArray();
        }

        public Summary Read(Action<TaskDataReaderSettings> settings = null)
        {
            var reader = new TaskDataReader().ValidateFolder(Path);
            settings?.Invoke((TaskDataReaderSettings)reader.UserSettings);
            var summary = new Summary();
            reader.ReadFiles(summary);
            return summary;
        }

        private void Write(string name, string text)
        {
            File.WriteAllText(System.IO.Path.Combine(Path, "TASKDATA", name), text);
        }

        public void Dispose()
        {
            Directory.Delete(Path, true);
        }
    }
}
