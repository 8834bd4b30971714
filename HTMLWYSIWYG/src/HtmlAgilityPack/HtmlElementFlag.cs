using System;

namespace HtmlAgilityPack
{
    /// <summary>
    /// Flags for nodes.
    /// </summary>
    [Flags]
    public enum HtmlElementFlag
    {
        /// <summary>
        /// Defines a node with CDATA syntax.
        /// </summary>
        CData = 1,
        /// <summary>
        /// Defines an empty element.
        /// </summary>
        Empty = 2,
        /// <summary>
        /// Defines an empty element that has possibly been already closed because it has been detected in the tag itself. For example &lt;br&gt; contains the implicit flag Empty and Closed because it looks like this: &lt;br /&gt;
        /// </summary>
        Closed = 4,
        /// <summary>
        /// Defines an element that can overlap.
        /// </summary>
        CanOverlap = 8
    }
}
