/*
 * Product measurement units, each with an explicit value from 0 through 12.
 */
namespace com.climate.fieldview.protobuf
{
    public enum ProductUnit
    {
        OUNCES = 0,
        GALLONS = 1,
        /// <summary>
        /// A separate member with its own value, not a multiplier on GALLONS.
        /// </summary>
        ONE_HUNDRED_GALLONS = 2,
        POUNDS = 3,
        DRY_OUNCES = 4,
        ACRES = 5,
        PINTS = 6,
        QUARTS = 7,
        LITERS = 8,
        MILLILITERS = 9,
        GRAMS = 10,
        KILOGRAMS = 11,
        TONS = 12,
    }
}
