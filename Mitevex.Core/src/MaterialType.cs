/*
 * Integer codes for material categories, numbered from zero to seven without gaps.
 */
namespace Mitevex.Core
{
    public static class MaterialType
    {
        /// <summary>
        /// Mix takes zero, so an int field that was never assigned reads as Mix.
        /// </summary>
        public const int Mix = 0;
        public const int Seed = 1;
        public const int Fertilizer = 2;
        public const int Lime = 3;
        public const int Chemical = 4;
        public const int Fuel = 5;
        public const int Water = 6;
        public const int Other = 7;
    }
}
