/*
 * Enumerates the six kinds of TMX file, from fields to tasks.
 */
using System.Xml.Serialization;

namespace Brimeto.Ag.FarmModel.TMX
{
    public enum TMXFileType
    {
        FIELD,
        IMPLEMENT,
        MATERIAL,
        VEHICLE,
        USER,
        TASK
    }
}
