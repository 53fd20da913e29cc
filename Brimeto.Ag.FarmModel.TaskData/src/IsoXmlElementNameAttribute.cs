/*
 * Internal attribute holding one name string, set only by its constructor and read-only
 * afterwards.
 */
using System;

namespace Brimeto.Ag.FarmModel.TaskData
{
  internal class IsoXmlElementNameAttribute : Attribute
  {
    public IsoXmlElementNameAttribute(String name)
    {
      Name = name;
    }

    public String Name
    {
      get;
      private set;
    }
  }
}
