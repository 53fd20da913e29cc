/*
 * Holds one result job from the service, with its raw content bytes.
 */
namespace VarioDoc
{
  public class VarioDocFile
  {
    public string Id { get; set; }

    public string DataType { get; set; }

    public byte[] Data { get; set; }
  }
}
