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

        // Names used by the format plug-ins; the ordinals above are stored, so these follow them.
        HeadlandInner = HeadlandsInner,
        HeadlandOuter = HeadlandsOuter,
        WaterWay = Waterway,
        Bare = 52,
        Bench = 53,
        Bridge = 54,
        Brushy = 55,
        BuildingOrStructure = 56,
        COAN = 57,
        Channel = 58,
        Chemical = 59,
        CityBoundary = 60,
        ClientMarker = 61,
        Contour = 62,
        CountyBoundary = 63,
        CreekOrRiver = 64,
        Culvert = 65,
        Cutout = 66,
        DisableAll = 67,
        Diseases = 68,
        Diversion = 69,
        Diversions = 70,
        DrainageDitch = 71,
        DrainageTile = 72,
        EnvironmentallySensitiveArea = 73,
        FarmMarker = 74,
        FenceLine = 75,
        Fertilizer = 76,
        FieldEdge = 77,
        FieldEntrance = 78,
        FieldMarker = 79,
        Gap = 80,
        GovernmentBoundary = 81,
        Grass = 82,
        Hedge = 83,
        Hydrology = 84,
        IncludeBurned = 85,
        IncludeRilled = 86,
        Insects = 87,
        Inversions = 88,
        Lane = 89,
        Levee = 90,
        Miscellaneous = 91,
        Mix = 92,
        Monument = 93,
        MuncipalityBoundary = 94,
        NoSpray = 95,
        NoSprayZone = 96,
        Notes = 97,
        Other = 98,
        OutBuilding = 99,
        PerforatedPipe = 100,
        Photo = 101,
        Pipeline = 102,
        Plant_Stress = 103,
        Poles = 104,
        PondDitch = 105,
        PowerTransmissionLine = 106,
        PropertyBoundary = 107,
        Rock = 108,
        Rocky = 109,
        Rut = 110,
        Rutting = 111,
        SandySoilArea = 112,
        Scouting = 113,
        Sodic_Soil = 114,
        Sprinkler = 115,
        StateBoundary = 116,
        Thin_Stand = 117,
        Tile = 118,
        Track = 119,
        Tree = 120,
        TreeLine = 121,
        Undefined = 122,
        Unknown = 123,
        Variety = 124,
        VarietyChange = 125,
        Weeds = 126,
        Wet = 127,
        WetArea = 128,
        WetSpot = 129,
        Wetland = 130,
        WheelTrack = 131,
    }

}
