/*
 * Integer codes for physical material forms, numbered one to five, with no code for zero.
 */
namespace Mitevex.Core
{
    public static class MaterialForm
    {
        public const int Liquid = 1;
        public const int Granular = 2;
        public const int Seed = 3;
        public const int Gas = 4;
        public const int Other = 5;
    }
}
