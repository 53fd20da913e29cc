/*
 * Resolves a free-form crop name to one entry of a built-in table of crop setups, each built from
 * a name, two numbers and a unit. Every lookup goes through getIdealCropSetupIndex. It sanitizes
 * the query and each table name: Unicode is folded to ASCII, only letters are kept, and the result
 * is lowercased. It then looks for an exact sanitized match and, failing that, for the first entry
 * that shares the query's first three letters. getIdealCropSetup and hasIdealCropSetup report that
 * result as an entry or null, or as a bool, while getDefaultCropSetup falls back to a new
 * pound-based setup. The table is static, and its order decides which entry wins when several
 * match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace VALLELOR
{
    /// <summary>
    /// All members are static and hold no per-instance state, so the class is used through its name
    /// and every caller shares the same table.
    /// </summary>
    internal class CropSetupFactory
    {
        /// <summary>
        /// Static table shared by every lookup. Entry order matters because both matching passes
        /// scan from the top and stop at the first hit. When two names sanitize alike, as "Wheat -
        /// Durum" and "Wheat Durum" (both "wheatdurum") or "Rapeseed" and "Rape Seed" (both
        /// "rapeseed"), the earlier entry is returned. Likewise the prefix "can" selects Canola,
        /// not Canary Seed.
        /// </summary>
        private static List<CropSetup> idealCropSetups = new List<CropSetup>
        {
            new CropSetup("Canola", 15, 50, "bu"),
            new CropSetup("Rapeseed", 15, 50, "bu"),
            new CropSetup("Corn", 15.5, 56, "bu"),
            new CropSetup("Shelled Corn", 15.5, 56, "bu"),
            new CropSetup("Maize", 15.5, 56, "bu"),
            new CropSetup("Popcorn", 13.5, 56, "bu"),
            new CropSetup("Barley", 14.5, 48, "bu"),
            new CropSetup("Oats", 14, 32, "bu"),
            new CropSetup("Rye", 14, 56, "bu"),
            new CropSetup("Rice", 12, 45, "bu"),
            new CropSetup("Sorghum", 13, 56, "bu"),
            new CropSetup("Soybeans", 13, 60, "bu"),
            new CropSetup("Sunflowers", 10, 30, "bu"),
            new CropSetup("Cotton", 0, 1, "lb"),
            new CropSetup("Lentils", 14, 60, "bu"),
            new CropSetup("Buckwheat", 14, 44, "bu"),
            new CropSetup("Triticale", 14, 50, "bu"),
            new CropSetup("Millet", 13, 50, "bu"),
            new CropSetup("Beans", 13, 60, "bu"),
            new CropSetup("Beans - Black Turtle", 13, 60, "bu"),
            new CropSetup("Beans - Edible", 13, 60, "bu"),
            new CropSetup("Beans - Navy", 13, 60, "bu"),
            new CropSetup("Beans - Pinto", 13, 60, "bu"),
            new CropSetup("Wheat", 13.5, 60, "bu"),
            new CropSetup("Wheat - Durum", 13.5, 60, "bu"),
            new CropSetup("Wheat - HRS", 13.5, 58, "bu"),
            new CropSetup("Wheat - HRW", 13.5, 60, "bu"),
            new CropSetup("Wheat - SRS", 13.5, 58, "bu"),
            new CropSetup("Wheat - SRW", 13.5, 60, "bu"),
            new CropSetup("Wheat - White", 13.5, 58, "bu"),

            new CropSetup("Raps", 15, 50, "bu"),
            new CropSetup("Weizen", 13.5, 60, "bu"),
            new CropSetup("Orge", 14.5, 48, "bu"),
            new CropSetup("Blé", 13.5, 60, "bu"),
            new CropSetup("Ble", 13.5, 60, "bu"),
            new CropSetup("Mais", 15.5, 56, "bu"),
            new CropSetup("Colza", 15, 50, "bu"),
            new CropSetup("Soja", 13, 60, "bu"),
            new CropSetup("Maiz", 15.5, 56, "bu"),
            new CropSetup("Aveia", 14, 32, "bu"),

            new CropSetup("Alfalfa", 12, 60.01, "bu"),
            new CropSetup("Edible Beans", 14.5, 60.01, "bu"),
            new CropSetup("Navy Beans", 14.5, 61.99, "bu"),
            new CropSetup("Flax", 7, 56, "bu"),
            new CropSetup("Grass Seeds", 12, 22, "bu"),
            new CropSetup("Mustard", 8, 60.01, "bu"),
            new CropSetup("Peas Black Eyed", 12, 60.01, "bu"),
            new CropSetup("Peas Field", 10.5, 60.01, "bu"),
            new CropSetup("Popcorn Yellow", 14, 60.01, "bu"),
            new CropSetup("Popcorn White", 14, 60.01, "bu"),
            new CropSetup("Rape Seed", 10, 52.01, "bu"),
            new CropSetup("Rice Long", 14, 45, "bu"),
            new CropSetup("Rice Medium", 14, 45, "bu"),
            new CropSetup("Safflower", 6, 45, "bu"),
            new CropSetup("Sunflower Oil", 14, 28.97, "bu"),
            new CropSetup("Sunflower Stripe", 14, 20, "bu"),
            new CropSetup("Wheat Durum", 13, 60.01, "bu"),
            new CropSetup("Wheat Hrd Rd Spr", 13, 60.01, "bu"),
            new CropSetup("Wheat Hrd Rd Wtr", 13, 60.01, "bu"),
            new CropSetup("Wheat Sft Rd Wtr", 13, 60.01, "bu"),
            new CropSetup("Wheat White", 13, 60.01, "bu"),
            new CropSetup("Chickpeas", 12, 60.98, "bu"),
            new CropSetup("Lupins", 12, 53, "bu"),
            new CropSetup("Barley Euro Spr", 14.5, 47.99, "bu"),
            new CropSetup("Barley Euro Wtr", 14.5, 47.99, "bu"),
            new CropSetup("Barley Euro ", 14.5, 47.99, "bu"),
            new CropSetup("Corn Euro", 15, 56, "bu"),
            new CropSetup("Oats Euro", 15, 31.99, "bu"),
            new CropSetup("Peas Euro", 12, 60.01, "bu"),
            new CropSetup("Popcorn Euro", 15.5, 60.01, "bu"),
            new CropSetup("Rape Seed E Ind", 8.5, 52.01, "bu"),
            new CropSetup("Rye Euro", 14, 56, "bu"),
            new CropSetup("Sunflower E Ind", 9, 24.98, "bu"),
            new CropSetup("Sunflower E Oil", 9, 24.98, "bu"),
            new CropSetup("Triticale Euro", 14.5, 57.98, "bu"),
            new CropSetup("Wheat Euro Feed", 14.5, 60.01, "bu"),
            new CropSetup("Wheat Euro Wtr", 14.5, 60.01, "bu"),
            new CropSetup("Rape Seed E Oil", 8.5, 52.01, "bu"),
            new CropSetup("Asparagus", 0, 2000, "ton"),
            new CropSetup("Balm", 0, 2000, "ton"),
            new CropSetup("Beets", 0, 2000, "ton"),
            new CropSetup("Belgian Endive", 0, 2000, "ton"),
            new CropSetup("Broad Beans", 0, 2000, "ton"),
            new CropSetup("Broccoli", 0, 2000, "ton"),
            new CropSetup("Brussels Sprouts", 0, 2000, "ton"),
            new CropSetup("Cabbage Lettuce", 0, 2000, "ton"),
            new CropSetup("Caraway Seed", 0, 2000, "ton"),
            new CropSetup("Carrots", 0, 2000, "ton"),
            new CropSetup("Castor Beans", 0, 2000, "ton"),
            new CropSetup("Cauliflower", 0, 2000, "ton"),
            new CropSetup("Celery", 0, 2000, "ton"),
            new CropSetup("Chervil", 0, 2000, "ton"),
            new CropSetup("Chicory", 0, 2000, "ton"),
            new CropSetup("Chinese Cabbage", 0, 2000, "ton"),
            new CropSetup("Clover", 0, 2000, "ton"),
            new CropSetup("Corn Silage", 0, 2000, "ton"),
            new CropSetup("Corn Cob Mix", 0, 2000, "ton"),
            new CropSetup("Corn Salad", 0, 2000, "ton"),
            new CropSetup("Crambe", 0, 2000, "ton"),
            new CropSetup("Cucumber", 0, 2000, "ton"),
            new CropSetup("Digitalis Lanate", 0, 2000, "ton"),
            new CropSetup("Dill", 0, 2000, "ton"),
            new CropSetup("Elephant Grass", 0, 2000, "ton"),
            new CropSetup("Endives", 0, 2000, "ton"),
            new CropSetup("English Rye Grass", 0, 2000, "ton"),
            new CropSetup("Evening Primrose", 0, 2000, "ton"),
            new CropSetup("Field Meadow Grass", 0, 2000, "ton"),
            new CropSetup("Fodder Beet", 0, 2000, "ton"),
            new CropSetup("French Beans", 0, 2000, "ton"),
            new CropSetup("Gherkin", 0, 2000, "ton"),
            new CropSetup("Ginseng", 0, 2000, "ton"),
            new CropSetup("Grain Maize", 0, 2000, "ton"),
            new CropSetup("Grass Forage", 0, 2000, "ton"),
            new CropSetup("Grassland", 0, 2000, "ton"),
            new CropSetup("Green Cabbage", 0, 2000, "ton"),
            new CropSetup("Green Peas", 0, 2000, "ton"),
            new CropSetup("Hard Fescue Grass", 0, 2000, "ton"),
            new CropSetup("Haricot Beans", 0, 2000, "ton"),
            new CropSetup("Headed Cabbage", 0, 2000, "ton"),
            new CropSetup("Hemp", 0, 2000, "ton"),
            new CropSetup("Hops", 0, 2000, "ton"),
            new CropSetup("Hypericum", 0, 2000, "ton"),
            new CropSetup("Iceberg Salad", 0, 2000, "ton"),
            new CropSetup("Italian Rye Grass", 0, 2000, "ton"),
            new CropSetup("Jerusalem Artichoke", 0, 2000, "ton"),
            new CropSetup("Kale", 0, 2000, "ton"),
            new CropSetup("Leek", 0, 2000, "ton"),
            new CropSetup("Lettuce", 0, 2000, "ton"),
            new CropSetup("Lucerne", 0, 2000, "ton"),
            new CropSetup("Lupine", 0, 2000, "ton"),
            new CropSetup("Marowfat Peas", 0, 2000, "ton"),
            new CropSetup("Melon", 0, 2000, "ton"),
            new CropSetup("Mushrooms", 0, 2000, "ton"),
            new CropSetup("Onions", 0, 2000, "ton"),
            new CropSetup("Oregano", 0, 2000, "ton"),
            new CropSetup("Parsley", 0, 2000, "ton"),
            new CropSetup("Peanuts", 0, 2000, "ton"),
            new CropSetup("Picklers", 0, 2000, "ton"),
            new CropSetup("Poppy Seed", 0, 2000, "ton"),
            new CropSetup("Potatoes Sweet", 0, 2000, "ton"),
            new CropSetup("Potatoes For Chips", 0, 2000, "ton"),
            new CropSetup("Potatoes For Retail", 0, 2000, "ton"),
            new CropSetup("Potatoes For Starch", 0, 2000, "ton"),
            new CropSetup("Pumpkins", 0, 2000, "ton"),
            new CropSetup("Radicchio", 0, 2000, "ton"),
            new CropSetup("Raddice", 0, 2000, "ton"),
            new CropSetup("Red Beet", 0, 2000, "ton"),
            new CropSetup("Red Cabbage", 0, 2000, "ton"),
            new CropSetup("Red Fescue Grass", 0, 2000, "ton"),
            new CropSetup("Red Kidney Beans", 0, 2000, "ton"),
            new CropSetup("Rettich", 0, 2000, "ton"),
            new CropSetup("Rhubarb", 0, 2000, "ton"),
            new CropSetup("Salad", 0, 2000, "ton"),
            new CropSetup("Savoy Cabbage", 0, 2000, "ton"),
            new CropSetup("Scorzonera", 0, 2000, "ton"),
            new CropSetup("Seed Potatoes", 0, 2000, "ton"),
            new CropSetup("Sesame", 0, 2000, "ton"),
            new CropSetup("Shallots", 0, 2000, "ton"),
            new CropSetup("Silver Onions", 0, 2000, "ton"),
            new CropSetup("Spear Grass", 0, 2000, "ton"),
            new CropSetup("Spinach", 0, 2000, "ton"),
            new CropSetup("Strawberries", 0, 2000, "ton"),
            new CropSetup("Stubbel Tuber", 0, 2000, "ton"),
            new CropSetup("Sugarbeet", 0, 2000, "ton"),
            new CropSetup("Sugar Cane", 0, 2000, "ton"),
            new CropSetup("Sugar Corn", 0, 2000, "ton"),
            new CropSetup("Tankard Turnip", 0, 2000, "ton"),
            new CropSetup("Tick Beans", 0, 2000, "ton"),
            new CropSetup("Tobacco", 0, 2000, "ton"),
            new CropSetup("Tomatoes", 0, 2000, "ton"),
            new CropSetup("Tuber Fennel", 0, 2000, "ton"),
            new CropSetup("Turnip Cabbage", 0, 2000, "ton"),
            new CropSetup("Turnip Rooted Celery", 0, 2000, "ton"),
            new CropSetup("Vetch", 0, 2000, "ton"),
            new CropSetup("White Beans", 0, 2000, "ton"),
            new CropSetup("White Cabbage", 0, 2000, "ton"),
            new CropSetup("Wood Carrot", 0, 2000, "ton"),
            new CropSetup("Set Aside", 0, 2000, "ton"),
            new CropSetup("Hyracinth", 0, 2000, "ton"),
            new CropSetup("Tulip", 0, 2000, "ton"),
            new CropSetup("Narcissus", 0, 2000, "ton"),
            new CropSetup("Gladiolus", 0, 2000, "ton"),
            new CropSetup("Crocus", 0, 2000, "ton"),
            new CropSetup("Lily", 0, 2000, "ton"),
            new CropSetup("Iris", 0, 2000, "ton"),
            new CropSetup("Dahlia", 0, 2000, "ton"),
            new CropSetup("Apples", 0, 2000, "ton"),
            new CropSetup("Pears", 0, 2000, "ton"),
            new CropSetup("Peaches", 0, 2000, "ton"),
            new CropSetup("Apricots", 0, 2000, "ton"),
            new CropSetup("Melons Tree", 0, 2000, "ton"),
            new CropSetup("Oranges", 0, 2000, "ton"),
            new CropSetup("Lemons", 0, 2000, "ton"),
            new CropSetup("Almonds", 0, 2000, "ton"),
            new CropSetup("Vines", 0, 2000, "ton"),
            new CropSetup("Olives", 0, 2000, "ton"),
            new CropSetup("Jalapeno", 0, 2000, "ton"),
            new CropSetup("Cantaloupe", 0, 2000, "ton"),
            new CropSetup("Honeydew", 0, 2000, "ton"),
            new CropSetup("Squash", 0, 2000, "ton"),
            new CropSetup("Green Beans", 0, 2000, "ton"),
            new CropSetup("Lima Beans", 0, 2000, "ton"),
            new CropSetup("Sweet Corn", 0, 2000, "ton"),
            new CropSetup("Canary Seed", 0, 2000, "ton"),


            new CropSetup(
                "Corn Wet",
                15,
                56,
                "bu"
            ),
            new CropSetup(
                "Boot Stage Wcs",
                12,
                60.01,
                "bu"
            ),
            new CropSetup(
                "Energy Cane",
                1,
                2.2,
                "bu"
            ),
            new CropSetup(
                "Mung Bean",
                12,
                60,
                "bu"
            ),
            new CropSetup(
                "Sudangrass",
                12,
                40,
                "bu"
            ),
            new CropSetup(
                "Canola Polish",
                10,
                52,
                "bu"
            ),
            new CropSetup(
                "Mustard Gisilba",
                8,
                60,
                "bu"
            ),
            new CropSetup(
                "Lentil Crimson",
                10.5,
                60,
                "bu"
            ),
            new CropSetup(
                "Lentil Eston",
                10.5,
                60,
                "bu"
            ),
            new CropSetup(
                "Lentil Chilean",
                10.5,
                60,
                "bu"
            ),
            new CropSetup(
                "Lentil Laird",
                10.5,
                60,
                "bu"
            ),
            new CropSetup(
                "Pea Trapper",
                10.5,
                60,
                "bu"
            ),
            new CropSetup(
                "Garlic",
                0,
                2000,
                "ton"
            ),
            new CropSetup(
                "Rutabaga",
                0,
                2000,
                "ton"
            ),
            new CropSetup(
                "Macadamia",
                0,
                2000,
                "ton"
            ),
            new CropSetup(
                "Pecan",
                0,
                2000,
                "ton"
            ),
            new CropSetup(
                "Walnut",
                0,
                2000,
                "ton"
            ),
            new CropSetup(
                "Blueberry",
                0,
                2000,
                "ton"
            ),
            new CropSetup(
                "Cranberry",
                0,
                2000,
                "ton"
            ),
            new CropSetup(
                "Raspberry",
                0,
                2000,
                "ton"
            ),
            new CropSetup(
                "Watermelon",
                0,
                2000,
                "ton"
            ),
            new CropSetup(
                "Orchardgrass",
                0,
                2000,
                "ton"
            ),
            new CropSetup(
                "Downy Bromegrass",
                0,
                2000,
                "ton"
            ),
            new CropSetup(
                "Smooth Bromegrass",
                0,
                2000,
                "ton"
            ),
            new CropSetup(
                "Reed Canary Grass",
                0,
                2000,
                "ton"
            ),
            new CropSetup(
                "Tall Fescue",
                0,
                2000,
                "ton"
            ),
            new CropSetup(
                "Timothy Grass",
                0,
                2000,
                "ton"
            ),
            new CropSetup(
                "Bermuda Grass",
                0,
                2000,
                "ton"
            ),
            new CropSetup(
                "Festulolium",
                0,
                2000,
                "ton"
            ),
            new CropSetup(
                "Grass Clover",
                0,
                2000,
                "ton"
            ),
            new CropSetup(
                "Grass Alfalfa",
                0,
                2000,
                "ton"
            ),
            new CropSetup(
                "Forage Mix",
                0,
                2000,
                "ton"
            )
        };

        /// <summary>
        /// Reduces a name to the key used for comparison. For example, "Wheat - HRS" becomes
        /// "wheathrs", "Barley Euro " becomes "barleyeuro", and "Blé" becomes "ble", the same key
        /// as "Ble".
        /// </summary>
        private static string sanitize(string name)
        {
            // Runs before the regex so accented letters arrive as their ASCII base letters; é, for
            // instance, decomposes to e plus a combining accent and only the e is kept.
            name = normalizeUnicode(name);
            // Removes digits, spaces, hyphens and other punctuation, plus non-ASCII characters
            // other than é, so "Wheat - HRS" and "WheatHRS" produce the same key.
            name = Regex.Replace(name, "[^a-zA-Zé]", string.Empty);
            // Lowercasing comes last, so letter case never affects whether two names match.
            return name.ToLower();
        }

        /// <summary>
        /// Builds a copy of the name one UTF-16 char at a time, replacing each char with the ASCII
        /// part of its compatibility decomposition. For example, the ligature "ﬁ" becomes "fi",
        /// while "ß", which has no decomposition, passes through unchanged.
        /// </summary>
        private static string normalizeUnicode(string name)
        {
            string normalizedName = string.Empty;

            for (int i = 0; i < name.Length; i++)
            {
                string nm = name.Substring(i,1);//normalized copy
                // NFKD splits a precomposed letter into its base letter and combining marks, e.g.
                // "é" into "e" plus U+0301. It also maps compatibility forms, such as full-width
                // letters, to their plain equivalents.
                nm = nm.Normalize(System.Text.NormalizationForm.FormKD);
                // Counts how many ASCII chars this one input character contributed; zero means
                // nothing has been appended for it yet.
                int byteCount = 0;
                for (int j = 0; j < nm.Length; j++)
                {
                    // Keeps only chars below 128, i.e. ASCII, so combining accents, which lie
                    // above that range, are dropped here.
                    if(nm[j] < 128)
                    {
                        normalizedName += nm[j].ToString();
                        byteCount++;
                    }
                }
                // When nothing ASCII came out, the original character is appended instead of being
                // lost. For letters such as "ß" or "ø", sanitize's regex then strips it.
                if (byteCount == 0)
                    normalizedName += name.Substring(i, 1);
            }

            return normalizedName;
        }

        /// <summary>
        /// Runs the same lookup as getIdealCropSetup, so checking with this first and then fetching
        /// repeats the whole search; a single getIdealCropSetup call with a null check gives the
        /// same answer.
        /// </summary>
        [Obsolete("Use getIdealCropSetup instead and check for null result")]
        public static bool hasIdealCropSetup(string name)
        {
            return getIdealCropSetupIndex(name) != -1;
        }

        /// <summary>
        /// Get a CropSetup object by name, returns null if not found
        /// </summary>
        public static CropSetup getIdealCropSetup(string name)
        {
            // A negative index means no match. On a hit, the table's own instance is returned
            // rather than a new one, so every lookup for that crop hands out the same object.
            int idx = getIdealCropSetupIndex(name);
            return idx < 0 ? null : idealCropSetups[idx];
        }

        /// <summary>
        /// Returns the fuzzy-matched CropSetup when a match is available.
        /// If no match is found a CropSetup with moist/dry adjustments of 0/1 in pounds is created.
        /// </summary>
        public static CropSetup getDefaultCropSetup(string name)
        {
            CropSetup retVal = null;
            // Uses the same fuzzy rules, so "Soy" resolves to Soybeans through its prefix, and
            // only a miss on both passes falls through to the default. The default keeps the
            // caller's unsanitized name. A null name also lands there, because the index lookup
            // returns -1 for null.
            int idx = getIdealCropSetupIndex(name);

            //create a default or normalize the CropSetup
            if (idx == -1)
                retVal = new CropSetup(name, 0, 1, "lb"); //default crop setup if none is found - cotton!
            else
                retVal = idealCropSetups[idx];

            return retVal;
        }

        /// <summary>
        /// Returns the table index of the match, or -1. The first pass compares sanitized names
        /// exactly. The second pass compares three-letter prefixes and runs only when the first
        /// failed, because both loops test match in their condition. Table names are sanitized
        /// again on every call, not cached.
        /// </summary>
        private static int getIdealCropSetupIndex(string name)
        {
            bool match = false;
            int foundIdx = -1;

            // Null is reported as no match here, before sanitize would have to dereference it.
            if(name == null)
            {
                return foundIdx;
            }
            // From here on name holds the sanitized key. An input made only of digits, spaces or
            // symbols becomes empty, matches no entry and returns -1 at the length check.
            name = sanitize(name);

            //exact match or number match in the three first chars
            for (int i = 0; i < idealCropSetups.Count() && !match; i++)
            {
                // The loop stops at the first equal key, so an earlier table entry wins over any
                // later one with the same key.
                if (sanitize(idealCropSetups[i].name) == name)
                {
                    match = true;
                    foundIdx = i;
                }
            }

            // Keys shorter than three letters, including the empty string, return here, because
            // Substring(0, 3) below would otherwise throw ArgumentOutOfRangeException.
            if (name.Length < 3) return foundIdx;//foundIdx is and has to be -1 here

            string firstThreeNameChars = name.Substring(0, 3);
            // Prefix pass, reached only when no exact match was found. For example, "Potato" has
            // no exact match, and its prefix "pot" first meets "Potatoes Sweet". "Cornfield" gives
            // "cor" and resolves to "Corn", since that entry precedes "Corn Silage" and "Corn
            // Euro".
            for (int i = 0; i < idealCropSetups.Count() && !match; i++)
            {
                // Every table name sanitizes to at least three letters, "Rye" and "Ble" being the
                // shortest, so this Substring stays in range.
                string s = sanitize(idealCropSetups[i].name).Substring(0, 3);
                if (firstThreeNameChars == s)
                {
                    match = true;
                    foundIdx = i;
                }
            }
            // Still -1 when neither pass matched; the public methods turn that into null, false or
            // a new default setup.
            return foundIdx;
        }
    }
}
