namespace Brimeto.Ag.FarmModel
{
    // Summary:
    //     Set of standard crops
    public enum MasterCrop
    {
        // Summary:
        //     Unknown crop
        UNKNOWN = 0,
        //
        // Summary:
        //     Millet
        Millet = 1,
        //
        // Summary:
        //     Oats
        Oats = 6,
        //
        // Summary:
        //     Canola
        Canola = 8,
        //
        // Summary:
        //     Flax
        Flax = 10,
        //
        // Summary:
        //     Lentils
        Lentils = 13,
        //
        // Summary:
        //     Feba Beans
        FabaBeans = 14,
        //
        // Summary:
        //     Timothy
        Timothy = 16,
        //
        // Summary:
        //     Annual Ryegrass
        AnnualRyegrass = 18,
        //
        // Summary:
        //     Sunflowers
        Sunflowers = 19,
        //
        // Summary:
        //     Canary Seed
        CanarySeed = 20,
        //
        // Summary:
        //     Soybeans
        Soybeans = 21,
        //
        // Summary:
        //     Coriander
        Coriander = 22,
        //
        // Summary:
        //     Dill
        Dill = 23,
        //
        // Summary:
        //     Triticale
        Triticale = 25,
        //
        // Summary:
        //     Caraway
        Caraway = 26,
        //
        // Summary:
        //     Buckwheat
        Buckwheat = 34,
        //
        // Summary:
        //     Sorghum
        Sorghum = 36,
        //
        // Summary:
        //     Mustard
        Mustard = 37,
        //
        // Summary:
        //     Safflower
        Safflower = 38,
        //
        // Summary:
        //     Sugar beets
        SugarBeets = 39,
        //
        // Summary:
        //     Potatoes
        Potatoes = 40,
        //
        // Summary:
        //     Beans
        Beans = 41,
        //
        // Summary:
        //     Pasture
        Pasture = 51,
        //
        // Summary:
        //     Clover
        Clover = 53,
        //
        // Summary:
        //     Brome
        Brome = 55,
        //
        // Summary:
        //     Fescue
        Fescue = 56,
        //
        // Summary:
        //     Sweet Clover
        SweetClover = 59,
        //
        // Summary:
        //     Fallow
        Fallow = 60,
        //
        // Summary:
        //     Chem. Fallow
        ChemFallow = 61,
        //
        // Summary:
        //     Wheat
        Wheat = 64,
        //
        // Summary:
        //     Barley
        Barley = 72,
        //
        // Summary:
        //     Linola
        Linola = 73,
        //
        // Summary:
        //     Alfalfa
        Alfalfa = 79,
        //
        // Summary:
        //     Cicer Milkvetch
        CicerMilkvetch = 86,
        //
        // Summary:
        //     Summerfallow
        Summerfallow = 87,
        //
        // Summary:
        //     Hay
        Hay = 90,
        //
        // Summary:
        //     Cherries
        Cherries = 96,
        //
        // Summary:
        //     Carrots
        Carrots = 99,
        //
        // Summary:
        //     Crested Wheatgrass
        CrestedWheatGrass = 100,
        //
        // Summary:
        //     Corn
        Corn = 221,
        //
        // Summary:
        //     Peas
        Peas = 222,
        //
        // Summary:
        //     Chickpeas
        Chickpeas = 223,
        //
        // Summary:
        //     Black Currents
        BlackCurrents = 257,
        //
        // Summary:
        //     Saskatoon
        Saskatoon = 285,
        //
        // Summary:
        //     Chokecherry
        Chokecherry = 286,
        //
        // Summary:
        //     Mint
        Mint = 311,
        //
        // Summary:
        //     Poplar Hybrid
        PoplarHybrid = 316,
        //
        // Summary:
        //     Hemp
        Hemp = 319,
        //
        // Summary:
        //     Borage
        Borage = 322,
        //
        // Summary:
        //     Perennial Ryegrass
        PerennialRyegrass = 323,
        //
        // Summary:
        //     Turnip
        Turnip = 325,
        //
        // Summary:
        //     Camelina
        Camelina = 345,
        //
        // Summary:
        //     Milkvetch
        Milkvetch = 395,
        //
        // Summary:
        //     Rye
        Rye = 396,
        //
        // Summary:
        //     Brussel Sprouts
        BrussellSprouts = 397,
        //
        // Summary:
        //     Squash
        Squash = 398,
        //
        // Summary:
        //     Pumpkins
        Pumpkins = 399,
        //
        // Summary:
        //     Onion
        Onion = 400,
        //
        // Summary:
        //     Apples
        Apples = 401,
        //
        // Summary:
        //     Rice
        Rice = 402,
        //
        // Summary:
        //     Watermelons
        Watermelons = 403,
        //
        // Summary:
        //     Peppers
        Peppers = 404,
        //
        // Summary:
        //     Blackberries
        Blackberries = 405,
        //
        // Summary:
        //     Blueberries
        Blueberries = 406,
        //
        // Summary:
        //     Broccoli
        Broccoli = 407,
        //
        // Summary:
        //     Cabbage
        Cabbage = 409,
        //
        // Summary:
        //     Cranberries
        Cranberries = 410,
        //
        // Summary:
        //     Filberts
        Filberts = 411,
        //
        // Summary:
        //     Grapes
        Grapes = 412,
        //
        // Summary:
        //     Raspberries
        Raspberries = 413,
        //
        // Summary:
        //     Strawberries
        Strawberries = 414,
        //
        // Summary:
        //     Cauliflower
        Cauliflower = 415,
        //
        // Summary:
        //     Cucumber
        Cucumber = 416,
        //
        // Summary:
        //     Spinach
        Spinach = 417,
        //
        // Summary:
        //     Sweet Corn
        SweetCorn = 418,
        //
        // Summary:
        //     Tomato
        Tomato = 419,
        //
        // Summary:
        //     GreenManure
        GreenManure = 420,
        //
        // Summary:
        //     CRP
        CRP = 421,
        //
        // Summary:
        //     Flowers
        Flowers = 422,
        //
        // Summary:
        //     Basil
        Basil = 423,
        //
        // Summary:
        //     Garlic
        Garlic = 424,
        //
        // Summary:
        //     GrassSeed
        GrassSeed = 425,
        //
        // Summary:
        //     Grass
        Grass = 426,
        //
        // Summary:
        //     Gourds
        Gourds = 428,
        //
        // Summary:
        //     Teff Grass
        TeffGrass = 430,
        //
        // Summary:
        //     Asparagus
        Asparagus = 432,
        //
        // Summary:
        //     Grass/Alfalfa
        GrassAlfalfa = 433,
        //
        // Summary:
        //     Tabacco
        Tobacco = 434,
        //
        // Summary:
        //     Beets
        Beets = 435,
        //
        // Summary:
        //     Rent
        Rent = 436,
        //
        // Summary:
        //     Parsnips
        Parsnips = 437,
        //
        // Summary:
        //     Seed corn
        SeedCorn = 438,
        //
        // Summary:
        //     Radish
        Radish = 439,
        //
        // Summary:
        //     Onion (Seeded)
        OnionSeeded = 441,
        //
        // Summary:
        //     Onion (Transplants)
        OnionTransplant = 442,
        //
        // Summary:
        //     Dry beans
        DryBeans = 443,
        //
        // Summary:
        //     Garden
        Garden = 444,
        //
        // Summary:
        //     Peaches
        Peaches = 445,
        //
        // Summary:
        //     Plums
        Plums = 446,
        //
        // Summary:
        //     Apricots
        Apricots = 447,
        //
        // Summary:
        //     Prunes
        Prunes = 448,
        //
        // Summary:
        //     Peanuts
        Peanuts = 451,
        //
        // Summary:
        //     Cotton
        Cotton = 452,
        //
        // Summary:
        //     Carinata
        Carinata = 454,
        //
        // Summary:
        //     Winter Wheat
        WinterWheat = 455,
        //
        // Summary:
        //     Milo
        Milo = 456,
        //
        // Summary:
        //     Catnip
        Catnip = 457,
        //
        // Summary:
        //     Sweet Potato
        SweetPotato = 458,
        //
        // Summary:
        //     Cantaloupe
        Cantaloupe = 459,
        //
        // Summary:
        //     Fenugreek
        Fenugreek = 460,
        //
        // Summary:
        //     Small Burnett
        SmallBurnett = 461,
        //
        // Summary:
        //     Yarrow
        Yarrow = 462,
        //
        // Summary:
        //     Quinoa
        Quinoa = 463,
        //
        // Summary:
        //     Cover Crop
        CoverCrop = 464,
        //
        // Summary:
        //     Celery
        Celery = 465,
        //
        // Summary:
        //     Leeks
        Leeks = 466,
        //
        // Summary:
        //     Pecans
        Pecans = 468,
        //
        // Summary:
        //     Oilseed Radish
        OilseedRadish = 469,
        //
        // Summary:
        //     Shallot
        Shallot = 470,
        //
        // Summary:
        //     Celery Root
        CeleryRoot = 471,
        //
        // Summary:
        //     Caribbean Pumpkin
        CaribbeanPumpkin = 472,
        //
        // Summary:
        //     Sainfoin
        Sainfoin = 473,
        //
        // Summary:
        //     Crown Vetch
        CrownVetch = 474,
        //
        // Summary:
        //     Haskap
        Haskap = 475,
        //
        // Summary:
        //     Rapeseed
        Rapeseed = 476,
        //
        // Summary:
        //     Zucchini
        Zucchini = 477,
        //
        // Summary:
        //     Lettuce
        Lettuce = 478,
        //
        // Summary:
        //     Okra
        Okra = 479,
        //
        // Summary:
        //     Pear
        Pears = 480,
        //
        // Summary:
        //     Ginseng
        Ginseng = 481,
        //
        // Summary:
        //     Trees
        Trees = 482,
        //
        // Summary:
        //     Avocado
        Avocado = 483,
        //
        // Summary:
        //     Banana
        Banana = 484,
        //
        // Summary:
        //     Chicory
        Chicory = 485,
        //
        // Summary:
        //     Coffee
        Coffee = 486,
        //
        // Summary:
        //     Fig
        Fig = 487,
        //
        // Summary:
        //     Grapefruit
        Grapefruit = 489,
        //
        // Summary:
        //     Hops
        Hops = 490,
        //
        // Summary:
        //     Kale
        Kale = 491,
        //
        // Summary:
        //     Lemon
        Lemon = 492,
        //
        // Summary:
        //     Lime
        Lime = 493,
        //
        // Summary:
        //     Mandarin
        Mandarin = 494,
        //
        // Summary:
        //     Mango
        Mango = 495,
        //
        // Summary:
        //     Nuts
        Nuts = 497,
        //
        // Summary:
        //     Olive
        Olive = 498,
        //
        // Summary:
        //     Papaya
        Papaya = 499,
        //
        // Summary:
        //     Plantain
        Plantain = 503,
        //
        // Summary:
        //     Sugarcane
        Sugarcane = 505,
        //
        // Summary:
        //     Sunhemp
        Sunhemp = 506,
        //
        // Summary:
        //     SwissChard
        SwissChard = 507,
        //
        // Summary:
        //     BroadBeans
        BroadBeans = 509,
        //
        // Summary:
        //     Agave
        Agave = 510,
        //
        // Summary:
        //     Pineapple
        Pineapple = 511,
        //
        // Summary:
        //     PalmOil
        PalmOil = 512,
        //
        // Summary:
        //     Eucalyptus
        Eucalyptus = 513,
        //
        // Summary:
        //     Oranges
        Oranges = 514,
        //
        // Summary:
        //     Cocksfoot/Orchard Grass
        CocksfootOrchardGrass = 515,
        //
        // Summary:
        //     Ryegrass
        Ryegrass = 516,
        //
        // Summary:
        //     Festulolium
        Festulolium = 517,
        //
        // Summary:
        //     Arugula
        Arugula = 518,
        //
        // Summary:
        //     Herbs
        Herbs = 519,
        //
        // Summary:
        //     Radicchio
        Radicchio = 521,
        //
        // Summary:
        //     Guayule
        Guayule = 522,
        //
        // Summary:
        //     Hesperaloe
        Hesperaloe = 523,
        //
        // Summary:
        //     SpringMixGreens
        SpringMixGreens = 524,
        //
        // Summary:
        //     Salanova
        Salanova = 525,
        //
        // Summary:
        //     Spelt
        Spelt = 526,

        // Other spellings of the crops above, used by the format plug-ins.
        Unknown = UNKNOWN,
        CornGrain = Corn,
        CornSeed = SeedCorn,
        BeansDry = DryBeans,
        RyeGrain = Rye,
        SorghumGrain = Sorghum,
        Sunflower = Sunflowers,
        RicemlliRough = Rice
    }
}
