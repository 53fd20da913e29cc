/*
 * Reads one JSON line from standard input describing a calibration buffer, a mode and a moisture,
 * and prints a JSON CalibrationData whose tables rebuild the calibration wrapper's sample-flow
 * curves as piecewise-linear segments. Main runs readInput, buildTable and serialize in turn.
 * buildTable loads the buffer into a wrapper and, by mode, samples its flow function across the
 * force range through one of the extract methods. The self-test methods build tables from
 * calibration files on disk and check them by replaying random forces through CalibrationShim
 * against a fresh wrapper, failing on a root-mean-square error above 1.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace HarvestCalibration
{
    [Serializable]
    class CalibrationInput
    {        
        public string mode;

        public bool is_cnh;
        /// <summary>
        /// Raw calibration bytes handed to the wrapper's Read; the self-tests fill it with the 84
        /// bytes that follow a header byte.
        /// </summary>
        public byte[] byte_buffer;
        public int crop_id;
        public double moisture_percent;
    }

    /// <summary>
    /// One linear segment of a flow curve: from min_force up to the next segment's min_force, flow
    /// is min_flow plus flow_increment for each unit of force above min_force.
    /// </summary>
    [Serializable]
    class SampleFlowIndex
    {
        public ushort min_force;
        public double min_flow;
        public double flow_increment;
    }

    [Serializable]
    class CalibrationData
    {
        /// <summary>
        /// Curves at 0% and 100% moisture; Cane mode fills only sample_flow_0 and leaves
        /// sample_flow_100 as this empty list, which serializes as an empty array.
        /// </summary>
        public List<SampleFlowIndex> sample_flow_0 = new List<SampleFlowIndex>();
        public List<SampleFlowIndex> sample_flow_100 = new List<SampleFlowIndex>();

        public string mode;
        public int crop_id;

        public double moisture_percent;

        /// <summary>
        /// Crop weight the wrapper reports for the input's mode, moisture and crop.
        /// </summary>
        public double crop_weight;
    }

    class Program
    {
        /// <summary>
        /// Largest gap between successive per-force increments still treated as one slope, so
        /// rounding in the wrapper's doubles does not split a straight stretch into many segments.
        /// </summary>
        private const double TOLERANCE = 1.4E-12;

        static void Main(string[] args)
        {
            CalibrationInput config = readInput();
            CalibrationData result = buildTable(config);

            string output = serialize(result);
            Console.WriteLine(output);
        }

        private static CalibrationInput readInput()
        {
            var reader = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(CalibrationInput));
            string line = Console.ReadLine();
            // The line becomes ASCII bytes for the serializer, so any character outside ASCII
            // turns into a question mark before parsing.
            byte[] byteArray = Encoding.ASCII.GetBytes(line);
            using (MemoryStream stream = new MemoryStream(byteArray))
            {
                CalibrationInput config = (CalibrationInput)reader.ReadObject(stream);
                return config;
            }
        }

        private static string serialize(object result)
        {           
            // Built from the runtime type, so any data-contract-serializable object can be passed;
            // the JSON bytes are decoded as ASCII for printing.
            var dcjs = new System.Runtime.Serialization.Json.DataContractJsonSerializer(result.GetType());
            using (var ms = new MemoryStream())
            {
                dcjs.WriteObject(ms, result);
                return Encoding.ASCII.GetString(ms.ToArray());
            }
        }
        
        private static CalibrationData buildTable(CalibrationInput config)
        {
            var m_AgLCalibrationWrapper = new AgLeaderCalibration.AgLeaderCalibrationWrapper();

            // The buffer is loaded before Initialize applies the flag, the same order the
            // self-tests use when they rebuild a wrapper for comparison.
            m_AgLCalibrationWrapper.Read(config.byte_buffer);
            m_AgLCalibrationWrapper.Initialize(config.is_cnh);

            var result = new CalibrationData();
            result.mode = config.mode;
            result.crop_id = config.crop_id;
            result.moisture_percent = config.moisture_percent;
            // Modes match only these exact strings; the input's mode, crop and moisture are echoed
            // into the result so the consumer sees what the tables were built for. Any other mode
            // throws before anything is printed.
            switch (config.mode)
            {
                case "Grain":
                    result.crop_weight = m_AgLCalibrationWrapper.CropWeight(config.moisture_percent);
                    result.sample_flow_0 = extractGrainCurves(m_AgLCalibrationWrapper, 0);
                    result.sample_flow_100 = extractGrainCurves(m_AgLCalibrationWrapper, 100);
                    break;
                case "Cane":
                    result.crop_weight = m_AgLCalibrationWrapper.CropWeightCane();
                    result.sample_flow_0 = extractCaneCurves(m_AgLCalibrationWrapper);
                    break;
                case "Forage":
                    result.crop_weight = m_AgLCalibrationWrapper.CropWeightForage(config.moisture_percent, config.crop_id);
                    result.sample_flow_0 = extractForageCurves(m_AgLCalibrationWrapper, 0, config.crop_id);
                    result.sample_flow_100 = extractForageCurves(m_AgLCalibrationWrapper, 100, config.crop_id);
                    break;
                default:
                    throw new Exception("Invalid mode: " + config.mode);
            }

            return result;
        }

        /// <summary>
        /// Samples the wrapper's forage flow at each force and compresses it into segments of
        /// constant slope: a new segment starts whenever the step from the previous force differs
        /// from the current segment's increment by more than TOLERANCE. The new segment's increment
        /// comes from the next force, which the inner i++ consumes, so the following comparison
        /// starts two forces on.
        /// </summary>
        private static List<SampleFlowIndex> extractForageCurves(AgLeaderCalibration.AgLeaderCalibrationWrapper m_AgLCalibrationWrapper, double moisture, int crop_id)
        {
            List<SampleFlowIndex> result = new List<SampleFlowIndex>();
            SampleFlowIndex last = null;
            double lastFlow = 0;
            // Walks every force from 0 to 65534. The step stops at ushort.MaxValue, so the counter
            // never wraps back to 0.
            for (ushort i = 0; i < ushort.MaxValue; i = (ushort)Math.Min(i + 1, ushort.MaxValue))
            {
                double flow = m_AgLCalibrationWrapper.CalculateSampleForage((ushort)i, moisture, crop_id);
                double increment = flow - lastFlow;

                if (last == null || Math.Abs(increment - last.flow_increment) > TOLERANCE)
                {
                    last = new SampleFlowIndex();
                    last.min_force = i;
                    last.min_flow = flow;
                    lastFlow = flow;
                    i++;
                    flow = m_AgLCalibrationWrapper.CalculateSampleForage((ushort)i, moisture, crop_id);
                    last.flow_increment = flow - lastFlow;
                    result.Add(last);
                }

                // Keeps lastFlow at the flow of the force just evaluated, including the look-ahead
                // force after a new segment, so the next increment is a one-force step.
                lastFlow = flow;
                
            }
            return result;
        }

        private static List<SampleFlowIndex> extractGrainCurves(AgLeaderCalibration.AgLeaderCalibrationWrapper m_AgLCalibrationWrapper, double moisture)
        {
            List<SampleFlowIndex> result = new List<SampleFlowIndex>();
            SampleFlowIndex last = null;
            double lastFlow = 0;
            // The step stops at ushort.MaxValue, so the counter cannot wrap to 0 and the loop ends.
            // The inner i++ can reach 65535 only as the last step.
            for (ushort i = 0; i < ushort.MaxValue; i = (ushort)Math.Min(i + 1, ushort.MaxValue))
            {
                double flow = m_AgLCalibrationWrapper.CalculateSampleFlow((ushort)i, moisture);
                double increment = flow - lastFlow;

                // For flows 0, 2, 4, 6, 9, 12 at forces 0 to 5: force 0 opens {0, 0, 2} using
                // force 1; forces 2 and 3 step by 2 and are skipped; force 4 steps by 3 and opens
                // {4, 9, 3} using force 5. On the first pass last is null, so the increment from
                // the initial lastFlow of 0 is never compared.
                if (last == null || Math.Abs(increment - last.flow_increment) > TOLERANCE)
                {
                    last = new SampleFlowIndex();
                    last.min_force = i;
                    last.min_flow = flow;
                    lastFlow = flow;
                    i++;
                    flow = m_AgLCalibrationWrapper.CalculateSampleFlow((ushort)i, moisture);
                    last.flow_increment = flow - lastFlow;
                    result.Add(last);
                }

                lastFlow = flow;
                
            }
            return result;
        }

        /// <summary>
        /// Same compression as the grain and forage extractors, applied to the moisture-independent
        /// cane flow.
        /// </summary>
        private static List<SampleFlowIndex> extractCaneCurves(AgLeaderCalibration.AgLeaderCalibrationWrapper m_AgLCalibrationWrapper)
        {
            List<SampleFlowIndex> result = new List<SampleFlowIndex>();
            SampleFlowIndex last = null;
            double lastFlow = 0;
            for (ushort i = 0; i < ushort.MaxValue; i = (ushort)Math.Min(i + 1, ushort.MaxValue))
            {
                double flow = m_AgLCalibrationWrapper.CalculateSampleCane((ushort)i);
                double increment = flow - lastFlow;

                if (last == null || Math.Abs(increment - last.flow_increment) > TOLERANCE)
                {
                    last = new SampleFlowIndex();
                    last.min_force = i;
                    last.min_flow = flow;
                    lastFlow = flow;
                    i++;
                    flow = m_AgLCalibrationWrapper.CalculateSampleCane((ushort)i);
                    last.flow_increment = flow - lastFlow;
                    result.Add(last);
                }

                lastFlow = flow;

            }
            return result;
        }

        private static void selfTestCane()
        {
            // Each .tss file has a header byte at offset 37 that sets the flag, followed by the
            // 84-byte calibration buffer read from offset 38.
            DirectoryInfo d = new DirectoryInfo(@"C:\Projects\CNHVoyager2\AllTSS");

            FileInfo[] Files = d.GetFiles("*.tss"); 
            foreach (FileInfo file in Files)
            {
                CalibrationInput config = new CalibrationInput();
                config.mode = "Cane";
                using (FileStream fs = file.OpenRead())
                {                   
                    fs.Seek(37, SeekOrigin.Begin);
                    byte b = (byte)fs.ReadByte();
                    // Bit 0 set turns the flag off; otherwise the flag follows bit 7.
                    if ((b & (1 << 0)) > 0)
                    {
                        config.is_cnh = false;//;GPS 2100 == 0x01
                    }
                    else
                    {
                        config.is_cnh = (b & 0x80) > 0;//GPS 2600 = 0x80
                    }

                    config.byte_buffer = new byte[84];
                    fs.Read(config.byte_buffer, 0, 84);
                    fs.Close();
                }

                CalibrationData result = buildTable(config);
                Console.WriteLine("Bins: " + result.sample_flow_0.Count);

                // A second wrapper is loaded from the same bytes because buildTable keeps its
                // wrapper local, and the comparison needs the original function.
                var m_AgLCalibrationWrapper = new AgLeaderCalibration.AgLeaderCalibrationWrapper();

                m_AgLCalibrationWrapper.Read(config.byte_buffer);
                m_AgLCalibrationWrapper.Initialize(config.is_cnh);
                var deviation = calculateDeviationCane(m_AgLCalibrationWrapper, result);

                // The threshold applies to the root-mean-square difference; the first file above
                // it stops the run and is named in the exception.
                if (deviation > 1)
                {
                    throw new Exception("Major deviation found in file: " + file.Name);
                }

                // The JSON string is discarded; the call only checks that the result serializes.
                serialize(result);
            }
        }


        private static void selfTestGrain()
        {
            DirectoryInfo d = new DirectoryInfo(@"C:\Projects\CNHVoyager2\AllTLH");

            FileInfo[] Files = d.GetFiles("*.tsh"); 
            foreach (FileInfo file in Files)
            {
                CalibrationInput config = new CalibrationInput();
                config.mode = "Grain";
                // Grain tables are always extracted at 0 and 100 moisture, so this value only
                // affects the crop weight stored in the result.
                config.moisture_percent = 15.5;
                using (FileStream fs = file.OpenRead())
                {              
                    fs.Seek(37, SeekOrigin.Begin);
                    byte b = (byte)fs.ReadByte();
                    if ((b & (1 << 0)) > 0)
                    {
                        config.is_cnh = false;//;GPS 2100 == 0x01
                    }
                    else
                    {
                        config.is_cnh = (b & 0x80) > 0;//GPS 2600 = 0x80
                    }

                    config.byte_buffer = new byte[84];
                    fs.Read(config.byte_buffer, 0, 84);
                    fs.Close();
                }

                CalibrationData result = buildTable(config);
                Console.WriteLine("Bins: " + result.sample_flow_0.Count);

                var m_AgLCalibrationWrapper = new AgLeaderCalibration.AgLeaderCalibrationWrapper();

                m_AgLCalibrationWrapper.Read(config.byte_buffer);
                m_AgLCalibrationWrapper.Initialize(config.is_cnh);
                var deviation = calculateDeviationGrain(m_AgLCalibrationWrapper, result);

                if (deviation > 1)
                {
                    throw new Exception("Major deviation found in file: " + file.Name);
                }

                serialize(result);
            }
        }

        /// <summary>
        /// Prints an input as JSON; the stream is rewound after writing because WriteObject leaves
        /// its position at the end, and StreamReader decodes it with its default UTF-8.
        /// </summary>
        private static void debugDump(CalibrationInput config)
        {
            var dcjs = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(CalibrationInput));
            using (var ms = new MemoryStream())
            {
                dcjs.WriteObject(ms, config);
                ms.Seek(0, SeekOrigin.Begin);
                using (StreamReader sr = new StreamReader(ms))
                {
                    string text = sr.ReadToEnd();
                    Console.WriteLine(text);
                }
            }
        }

        private static double calculateDeviationGrain(AgLeaderCalibration.AgLeaderCalibrationWrapper m_AgLCalibrationWrapper, CalibrationData result)
        {
            /*
             * Shim the results so they work exactly as on the device
             */
            var shimmed_functions = new CalibrationShim(result);

            /*
             * Compare a million random inputs with random forces and 0-100% random moisture
             */
            int count = 1000000;
            double error=0;
            double max_error = 0;
            Random rand = new Random();
            for (int i = 0; i < count; i++)
            {
                // Moisture is drawn from 0 up to but not including 100, so both tables and the
                // interpolation between them are exercised.
                double moisture_percent = rand.NextDouble() * 100;
                ushort sensor_force = (ushort)rand.Next(ushort.MinValue, ushort.MaxValue);

                double actual_sample_flow = m_AgLCalibrationWrapper.CalculateSampleFlow(sensor_force, moisture_percent);
                double shimmed_sample_flow = shimmed_functions.CalculateSampleFlow(sensor_force, moisture_percent);
                double diff = actual_sample_flow - shimmed_sample_flow;
                error += diff * diff;
                max_error = Math.Max(max_error, Math.Abs(diff));
            }

            // Root-mean-square of the differences: if every sample differed by 0.5, this is
            // sqrt(1000000 * 0.25 / 1000000) = 0.5.
            double final_error = Math.Sqrt(error / count);
            Console.WriteLine("Error: " + final_error + "");            
            return final_error;
        }

        private static double calculateDeviationCane(AgLeaderCalibration.AgLeaderCalibrationWrapper m_AgLCalibrationWrapper, CalibrationData result)
        {
            /*
             * Shim the results so they work exactly as on the device
             */
            var shimmed_functions = new CalibrationShim(result);

            // Cane flow takes no moisture, so only the force is randomized and only sample_flow_0
            // is checked.
            int count = 1000000;
            double error = 0;
            double max_error = 0;
            Random rand = new Random();
            for (int i = 0; i < count; i++)
            {
                ushort sensor_force = (ushort)rand.Next(ushort.MinValue, ushort.MaxValue);

                double actual_sample_flow = m_AgLCalibrationWrapper.CalculateSampleCane(sensor_force);
                double shimmed_sample_flow = shimmed_functions.CalculateSampleCane(sensor_force);
                double diff = actual_sample_flow - shimmed_sample_flow;
                error += diff * diff;
                max_error = Math.Max(max_error, Math.Abs(diff));
            }

            double final_error = Math.Sqrt(error / count);
            Console.WriteLine("Error: " + final_error + "");            
            return final_error;
        }
    }
}
