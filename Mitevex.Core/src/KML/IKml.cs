/*
 * Minimal contract for KML items: a settable name string and a settable type string.
 */
using System;
using System.Xml.Serialization;

namespace Mitevex.Core.KML
{
    public interface IKml
    {
        string Name { get; set; }
        string Type { get; set; }
    }
}
