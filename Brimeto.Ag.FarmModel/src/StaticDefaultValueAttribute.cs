using System;
using System.Reflection;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Names a public static method, without parameters, that gives a setting's default value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class StaticDefaultValueAttribute : Attribute
    {
        public StaticDefaultValueAttribute(Type type, string methodName)
        {
            Type = type;
            MethodName = methodName;
        }

        public Type Type { get; private set; }

        public string MethodName { get; private set; }

        public object GetValue()
        {
            return Type.GetMethod(MethodName, BindingFlags.Public | BindingFlags.Static, null, Type.EmptyTypes, null).Invoke(null, null);
        }
    }
}
