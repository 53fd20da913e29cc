/*
 * Converts raw integer harvest readings into real values by dividing each by a fixed divisor
 * looked up by field key.
 */
using System.Collections.Generic;

namespace CyviTor
{
class HarvestScales
{
  /// <summary>
  /// Maps field key to divisor; keys are case-sensitive, and each must be unique because Add throws
  /// on a repeat.
  /// </summary>
  private Dictionary<string, double> _scales = new Dictionary<string, double>();

  public HarvestScales()
  {
    _scales.Add("gps_altitude", 10);
    _scales.Add("gps_hdop", 10);
    _scales.Add("gps_heading", 10);
    _scales.Add("gyro_x", 1000);
    _scales.Add("gyro_y", 1000);
    _scales.Add("gyro_z", 1000);
    _scales.Add("yaw_rate", 1000);
    _scales.Add("accel_x", 1000);
    _scales.Add("accel_y", 1000);
    _scales.Add("accel_z", 1000);
    _scales.Add("pitch_angle", 100);
    _scales.Add("roll_angle", 100);
    _scales.Add("vcc", 100000);
    _scales.Add("force_peak", 100);
    _scales.Add("force_average", 100);
    _scales.Add("force_arith_mean", 100);
    _scales.Add("force_geo_mean", 100);
    _scales.Add("elevator_freq", 100);
    _scales.Add("duty_cycle", 1000);
    _scales.Add("nh_freq", 100);
    _scales.Add("correction_low", 100);
    _scales.Add("correction_speed", 100);
    _scales.Add("correction_grain", 100);
    _scales.Add("voltage_avg", 100000);
    _scales.Add("voltage_max", 100000);
    _scales.Add("force_avg", 100);
    _scales.Add("voltage_noise", 1000);
    _scales.Add("voltage_zero", 100000);
    _scales.Add("grain_moisture_loupe", 100);
    _scales.Add("grain_moisture_oem", 100);
    _scales.Add("new_mass_wet_unscaled", 100);
    _scales.Add("flow_unscaled", 1000);
    _scales.Add("flow_correct", 1000);
    _scales.Add("wheel_speed", 100);
    _scales.Add("feed_house_position", 10);
    _scales.Add("yield_dry", 10);
    _scales.Add("yield_wet", 10);
    _scales.Add("width_head_active", 100);
    _scales.Add("mass_dry_unscaled", 100);
  }

  /// <summary>
  /// Example: gps_heading 1234 gives 123.4 and roll_angle -150 gives -1.5; a key with no entry
  /// returns the raw value unchanged.
  /// </summary>
  public double Scale(string key, int value)
  {
    double scale;
    if (_scales.TryGetValue(key, out scale))
    {
      return (double)value / scale;
    }

    return value;
  }

  /// <summary>
  /// Same lookup for unsigned readings; vcc 330000 gives 3.3.
  /// </summary>
  public double Scale(string key, uint value)
  {
    double scale;
    if (_scales.TryGetValue(key, out scale))
    {
      return (double)value / scale;
    }

    return value;
  }
}
}
