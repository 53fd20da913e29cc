/*
 * Maps weather condition names to numeric condition codes. Several names share one code, so
 * parsing a name gives the right number, but turning a code back into text gives only one of the
 * names that share it.
 */
namespace Mitevex.Core
{
    public enum WeatherCodes
    {
        sunny = 113,
        sunny_intervals = 116,
        white_cloud = 119,
        black_low_cloud = 122,
        mist = 143,
        light_rain_showers = 176,
        heavy_rain_showers = 182,
        light_snow_showers = 179,
        heavy_snow_showers = 230,
        sleet_showers = 317,
        light_hail_showers = 374,
        heavy_hail_showers = 377,
        thundery_showers = 200, 
        cloudy_with_light_rain = 266, 
        cloudy_with_heavy_rain = 308, 
        cloudy_with_light_snow= 326, 
        cloudy_with_heavy_snow = 332, 
        /// <summary>
        /// Has the same value as sleet_showers, so once stored as a number the two compare equal
        /// and cannot be told apart.
        /// </summary>
        cloudy_with_sleet = 317, 
        cloudy_with_light_hail = 374, 
        cloudy_with_heavy_hail = 350, 
        /// <summary>
        /// Equals thundery_showers, just as mostly_cloudy equals black_low_cloud. A switch
        /// statement cannot list two names with the same value as separate cases.
        /// </summary>
        thunderstorms = 200, 
        mostly_cloudy = 122, 
        freezing_fog = 260, 
        drizzle = 266, 
        freezing_drizzle = 281, 
        freezing_rain = 311, 
        extreme_rain = 359, 
        extreme_snow = 230, 
        blowing_snow = 277, 
        blizzard = 277, 
        thundery_snow_showers = 392, 
        thunderstorms_with_snow = 395, 
        thunderstorms_with_hail = 392,
        heavy_drizzle = 308,
        heavy_freezing_drizzle = 314,
        extreme_rain_showers = 359,
        heavy_sleet_showers = 365,
        heavy_sleet = 182,
    }
}
