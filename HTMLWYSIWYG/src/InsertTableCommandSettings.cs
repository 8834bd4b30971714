using System.Drawing;

namespace HTMLWYSIWYG
{
    /// <summary>
    /// Settings of the insert-table command: the table's inline CSS and its size, where Width is
    /// the number of columns and Height the number of rows.
    /// </summary>
    public class InsertTableCommandSettings
    {
        private readonly string cssStyle;

        public InsertTableCommandSettings(string cssStyle, Size dimensions)
        {
            this.cssStyle = cssStyle;
            Dimensions = dimensions;
        }

        public string CssStyle
        {
            get { return cssStyle; }
        }

        public Size Dimensions { get; set; }
    }
}
