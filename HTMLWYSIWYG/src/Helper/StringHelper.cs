using System;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;


namespace HTMLWYSIWYG.Helper
{
    /// <summary>
    /// Holds a process-wide cache of enum descriptions, filled by GetEnumDescription and never
    /// cleared.
    /// </summary>
    class StringHelper
    {
        /// <summary>
        /// Gets the Description Attribute value or ToString value of an enum value
        /// </summary>
        /// <param name="value">Value to evaluate</param>
        /// <returns>The description set in the Attribute or the ToString's value</returns>
        public static string GetEnumDescription(Enum value)
        {
            return GetEnumDescription(value, true);
        }

        /// <summary>
        /// Gets the Description Attribute value or ToString value of an enum value
        /// </summary>
        /// <param name="value">Value to evaluate</param>
        /// <param name="allowCaching">Wether or not the value can be cached to speed up this process in the future.  Not recommended if 
        /// the attribute's value can change on the fly.</param>
        /// <returns>The description set in the Attribute or the ToString's value</returns>
        public static string GetEnumDescription(Enum value, bool allowCaching)
        {
            string value1;

            // allowCaching only controls this lookup. The result is stored below either way, so a
            // later cached call will return it.
            if (allowCaching && RecentEnumDescriptions.TryGetValue(value, out value1)) return value1;

            // GetField returns null when the value has no single named member, such as a combined
            // flags value or an undefined number. ToString then yields the digits or a comma list.
            var fi = value.GetType().GetField(value.ToString());
            if (fi == null)
            {
                value1 = value.ToString();
                RecentEnumDescriptions[value] = value1;
                return value1;
            }
            // Only the first DescriptionAttribute is used, and inherited attributes are not
            // searched.
            var attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);
            value1 = attributes.Length > 0 ? attributes[0].Description : value.ToString();

            RecentEnumDescriptions[value] = value1;

            return value1;
        }



        static readonly Dictionary<Enum, string> RecentEnumDescriptions = new Dictionary<Enum, string>();

    }

    
}
