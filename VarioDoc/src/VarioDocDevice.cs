/*
 * Holds one device record that VarioDocHandler builds from service tractor data.
 */
namespace VarioDoc
{
  public class VarioDocDevice
  {
    public string SerialNumber { get; set; }

    public bool Active { get; set; }

    public System.DateTime? LastSeen { get; set; }
  }
}
