using System.Collections.Generic;
using System.Reflection;

namespace Zenrinia.Commons.Util
{
    /// <summary>
    /// Reflection helpers.
    /// </summary>
    public static class UtilReflection
    {
        /// <summary>
        /// Maps the name of each readable public instance property without index parameters to
        /// its current value.
        /// </summary>
        public static Dictionary<string, object> GetValues(object obj)
        {
            Dictionary<string, object> values = new Dictionary<string, object>();
            foreach (PropertyInfo property in obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.CanRead && property.GetIndexParameters().Length == 0)
                    values.Add(property.Name, property.GetValue(obj));
            }
            return values;
        }
    }
}
