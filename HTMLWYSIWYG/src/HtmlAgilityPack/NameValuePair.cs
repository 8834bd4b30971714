/*
 * Holds an internal name and value pair; Name is fixed once a constructor sets it, while Value
 * stays writable. The constructors chain, so the two-argument form sets Name before Value.
 */
namespace HtmlAgilityPack
{
    /// <summary>
    /// Represents an internal Name/Value attribute pair
    /// </summary>
    internal class NameValuePair
    {
        #region Fields

        internal readonly string Name;
        internal string Value;

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves both Name and Value null.
        /// </summary>
        internal NameValuePair() {}

        internal NameValuePair(string name) : this()
        {
            Name = name;
        }

        internal NameValuePair(string name, string value) : this(name)
        {
            Value = value;
        }

        #endregion
    }
}
