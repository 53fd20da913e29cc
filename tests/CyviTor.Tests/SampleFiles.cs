using System;
using System.IO;
using System.Text;
using com.climate.fieldview.protobuf;
using Google.ProtocolBuffers;
using precision.config;
using precision.protobuf;

namespace CyviTor.Tests
{
    /// <summary>
    /// Writes small planting, liquid and harvest .dat files with the generated builders: a short
    /// straight pass of 1 Hz points heading north. With CYVITOR_SAMPLE_DIR set, the folder of the
    /// grouping test (every file kind) is that new folder and is kept: a sample card for the ADAPT
    /// host example.
    /// </summary>
    internal static class SampleFiles
    {
        /// <summary>
        /// The pass starts here and moves north only, since longitude never changes.
        /// </summary>
        public const double Latitude = 41.5;
        public const double Longitude = -93.6;
        /// <summary>
        /// Seconds times 1,000,000, so the value is in microseconds; the product needs long and
        /// does not fit in int.
        /// </summary>
        public const long StartTimeUsec = 1683000000L * 1000000L;
        /// <summary>About 2.2 m of latitude per point: 5 mph at 1 Hz.</summary>
        public const double LatitudeStep = 0.00002;
        /// <summary>
        /// WriteFieldMap stores this as SpeedX1000 = (int)(5 * 1000) = 5000; Gps stores it
        /// unscaled.
        /// </summary>
        public const float SpeedMph = 5f;

        /// <summary>
        /// Only a sample folder reads CYVITOR_SAMPLE_DIR; otherwise, or when it is unset or empty,
        /// a fresh temp folder gets a 32-digit hex name. CreateDirectory does nothing if the folder
        /// already exists.
        /// </summary>
        public static string CreateFolder(bool sample = false)
        {
            string folder = sample ? Environment.GetEnvironmentVariable("CYVITOR_SAMPLE_DIR") : null;
            if (string.IsNullOrEmpty(folder))
            {
                folder = Path.Combine(Path.GetTempPath(), "cyvitor-" + Guid.NewGuid().ToString("N"));
            }
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// The sample folder is kept for the host example; any other folder is removed with
        /// everything in it.
        /// </summary>
        public static void DeleteFolder(string folder)
        {
            if (folder != Environment.GetEnvironmentVariable("CYVITOR_SAMPLE_DIR"))
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// A version 30 field map: a text header, then 4-byte little-endian lengths each followed
        /// by one FieldMapDataSet. Four rows at 30 in; every row plants 34000 seeds/ac with 1%
        /// skips and 2% doubles against a commanded 34000. With liquid, each data set also carries
        /// a liquid record of 15 gal/ac on every row, the first one with the liquid configuration
        /// of the planter.
        /// </summary>
        public static string WriteFieldMap(string folder, string name, string serial, int points, int firstPoint = 0, bool liquid = false)
        {
            string path = Path.Combine(folder, name);
            // The final empty entry makes the header end with a newline after "[Data]", so the
            // first length prefix follows it directly.
            string header = string.Join("\n", new[]
            {
                "[Field Map]",
                "file_format=30",
                "display_unit_serial_number=" + serial,
                "display_unit_software_version=2021.2.0",
                "field_name=North 40",
                "field_farm_name=Home Farm",
                "field_client_name=Example Grower",
                "crop_name=Corn",
                "tractor_make=Example Tractors",
                "tractor_model=T100",
                "tractor_gps_offset=2,0,10",
                "tractor_hitch_offset=-8,0,0",
                "planter_make=Example Planters",
                "planter_model=P16",
                "planter_num_rows=4",
                "planter_row_spacing=30",
                "planter_effective_row_spacing=30",
                "planter_effective_planter_width=10",
                "planter_active_rows=All",
                "planter_offset=-4,0,0",
                "seed_hybrid_name_1=Hybrid A",
                "seed_hybrid_rows_1=All",
                "[Data]",
                ""
            });

            using (FileStream file = File.Create(path))
            {
                byte[] headerBytes = Encoding.ASCII.GetBytes(header);
                file.Write(headerBytes, 0, headerBytes.Length);
                // Time and latitude depend only on i, so files written with consecutive firstPoint
                // values continue one track. firstPoint must not be negative, because i is cast to
                // ulong below.
                for (int i = firstPoint; i < firstPoint + points; i++)
                {
                    RowSeedData.Builder seeds = RowSeedData.CreateBuilder();
                    SystemLocationData.Types.ControlStatus.Builder control = SystemLocationData.Types.ControlStatus.CreateBuilder();
                    for (int row = 0; row < 4; row++)
                    {
                        // SkipsPctX10 10 is 1.0% and DoublesPctX10 20 is 2.0%.
                        seeds.AddRow(RowSeedData.Types.RowSeedDataDetails.CreateBuilder()
                            .SetPlanterRow(row).SetPopulation(34000).SetNewSeeds(5)
                            .SetSkipsPctX10(10).SetDoublesPctX10(20));
                        // 3400 × 10 = 34000 commanded, one entry per row in row order.
                        control.AddCommandedPopulationD10(3400);
                    }
                    FieldMapDataSet dataSet = FieldMapDataSet.CreateBuilder()
                        .AddLocation(SystemLocationData.CreateBuilder()
                            .SetMonotonicTimeUsec((ulong)i * 1000000UL)
                            .SetGps(SystemLocationData.Types.GpsReading.CreateBuilder()
                                .SetGpsTimeUsec(StartTimeUsec + i * 1000000L)
                                .SetDataFrequency(1)
                                .SetSpeedX1000((int)(SpeedMph * 1000))
                                .SetHeadingX10(0)
                                .SetAltitudeX10(3000)
                                .SetLocation(GpsPoint.CreateBuilder().SetLatitude(Latitude + i * LatitudeStep).SetLongitude(Longitude)))
                            .SetStatus(SystemLocationData.Types.SystemAndGpsStatus.CreateBuilder().SetSystemPlanting(true))
                            .SetControlStatus(control))
                        .AddSeeds(seeds)
                        .Build();
                    // The data set is already built, so liquid goes on through ToBuilder. Only the
                    // first point of this file carries the planter liquid configuration.
                    if (liquid)
                    {
                        dataSet = dataSet.ToBuilder().SetFieldViewAdditions(FieldMapDataSet.Types.FieldViewAdditions.CreateBuilder()
                            .AddLiquidData(PlanterLiquid(i == firstPoint))).Build();
                    }
                    byte[] message = dataSet.ToByteArray();
                    // BitConverter uses host byte order, so the prefix is little-endian only on
                    // little-endian machines. It counts the message bytes, not its own four.
                    file.Write(BitConverter.GetBytes(message.Length), 0, 4);
                    file.Write(message, 0, message.Length);
                }
            }
            return path;
        }

        /// <summary>
        /// One LiquidData message: a 40 ft (480 in), 4-section sprayer applying one product at
        /// 20 gal/ac to every section, with a commanded rate of 22 gal/ac.
        /// </summary>
        public static string WriteLiquidMap(string folder, string name, uint serial, int points)
        {
            // Width 480 in is 40 ft, which is 120 in per section across 4 rows.
            LiquidConfig.Builder config = LiquidConfig.CreateBuilder()
                .SetLiquidEquipment(LiquidEquipment.CreateBuilder()
                    .SetSerialNumber(serial)
                    .SetSprayerConfig(SprayerConfig.CreateBuilder()
                        .SetMake("Example Sprayers").SetModel("S40").SetSprayerWidth(480).SetRowCount(4)))
                .AddLiquidMixtures(LiquidMixture.CreateBuilder()
                    .AddLiquidProduct(LiquidProduct.CreateBuilder().SetProductName("UAN 28").SetNumerator(20)))
                .SetPassName("Sidedress")
                .SetBaseRateNumerator(20)
                .SetClientFarmField(ClientFarmFieldSingleConfig.CreateBuilder()
                    .SetClient(ClientConfig.CreateBuilder().SetName("Example Grower"))
                    .SetFarm(FarmConfig.CreateBuilder().SetFarmName("Home Farm"))
                    .SetFieldConfig(FieldConfig.CreateBuilder().SetName("North 40")));

            LiquidData.Builder data = LiquidData.CreateBuilder().SetLiquidConfig(config);
            for (int i = 0; i < points; i++)
            {
                // 0.05 gal over 0.0025 ac is 20 gal/ac, the same as the row rate.
                data.AddRecords(LiquidApplicationRecord.CreateBuilder()
                    .SetGps(Gps(i))
                    .AddApplications(LiquidApplication.CreateBuilder()
                        .AddRangeRows(new[] { 0, 1, 2, 3 })
                        .SetRowRate(20).SetRowCommandedRate(22)
                        .SetRowAcres(0.0025f).SetRowGallons(0.05f))
                    .SetSystemApplying(true));
            }
            // No header and no length prefix: the end of the file ends the message.
            return WriteMessage(folder, name, data.Build());
        }

        /// <summary>
        /// One HarvestData message: an 8-row, 30 in head (20 ft) with all sections active; each
        /// record logs 25.00 lb of wet grain at 18.00% moisture.
        /// </summary>
        public static string WriteHarvest(string folder, string name, uint serial, int points)
        {
            // Head width 20 ft is 8 rows × 30 in = 240 in.
            HarvestConfiguration config = HarvestConfiguration.CreateBuilder()
                .SetDisplayUnitConfig(DisplayUnitConfig.CreateBuilder().SetDisplayUnitSerialNumber(serial))
                .SetCombineConfig(CombineConfig.CreateBuilder().SetCombineMake("Example Combines").SetCombineModel("C9"))
                .AddHeadConfig(HeadConfig.CreateBuilder().SetHeadType("Corn head").SetHeadWidth(20)
                    .SetHeadNumberRows(8).SetHeadRowSpacing(30).SetSelected(true))
                .SetCropName("Corn")
                .AddClientConfig(ClientConfig.CreateBuilder().SetName("Example Grower")
                    .AddFarm(FarmConfig.CreateBuilder().SetFarmName("Home Farm")
                        .AddFieldConfig(FieldConfig.CreateBuilder().SetName("North 40").SetSelected(true))))
                .Build();

            HarvestData.Builder data = HarvestData.CreateBuilder().SetHarvestConfiguration(config);
            for (int i = 0; i < points; i++)
            {
                data.AddData(HarvestDataRecord.CreateBuilder()
                    .SetTimeSec(StartTimeUsec + i * 1000000L)
                    .SetDelayed(Gps(i))
                    .SetCombine(CombineData.CreateBuilder().SetActiveSections(0xFF))
                    .SetFlow(FlowData.CreateBuilder().SetNewMassWetUnscaled(2500).SetMoisture(1800).SetYieldWet(200)));
            }
            return WriteMessage(folder, name, data.Build());
        }

        /// <summary>
        /// A version 7 field map: the text header, then one fixed binary record per point (80
        /// bytes, 20 per row, no row unit modules). Two rows planting 32000 seeds/ac.
        /// </summary>
        public static string WriteLegacyFieldMap(string folder, string name, int points)
        {
            string path = Path.Combine(folder, name);
            // Effective width 5 ft is 2 rows × 30 in = 60 in.
            string header = "[Field Map]\nfile_format=7\ndisplay_unit_serial_number=8500001\nplanter_num_rows=2\n" +
                            "planter_effective_row_spacing=30\nplanter_effective_planter_width=5\nseed_hybrid_name_1=Hybrid B\n" +
                            "seed_hybrid_rows_1=All\n[Data]\n";
            // BinaryWriter always writes little-endian. Each record is 64 bytes before the rows,
            // 20 per row (8 + 4 + 2 + 2 + 4) and 16 of hopper floats: 120 bytes with two rows. The
            // write order is the layout, so the writes must not be reordered or retyped.
            using (BinaryWriter writer = new BinaryWriter(File.Create(path)))
            {
                writer.Write(Encoding.ASCII.GetBytes(header));
                for (int i = 0; i < points; i++)
                {
                    writer.Write(0); writer.Write(0);
                    // Whole seconds: 1683000000 plus the point count stays below int.MaxValue.
                    writer.Write((int)(StartTimeUsec / 1000000L) + i);
                    writer.Write(Latitude + i * LatitudeStep); writer.Write(Longitude);
                    writer.Write(SpeedMph);
                    // 9 << 3 | 2 is 72 | 2 = 74, with 9 in the upper bits and 2 in the low three.
                    writer.Write((short)30); writer.Write((byte)2); writer.Write((byte)0); writer.Write((byte)90); writer.Write((byte)(9 << 3 | 2));
                    writer.Write((short)0);
                    writer.Write((short)0); writer.Write((short)3000); writer.Write((byte)1);
                    writer.Write((short)0); writer.Write((short)0); writer.Write((short)0); writer.Write((byte)8);
                    writer.Write(0f); writer.Write(0UL);
                    for (int row = 0; row < 2; row++)
                    {
                        writer.Write(new byte[] { 10, 0, 0, 0, 0, 20, 0, 0 });
                    }
                    // 32000 seeds/ac on each row.
                    for (int row = 0; row < 2; row++) writer.Write(32000);
                    for (int row = 0; row < 2; row++) writer.Write((short)5);
                    for (int row = 0; row < 2; row++) writer.Write((short)0);
                    for (int row = 0; row < 2; row++) writer.Write(0);
                    for (int hopper = 0; hopper < 4; hopper++) writer.Write(0f);
                }
            }
            return path;
        }

        /// <summary>
        /// Every record applies 15 gal/ac on rows 0 to 3. Only withConfig adds the configuration
        /// with its serial number and pass name.
        /// </summary>
        private static LiquidData PlanterLiquid(bool withConfig)
        {
            LiquidData.Builder data = LiquidData.CreateBuilder().AddRecords(LiquidApplicationRecord.CreateBuilder()
                .AddApplications(LiquidApplication.CreateBuilder().AddRangeRows(new[] { 0, 1, 2, 3 }).SetRowRate(15)));
            if (withConfig)
            {
                PlanterConfig.Builder planter = PlanterConfig.CreateBuilder()
                    .SetTractor(PlanterConfig.Types.Tractor.CreateBuilder()
                        .SetMake(PlanterConfig.Types.Tractor.Types.TractorMake.TRACTOR_MAKE_AGCO).SetModel("T100")
                        .SetHitchOffset(PlanterConfig.Types.Offset.CreateBuilder().SetX(-8)))
                    .SetPlanter(PlanterConfig.Types.Planter.CreateBuilder()
                        .SetNumRows(4).SetEffectivePlanterWidth(10)
                        .SetExit1Offset(PlanterConfig.Types.Offset.CreateBuilder().SetX(-4)));
                data.SetLiquidConfig(LiquidConfig.CreateBuilder()
                    .SetLiquidEquipment(LiquidEquipment.CreateBuilder().SetSerialNumber(9000123).SetPlanterConfig(planter))
                    .SetPassName("Starter"));
            }
            return data.Build();
        }

        /// <summary>
        /// It uses the same one-second, one-step progression as the field map points.
        /// </summary>
        private static GpsData Gps(int i)
        {
            return GpsData.CreateBuilder()
                .SetTime(StartTimeUsec + i * 1000000L)
                .SetLatitude(Latitude + i * LatitudeStep)
                .SetLongitude(Longitude)
                .SetSpeed(SpeedMph)
                .SetHeading(0)
                .SetAltitude(3000)
                .SetDataFrequency(1)
                .SetValid(true)
                .Build();
        }

        private static string WriteMessage(string folder, string name, IMessage message)
        {
            string path = Path.Combine(folder, name);
            using (FileStream file = File.Create(path))
            {
                message.WriteTo(file);
            }
            return path;
        }
    }
}
