namespace HTMLWYSIWYG
{
    /// <summary>
    /// One row of the Format box: the text shown and the block tag applied, such as "&lt;h1&gt;".
    /// The tag property keeps the spelling the lookup binds to (ValueMember "FromatHtmlTag").
    /// </summary>
    public class FormatObject
    {
        public FormatObject(string formatName, string fromatHtmlTag)
        {
            FormatName = formatName;
            FromatHtmlTag = fromatHtmlTag;
        }

        public string FormatName { get; set; }

        public string FromatHtmlTag { get; set; }
    }
}
