/*
 * Parses the text header at the start of a field map file into a key/value dictionary, then into
 * typed setup objects for the tractor, planter, seed varieties and liquid products. The
 * constructor runs two steps in a fixed order. First, loadConfig reads lines up to the "[Data]"
 * marker and counts the bytes consumed, so that seekToGPS holds the offset where the data section
 * begins. Then interpretConfig reads that dictionary through the TryGet helpers, which treat
 * missing or empty values as absent. Planter row counts and active rows are settled before the
 * seed varieties, because each variety's rows are resolved against PlanterSetup.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace CyviTor
{
    internal class FieldMapHeader
    {
        /// <summary>
        /// Raw header settings, keyed by the text before the first '='. Filled by loadConfig and
        /// read by the properties and helpers below, so it must be loaded before any of them run.
        /// </summary>
        public Dictionary<string, string> config;
        /// <summary>
        /// Byte offset just past the "[Data]" line, computed in loadConfig. If that line never
        /// appears, it is the offset past the whole header.
        /// </summary>
        public long seekToGPS { get; private set; }
        public bool sidedressMode { get; private set; }
        public List<SeedVariety> SeedVarieties;
        public double fileVersion { get; private set; }
        public PlanterSetup PlanterSetup;
        public TractorSetup TractorSetup;
        public LiquidDataSetup LiquidDataSetup;
        public Version displaySoftwareVersion { get; private set; }

        public string FieldName
        {
            get
            {
                string value = "Unknown";
                config.TryGetValue("field_name", out value);
                return value;
            }
        }
        /// <summary>
        /// Prefers the field_du_uuid setting and falls back to field_number only when the first key
        /// is absent.
        /// </summary>
        public string FieldID
        {
            get
            {
                string value = "Unknown";
                if (!config.TryGetValue("field_du_uuid", out value))
                {
                    config.TryGetValue("field_number", out value);
                }
                return value;
            }
        }
        public string FarmName
        {
            get
            {
                string value = "field_farm_name";
                config.TryGetValue("field_farm_name", out value);
                return value;
            }
        }

        public string GrowerName
        {
            get
            {
                string value = "Unknown";
                config.TryGetValue("field_client_name", out value);
                return value;
            }
        }
        public string CropName
        {
            get
            {
                string value = "Unknown";
                config.TryGetValue("crop_name", out value);
                return value;
            }
        }


        public string SerialNumber
        {
            get
            {
                //can be null
                string value = null;
                config.TryGetValue("display_unit_serial_number", out value);
                return value;
            }
        }

        public FieldMapHeader(FileInfo fieldMapFile)
        {
            loadConfig(fieldMapFile);
            interpretConfig();
        }

        /// <summary>
        /// Resets the parsed state before reading, so the header is rebuilt from scratch. Lines are
        /// read with readHeaderLine rather than ReadLine so that the exact terminator length is
        /// known for the byte offset.
        /// </summary>
        private void loadConfig(FileInfo fieldMapFile)
        {
            config = new Dictionary<string, string>();
            seekToGPS = 0;
            sidedressMode = false;

            using (FileStream fin = fieldMapFile.OpenRead())
            using (StreamReader sr = new StreamReader(fin, new System.Text.UTF8Encoding(false)))
            {
                string line;
                int terminatorChars;
                // readHeaderLine never returns null, so the loop stops either at end of stream or
                // on the "[Data]" line.
                while (!sr.EndOfStream && (line = readHeaderLine(sr, out terminatorChars)) != null)
                {
                    // Counts any byte order mark once, then each line with its actual terminator.
                    if (seekToGPS == 0)
                    {
                        seekToGPS = sr.CurrentEncoding.GetPreamble().Length;
                    }
                    // Worked example: in UTF-8 "\n" is one byte, so a line "file_format=3" ending
                    // in "\r\n" adds 13 + 2 × 1 = 15 bytes. Byte counts come from the encoding, so
                    // multi-byte characters in a value are counted by their encoded length.
                    seekToGPS += sr.CurrentEncoding.GetByteCount(line) + terminatorChars * sr.CurrentEncoding.GetByteCount("\n");
                    if (line == "[Data]")
                    {
                        break;
                    }
                    else if (line.StartsWith("["))
                    {
                        if (line.Equals("[Sidedress Field Map]"))
                        {
                            sidedressMode = true;
                        }
                        // Other section headers are skipped without storing anything.
                        continue;
                    }
                    else
                    {
                        // Only the text between the first and second '=' is kept as the value, so
                        // "a=b=c" stores "b". Lines without '=' are ignored, and a repeated key
                        // keeps its last value.
                        var split = line.Split(new char[] { '=' });
                        if (split.Length > 1)
                        {
                            config[split[0]] = split[1];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps the raw settings onto typed setup objects. The order matters: row counts and active
        /// rows must be settled before seed variety rows are resolved and before ResetRemainingRows
        /// runs.
        /// </summary>
        private void interpretConfig()
        {

            // file_format is required. A missing key throws KeyNotFoundException and a non-numeric
            // value throws FormatException, either of which aborts construction of the header.
            fileVersion = getDouble("file_format");
            string value;
            // displaySoftwareVersion stays null when the setting is absent or is not a dotted
            // version string.
            if (TryGetValue("display_unit_software_version", out value) && System.Version.TryParse(value, out Version version))
            {
                this.displaySoftwareVersion = version;
            }

            TractorSetup = new TractorSetup();
            TryGetValue("tractor_make", out TractorSetup.Make);
            TryGetValue("tractor_model", out TractorSetup.Model);

            if (TryGetValue("tractor_gps_offset", out value))
            {
                TractorSetup.GpsOffset = new Offset(value);
            }

            if (TryGetValue("tractor_hitch_offset", out value))
            {
                TractorSetup.HitchOffset = new Offset(value);
            }

            PlanterSetup = new PlanterSetup();
            TryGetValue("planter_make", out PlanterSetup.PlanterMake);
            TryGetValue("planter_model", out PlanterSetup.PlanterModel);
            if (TryGetValue("planter_bar_type", out value) && value.ToLowerInvariant().Contains("seeder"))
            {
                // Assume air seeder, but not RallaRia 1990CCS.
                bool isAirSeeder = true;
                if (PlanterSetup.PlanterMake != null && PlanterSetup.PlanterMake.ToLowerInvariant() == "rallaria"
                    && PlanterSetup.PlanterModel != null && PlanterSetup.PlanterModel.ToLowerInvariant() == "1990ccs")
                {
                    isAirSeeder = false;
                }

                if (isAirSeeder)
                {
                    PlanterSetup.AirSeeder = true;
                }
            }

            int[] valAry;
            if (TryGetValue("planter_row_rate_control_section", out value))
            {
                // Each comma-separated entry must be an integer; a blank or non-numeric entry
                // makes int.Parse throw.
                valAry = Array.ConvertAll(value.Split(new char[] { ',' }), int.Parse);
                PlanterSetup.RowControlSection =
                        new List<int>(valAry);
            }

            String config_planter_num_rows = null;
            if (TryGetValue("planter_num_rows", out config_planter_num_rows))
            {
                // Takes the first run of digits, so "24 rows" gives 24 and "12/24" gives 12. If
                // nothing parses, RowCount keeps its existing value and may be derived further
                // down.
                Regex re = new Regex(@"\d+");
                Match m = re.Match(config_planter_num_rows);
                if (m.Success)
                {
                    int.TryParse(m.Value, out PlanterSetup.RowCount);
                }
            }
            // Missing or unparsable values leave 0. The row count fallback below uses the
            // effective spacing and width only when both are positive.
            TryGetDouble("planter_row_spacing", out PlanterSetup.RowSpacingInches);
            TryGetDouble("planter_effective_row_spacing", out PlanterSetup.RowEffectiveSpacingInches);
            TryGetDouble("planter_effective_planter_width", out PlanterSetup.PlanterEffectiveWidth);
            TryGetValue("planter_active_rows", out PlanterSetup.ActiveRowsText);

            double[] dblAry;
            string config_down_force_sensor_gain = null;
            if (TryGetValue("down_force_sensor_gain", out config_down_force_sensor_gain))
            {
                dblAry = Array.ConvertAll(config_down_force_sensor_gain.Split(new char[] { ',' }), x => Double.Parse(x, System.Globalization.CultureInfo.InvariantCulture));
                // Copies no more values than the preallocated calibration array holds. Extra
                // entries are dropped, and missing ones leave the earlier contents in place.
                Array.Copy(dblAry, PlanterSetup.DownforceCalValues, Math.Min(dblAry.Length, PlanterSetup.DownforceCalValues.Length));
            }

            String config_down_force_sensor_zero_offset = null;
            if (TryGetValue("down_force_sensor_zero_offset", out config_down_force_sensor_zero_offset))
            {
                valAry = Array.ConvertAll(config_down_force_sensor_zero_offset.Split(new char[] { ',' }), int.Parse);
                // Same truncating copy as the gain values, this time into the zero offset array.
                Array.Copy(valAry, PlanterSetup.DownforceZeroValues, Math.Min(valAry.Length, PlanterSetup.DownforceZeroValues.Length));
            }

            TryGetInt32("rum_count", out PlanterSetup.RumCount);
            TryGetValue("rum_rows", out PlanterSetup.RumRowsText);

            if (TryGetValue("planter_row_y_offset", out value))
            {
                // Everything up to and including the first ':' is dropped before the numbers are
                // parsed.
                if (value.IndexOf(':') >= 0)
                {
                    value = value.Substring(value.IndexOf(':') + 1);
                }
                dblAry = Array.ConvertAll(value.Split(new char[] { ',' }), x => Double.Parse(x, System.Globalization.CultureInfo.InvariantCulture));
                PlanterSetup.RowYOffsets = new List<double>();
                // The -999.0 entry occupies index 0, so the first parsed offset lands at index 1.
                // For "x:1.5,2.0" the list becomes [-999.0, 1.5, 2.0].
                PlanterSetup.RowYOffsets.Add(-999.0);
                PlanterSetup.RowYOffsets.AddRange(dblAry);
            }

            if (TryGetValue("planter_offset", out value))
            {
                PlanterSetup.PlanterOffset = new Offset(value);
            }

            TryGetValue("planter_exit1_rows", out PlanterSetup.Exit1RowsText);
            if (TryGetValue("planter_exit1_offset", out value))
            {
                PlanterSetup.Exit1Offset = new Offset(value);
            }

            TryGetValue("planter_exit2_rows", out PlanterSetup.Exit2RowsText);
            if (TryGetValue("planter_exit2_offset", out value))
            {
                PlanterSetup.Exit2Offset = new Offset(value);
            }

            int activeRowCount, calcRows;

            if (PlanterSetup.RowCount == 0)
            {
                // Use the larger of the active row count and the row count calculated from the planter width.
                activeRowCount = PlanterSetup.ActiveRows.Count;

                calcRows = 0;
                if (PlanterSetup.RowEffectiveSpacingInches > 0 && PlanterSetup.PlanterEffectiveWidth > 0)
                {
                    // Example: an effective width of 40 and an effective spacing of 30 give
                    // Math.Round(40 × 12 / 30) = 16 rows.
                    calcRows = (int)Math.Round(PlanterSetup.PlanterEffectiveWidth * 12 / PlanterSetup.RowEffectiveSpacingInches);
                }
                PlanterSetup.RowCount = Math.Max(activeRowCount, calcRows);
            }

            //if there are fewer active rows than planter rows
            if (PlanterSetup.RowCount > PlanterSetup.ActiveRows?.Count)
            {
                //if the active row count is within 20% of the row count, treat all rows as active
                if ((PlanterSetup.RowCount - PlanterSetup.ActiveRows.Count) / (double)PlanterSetup.RowCount < 0.2)
                {
                    // Example: 24 rows with 20 active gives 4 / 24 ≈ 0.17, under 0.2, so all rows
                    // are treated as active. With 16 active the ratio is 0.33, and the hybrid
                    // check decides instead. If ActiveRows is null, the lifted comparison above is
                    // false and this whole block is skipped.
                    PlanterSetup.ActiveRowsText = "All";
                }
                else
                {
                    // treat all rows as active if the hybrids cover both the 'LEFT' and the 'RIGHT' rows
                    var rowTexts = new List<string>();
                    // Collects the rows text of each of the four hybrid slots whose active flag
                    // parses as an integer and whose rows text is non-empty. Only the presence of
                    // the flag as an integer is tested, not its value.
                    for (int i = 1; i <= 4; i++)
                    {
                        int seed_hybrid_active;
                        string seed_hybrid_rows;
                        if (TryGetInt32("seed_hybrid_active_" + i, out seed_hybrid_active)
                            && TryGetValue("seed_hybrid_rows_" + i, out seed_hybrid_rows))
                        {
                            rowTexts.Add(seed_hybrid_rows);
                        }
                    }
                    // Each entry must equal LEFT or RIGHT as a whole, ignoring case. Longer texts
                    // that merely contain those words do not match.
                    if (rowTexts.Contains("LEFT", StringComparer.OrdinalIgnoreCase) && rowTexts.Contains("RIGHT", StringComparer.OrdinalIgnoreCase))
                    {
                        PlanterSetup.ActiveRowsText = "All";
                    }
                }
            }

            SeedVarieties = new List<SeedVariety>();
            // Builds one variety for each of the four slots that has both a name and a rows text.
            // Slots whose rows text is NONE, in any letter case, are skipped.
            for (int i = 1; i <= 4; ++i)
            {
                string name, hybridRows;
                if (TryGetValue("seed_hybrid_name_" + i, out name) &&
                    TryGetValue("seed_hybrid_rows_" + i, out hybridRows))
                {
                    if (hybridRows.ToUpperInvariant() == "NONE")
                    {
                        //no hybrid assigned to some rows
                        continue;
                    }

                    SeedVariety variety = new SeedVariety { Name = name, RowsText = hybridRows, Ordinal = i };
                    TryGetValue("seed_hybrid_agx_id_" + i, out variety.ID);
                    if (!TryGetValue("seed_hybrid_crop_name_" + i, out variety.CropName))
                    {
                        // A variety without its own crop name inherits the header-level crop name.
                        variety.CropName = this.CropName;
                    }

                    TryGetValue("seed_hybrid_company_id_" + i, out variety.CompanyID);
                    TryGetValue("seed_hybrid_company_" + i, out variety.Company);

                    // For any non-empty list, this first assignment is computed again below after
                    // ResetRemainingRows.
                    variety.Rows = PlanterSetup.GetRowsByText(variety.RowsText);
                    
                    SeedVarieties.Add(variety);
                }
            }
            List<int> dupCnts = new List<int>();
            // Marks every later entry whose name equals an earlier one, compared case-sensitively,
            // so only the first occurrence of each name survives.
            for (int i = 0; i < SeedVarieties.Count - 1; ++i)
            {
                SeedVariety x = SeedVarieties[i];
                for (int j = i + 1; j < SeedVarieties.Count; j++)
                {
                    if (SeedVarieties[j].Name == x.Name && !dupCnts.Contains(j))
                    {
                        dupCnts.Add(j);
                    }
                }
            }
            dupCnts.Sort();
            // Removing from the highest index down keeps the remaining indices valid. For names A,
            // B, A, A the marks are 2 and 3; index 3 is removed first, then 2, leaving A, B.
            dupCnts.Reverse();
            foreach (int idx in dupCnts)
            {
                SeedVarieties.RemoveAt(idx);
            }

            if (SeedVarieties.Count == 0)
            {
                // With no usable slots, a placeholder "Unknown" variety covering all rows is
                // added. Its Rows is not resolved here.
                SeedVariety variety = new SeedVariety { Name = "Unknown", CropName = CropName, RowsText = "All"};
                SeedVarieties.Add(variety);
            }
            else if (SeedVarieties.Count == 1)
            {
                // A single variety is widened to cover every row, whatever rows text the header
                // gave it.
                SeedVarieties[0].RowsText = "All";
                PlanterSetup.ResetRemainingRows();
                SeedVarieties[0].Rows = PlanterSetup.GetRowsByText(SeedVarieties[0].RowsText);
            }
            else
            {
                // Sorting uses SeedVariety's own comparison. Rows are then resolved again in that
                // sorted order, after the reset.
                this.SeedVarieties.Sort();
                PlanterSetup.ResetRemainingRows();
                foreach (var variety in SeedVarieties)
                {
                    variety.Rows = PlanterSetup.GetRowsByText(variety.RowsText);
                }
            }

            LiquidDataSetup = new LiquidDataSetup();
            TryGetDouble("liquid_flow_cal_factor", out LiquidDataSetup.LiquidFlowCalFactor);
            TryGetDouble("liquid_pressure_max_psi", out LiquidDataSetup.LiquidPressureMaxPsi);
            if (TryGetValue("fertility_product_enabled", out value))
            {
                // Product lists are kept as raw comma-split strings, one entry per position,
                // including empty entries.
                LiquidDataSetup.FertilityProductEnabled = new List<string>(value.Split(new char[] { ',' }));
            }
            if (TryGetValue("fertility_product_blend_name", out value))
            {
                LiquidDataSetup.FertilityProductBlendNames = new List<string>(value.Split(new char[] { ',' }));
            }
            if (TryGetValue("fertility_product_control_style", out value))
            {
                LiquidDataSetup.FertilityProductControlStyle = new List<string>(value.Split(new char[] { ',' }));
            }
        }

        private double getDouble(string key)
        {
            // Unlike the TryGet helpers, this throws when the key is missing or the value is not a
            // number.
            return Double.Parse(config[key], System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads one line character by character and reports its terminator length: 1 for "\n" or a
        /// lone "\r", 2 for "\r\n", and 0 at end of stream. The terminator is left out of the
        /// returned text, and at end of stream an empty string is returned rather than null.
        /// </summary>
        private static string readHeaderLine(StreamReader sr, out int terminatorChars)
        {
            var sb = new System.Text.StringBuilder();
            terminatorChars = 0;
            int c;
            while ((c = sr.Read()) != -1)
            {
                if (c == '\n')
                {
                    terminatorChars = 1;
                    break;
                }
                if (c == '\r')
                {
                    terminatorChars = 1;
                    if (sr.Peek() == '\n')
                    {
                        sr.Read();
                        terminatorChars = 2;
                    }
                    break;
                }
                sb.Append((char)c);
            }
            return sb.ToString();
        }

        private bool TryGetValue(string key, out string value)
        {
            // Present but empty values count as missing, so a true result never comes with an
            // empty string.
            if (config.TryGetValue(key, out value)
                && !string.IsNullOrEmpty(value))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private bool TryGetDouble(string key, out double result)
        {
            string value;
            if (TryGetValue(key, out value))
            {
                // Accepts exponents and thousands separators in the invariant culture, so
                // "1,234.5" yields 1234.5. A failed parse returns false with a result of 0.
                return Double.TryParse(value, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out result);
            }
            else
            {
                result = 0;
                return false;
            }
        }

        private bool TryGetInt32(string key, out int result)
        {
            string value;
            if (TryGetValue(key, out value))
            {
                // Parses with the current culture's integer rules, unlike TryGetDouble.
                return Int32.TryParse(value, out result);
            }
            else
            {
                result = 0;
                return false;
            }
        }
    }
}
