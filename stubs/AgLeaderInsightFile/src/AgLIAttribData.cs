// Stand-in for the attribute part of the display vendor's ILF library (AgLeaderInsightFile): a field
// region's attribute values (AgLIADDescAttribDataColl) and the dictionary that names them
// (AgLIADDescAttribInfoColl), filled from the Attrib lines of the plain layout in AgLIFile.cs.
using System.Collections;
using System.Collections.Generic;

namespace AgLeaderInsightFile
{
    public class AgLIADAttribDataValue
    {
        public AgLIAttribDataValueType AttribDataValueType { get; protected set; }
        public int AttribInfoUOID { get; internal set; }
    }

    public class AgLIADAttribDataValueEnum : AgLIADAttribDataValue
    {
        public AgLIADAttribDataValueEnum() { AttribDataValueType = AgLIAttribDataValueType.agLIAttribDataValueType_Enum; }
        public int DataValue { get; internal set; }
    }

    public class AgLIADAttribDataValueText : AgLIADAttribDataValue
    {
        public AgLIADAttribDataValueText() { AttribDataValueType = AgLIAttribDataValueType.agLIAttribDataValueType_Text; }
        public string DataValue { get; internal set; }
    }

    public class AgLIADAttribDataValueInt : AgLIADAttribDataValue
    {
        public AgLIADAttribDataValueInt() { AttribDataValueType = AgLIAttribDataValueType.agLIAttribDataValueType_Int; }
        public int DataValue { get; internal set; }
    }

    public class AgLIADAttribDataValueDouble : AgLIADAttribDataValue
    {
        public AgLIADAttribDataValueDouble() { AttribDataValueType = AgLIAttribDataValueType.agLIAttribDataValueType_Double; }
        public double DataValue { get; internal set; }
    }

    /// <summary>
    /// One described attribute, holding its average value.
    /// </summary>
    public class AgLIADDescAttribData
    {
        private List<AgLIADAttribDataValue> _values = new List<AgLIADAttribDataValue>();

        internal AgLIADDescAttribData(AgLIADAttribDataValue value) { _values.Add(value); }

        public IEnumerable AttribAverageDataValueColl() { return _values; }
    }

    public class AgLIADDescAttribDataColl : IEnumerable
    {
        private List<AgLIADDescAttribData> _items = new List<AgLIADDescAttribData>();

        internal void Add(AgLIADAttribDataValue value) { _items.Add(new AgLIADDescAttribData(value)); }

        public IEnumerator GetEnumerator() { return _items.GetEnumerator(); }
    }

    public class AgLIADDescAttribInfoColl
    {
        internal class Info
        {
            public string Name;
            public AgLIUnitType Unit;
            public Dictionary<int, string> EnumValues = new Dictionary<int, string>();
        }

        private Dictionary<int, Info> _infos = new Dictionary<int, Info>();

        internal Info Add(int uoid, string name, AgLIUnitType unit)
        {
            Info info;
            if (!_infos.TryGetValue(uoid, out info))
                _infos[uoid] = info = new Info { Name = name, Unit = unit };
            return info;
        }

        public bool FindAttribInfoBasicInfo(int uoid, out string name, out AgLIAttribInfoIDType id)
        {
            Info info;
            bool found = _infos.TryGetValue(uoid, out info);
            name = found ? info.Name : null;
            id = AgLIAttribInfoIDType.agLIAttribInfoID_Basic;
            return found;
        }

        public bool FindAttribInfoBasicEnumInfo(int uoid, int value, out string name, out AgLIAttribInfoIDType id, out int enumValue, out string shortString)
        {
            enumValue = value;
            shortString = null;
            return FindAttribInfoBasicInfo(uoid, out name, out id) && _infos[uoid].EnumValues.TryGetValue(value, out shortString);
        }

        public bool FindAttribInfoBasicNumericInfo(int uoid, out string name, out AgLIAttribInfoIDType id, out AgLIUnitType unit, out string abbreviation)
        {
            bool found = FindAttribInfoBasicInfo(uoid, out name, out id);
            unit = found ? _infos[uoid].Unit : AgLIUnitType.agLIUnit_None;
            abbreviation = found ? unit.ToString() : null;
            return found;
        }
    }
}
