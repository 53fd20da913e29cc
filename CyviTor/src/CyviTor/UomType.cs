/*
 * Unit-of-measure categories, each with an explicit value from 0 through 11.
 */
namespace CyviTor
{
    enum UomType
    {
        /// <summary>
        /// The values are written out, so reordering members keeps their numbers.
        /// </summary>
        VOLUME = 0,
        WEIGHT = 1,
        AREA = 2,
        DISTANCE = 3,
        TIME = 4,
        ANGLE = 5,
        SEED = 6,
        TOTAL = 7,
        PERCENT = 8,
        TEMPERATURE = 9,
        POINT = 10,
        UNKNOWN = 11,
    }
}
