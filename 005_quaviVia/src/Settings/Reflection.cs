using System;
using System.Reflection;

namespace quaviVia.Settings
{
    public static class Reflection
    {
        /// <summary>
        /// First attribute of type T on the member, or null.
        /// </summary>
        public static T GetAttribute<T>(MemberInfo member) where T : Attribute
        {
            if (member == null)
                return null;

            return (T)Attribute.GetCustomAttribute(member, typeof(T), false);
        }
    }
}
