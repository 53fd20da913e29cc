using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace CyviTor
{
    /// <summary>
    /// The planter as a field map header describes it. Rows are numbered from 1. Row texts are
    /// "All", "None", "Odd", "Even", "Left", "Right", "Others" (the rows no earlier text took) or
    /// a list of rows and ranges such as "1-8,10".
    /// </summary>
    internal class PlanterSetup
    {
        /// <summary>
        /// Room for every row or RUM number a record can carry (a byte).
        /// </summary>
        private const int MAX_ROWS = 256;

        public string PlanterMake;
        public string PlanterModel;
        public bool AirSeeder;
        public List<int> RowControlSection;
        public int RowCount;
        public double RowSpacingInches;
        public double RowEffectiveSpacingInches;
        public double PlanterEffectiveWidth;
        public string ActiveRowsText;
        /// <summary>
        /// Per-row downforce sensor gain and zero offset; without header values a row reads its
        /// raw value (gain 1, zero 0).
        /// </summary>
        public double[] DownforceCalValues = Enumerable.Repeat(1.0, MAX_ROWS).ToArray();
        public int[] DownforceZeroValues = new int[MAX_ROWS];
        public int RumCount;
        public string RumRowsText;
        /// <summary>
        /// Inline offset of each row in feet, from index 1; index 0 holds a placeholder.
        /// </summary>
        public List<double> RowYOffsets;
        public Offset PlanterOffset;
        public Offset Exit1Offset;
        public Offset Exit2Offset;
        public string Exit1RowsText;
        public string Exit2RowsText;

        private List<int> remainingRows;

        public List<int> ActiveRows
        {
            get { return parseRows(ActiveRowsText, null); }
        }

        /// <summary>
        /// The rows a text names; the rows returned are no longer "remaining" for a later "Others".
        /// </summary>
        public List<int> GetRowsByText(string rowsText)
        {
            if (remainingRows == null)
            {
                ResetRemainingRows();
            }
            List<int> rows = parseRows(rowsText, remainingRows);
            remainingRows.RemoveAll(x => rows.Contains(x));
            return rows;
        }

        public void ResetRemainingRows()
        {
            remainingRows = new List<int>(ActiveRows);
        }

        /// <summary>
        /// Inline (X) and lateral (Y) offset of a row's seed drop in feet: the offset of the exit
        /// serving the row (or the planter offset) plus the row's own inline offset, and the row's
        /// place across the planter at the effective row spacing, row 1 leftmost.
        /// </summary>
        public Offset GetRowOffset(int rowId)
        {
            Offset exit = PlanterOffset;
            if (Exit2Offset != null && Exit2RowsText != null && parseRows(Exit2RowsText, null).Contains(rowId))
            {
                exit = Exit2Offset;
            }
            else if (Exit1Offset != null)
            {
                exit = Exit1Offset;
            }

            double inline = exit?.X ?? 0;
            if (RowYOffsets != null && rowId > 0 && rowId < RowYOffsets.Count)
            {
                inline += RowYOffsets[rowId];
            }
            double lateral = (exit?.Y ?? 0) + ((rowId - 0.5) - RowCount / 2.0) * RowEffectiveSpacingInches / 12.0;

            return new Offset() { X = inline, Y = lateral, Z = exit?.Z };
        }

        private List<int> parseRows(string rowsText, List<int> remaining)
        {
            List<int> allRows = Enumerable.Range(1, Math.Max(RowCount, 0)).ToList();
            string text = (rowsText ?? "").Trim().ToLowerInvariant();
            switch (text)
            {
                case "":
                case "all":
                    return allRows;
                case "none":
                    return new List<int>();
                case "odd":
                    return allRows.Where(x => x % 2 == 1).ToList();
                case "even":
                    return allRows.Where(x => x % 2 == 0).ToList();
                case "left":
                    return allRows.Where(x => x <= RowCount / 2).ToList();
                case "right":
                    return allRows.Where(x => x > RowCount / 2).ToList();
                case "others":
                    return remaining != null ? new List<int>(remaining) : allRows;
            }

            List<int> rows = new List<int>();
            foreach (string part in text.Split(new char[] { ',', ' ', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] range = part.Split('-');
                int first, last;
                if (range.Length == 2 && int.TryParse(range[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out first)
                    && int.TryParse(range[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out last))
                {
                    for (int row = first; row <= last; row++)
                    {
                        if (!rows.Contains(row))
                        {
                            rows.Add(row);
                        }
                    }
                }
                else if (int.TryParse(part, NumberStyles.Integer, CultureInfo.InvariantCulture, out first) && !rows.Contains(first))
                {
                    rows.Add(first);
                }
            }
            rows.Sort();
            return rows;
        }
    }
}
