namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Ordinal list of landmark types
    /// </summary>
    public enum LandmarkType
    {
        /// <summary>
        /// Landmark of unknown type
        /// </summary>
        Generic = 0,
        /// <summary>
        /// Default value for overlay type landmarks where a type is not supplied
        /// </summary>
        Obstacle = 1,
        /// <summary>
        /// This is a pest landmark
        /// </summary>
        Pest = 2,
        /// <summary>
        /// This is a weed landmark
        /// </summary>
        Weed = 3,
        /// <summary>
        /// This is a hole type landmark
        /// </summary>
        Hole = 4,
        /// <summary>
        /// This is a gate type landmark
        /// </summary>
        Gate = 5,
        /// <summary>
        /// Riser Located
        /// </summary>
        Riser = 6,
        /// <summary>
        /// This is a well landmark
        /// </summary>
        Well = 7,
        /// <summary>
        /// This is an insect landmark
        /// </summary>
        Insect = 8,
        /// <summary>
        /// This is an water trough landmark
        /// </summary>
        WaterTrough = 9,
        /// <summary>
        /// This is a tile inlet landmark
        /// </summary>
        TileInlet = 10,
        /// <summary>
        /// This is a hazard landmark
        /// </summary>
        Hazard = 11,
        /// <summary>
        /// Values from here on are stored ordinals, so new types go at the end and existing numbers
        /// stay fixed.
        /// </summary>
        Hazard1 = 12,
        Hazard2 = 13,
        Hazard3 = 14,
        Fence = 15,
        Stream = 16,
        Road = 17,
        Ditch = 18,
        River = 19,
        Path = 20,
        Trees = 21,
        Terrace = 22,
        Pipe = 23,
        DripTape = 24,
        Tile4 = 25,
        Tile6 = 26,
        Tile8 = 27,
        Tile12 = 28,
        Pond = 29,
        GrassWaterway = 30,
        Clover = 31,
        Disease = 32,
        Waterway = 33,
        Lagoon = 34,
        Slough = 35,
        Exclusion = 36,
        Cable = 37,
        Rocks = 38,
        /// <summary>
        /// This is a general page or reminder pin
        /// </summary>
        Flag = 39,
        /// <summary>
        /// This is a TramLine line landmark
        /// </summary>
        TramLine = 40,
        /// <summary>
        /// This is a soil sampling route line landmark
        /// </summary>
        SamplingRoute = 41,
        /// <summary>
        /// This is a general drainage line landmark
        /// </summary>
        Drainage = 42,
        /// <summary>
        /// This is a general building pin landmark
        /// </summary>
        Building = 43,
        /// <summary>
        /// This is a field access line landmark
        /// </summary>
        FieldAccess = 44,
        /// <summary>
        /// This is a general storage pin landmark
        /// </summary>
        Storage = 45,
        /// <summary>
        /// This is a reference point pin landmark
        /// </summary>
        FieldReferencePoint = 46,
        /// <summary>
        /// This is a homebase pin landmark
        /// </summary>
        Homebase = 47,
        /// <summary>
        /// This is a field boundary line landmark
        /// </summary>
        Boundary = 48,
        /// <summary>
        /// This is at the boundary of the headlands
        /// </summary>
        HeadlandsInner = 49,
        /// <summary>
        /// This is at the boundary of the of field
        /// </summary>
        HeadlandsOuter = 50,
        /// <summary>
        /// This is a pivot location
        /// </summary>

        Pivot = 51,
    }

}
