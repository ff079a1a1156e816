// Stand-in for the EHelper library's EnumHelper<T>: turns an enum value (or its numeric code) into
// a message, the value's [Description] when it has one, otherwise its name.
using System;
using System.ComponentModel;
using System.Reflection;

namespace EHelper
{
    public class EnumHelper<T> where T : struct, Enum
    {
        public string GetResultMsg(T value)
        {
            string name = value.ToString();
            FieldInfo field = typeof(T).GetField(name);
            if (field == null)
                return name;
            DescriptionAttribute d = field.GetCustomAttribute<DescriptionAttribute>();
            return d != null ? d.Description : name;
        }

        public string GetResultMsg(long code)
        {
            return GetResultMsg((T)Enum.ToObject(typeof(T), code));
        }
    }
}
