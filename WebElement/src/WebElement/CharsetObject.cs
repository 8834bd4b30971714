using System;
using System.Collections.Generic;
using System.Text;

namespace WebElement
{
    /// <summary>
    /// One entry of the charset list in dlgProjectSettings: the encoding's name and the web name
    /// written in the page's meta tag.
    /// </summary>
    public class CharsetObject
    {
        public string CharsetName { get; set; }

        public string CharsetValue { get; set; }

        /// <summary>
        /// Every encoding the framework can give, sorted by name.
        /// </summary>
        public static List<CharsetObject> GetCharsets()
        {
            List<CharsetObject> list = new List<CharsetObject>();
            foreach (EncodingInfo info in Encoding.GetEncodings())
            {
                try
                {
                    list.Add(new CharsetObject { CharsetName = info.GetEncoding().EncodingName, CharsetValue = info.Name });
                }
                catch (Exception)
                {
                }
            }
            list.Sort((a, b) => string.Compare(a.CharsetName, b.CharsetName, StringComparison.CurrentCultureIgnoreCase));
            return list;
        }
    }
}
