using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace WebElement
{
    /// <summary>
    /// Get-directions page options: the map service, the address to go to, the captions of the
    /// directions form and the language of the directions. A new page starts from the
    /// ProjectFile defaults.
    /// </summary>
    public class userControlGetDirections : DevExpress.XtraEditors.XtraUserControl
    {
        public RadioGroup radioGroupMapToUse;
        public TextEdit txtLocationAddress;
        public TextEdit txtFrom;
        public TextEdit txtTo;
        public TextEdit txtGetDirections;
        public TextEdit txtResultsText;
        public TextEdit txtMoreInfo;
        public TextEdit txtLanguage;

        public userControlGetDirections()
        {
            // The editors exist only after InitializeComponent, so the defaults must be copied in
            // afterwards. The address has no default and starts empty.
            InitializeComponent();
            ProjectFile defaults = new ProjectFile();
            // SelectedIndex counts item positions, so MapToUse 0 picks Google Maps and 1 Bing
            // Maps; the item order must stay in step.
            radioGroupMapToUse.SelectedIndex = defaults.MapToUse;
            txtFrom.Text = defaults.GoogleMapFromText;
            txtTo.Text = defaults.GoogleMapToText;
            txtGetDirections.Text = defaults.GoogleMapGetDirectionText;
            txtResultsText.Text = defaults.GoogleMapResults;
            txtMoreInfo.Text = defaults.MoreInfo;
            txtLanguage.Text = defaults.DirectionLanguage;
        }

        /// <summary>
        /// Rows start below the map choice; row 6 puts its editor at y=197, inside the 300 pixel
        /// height.
        /// </summary>
        private TextEdit AddRow(int row, string caption, string name)
        {
            Label label = new Label();
            label.SetBounds(8, 44 + row * 26, 200, 17);
            label.Text = caption;
            TextEdit edit = new TextEdit();
            edit.SetBounds(210, 41 + row * 26, 360, 20);
            edit.Name = name;
            this.Controls.Add(label);
            this.Controls.Add(edit);
            return edit;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.radioGroupMapToUse = new RadioGroup();
            this.radioGroupMapToUse.Name = "radioGroupMapToUse";
            this.radioGroupMapToUse.SetBounds(210, 6, 360, 28);
            this.radioGroupMapToUse.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(0, "Google Maps"),
                new RadioGroupItem(1, "Bing Maps")});
            Label label = new Label();
            label.SetBounds(8, 12, 200, 17);
            label.Text = "Map:";
            this.Controls.Add(label);
            this.Controls.Add(this.radioGroupMapToUse);
            this.txtLocationAddress = AddRow(0, "Address:", "txtLocationAddress");
            this.txtFrom = AddRow(1, "\"From\" caption:", "txtFrom");
            this.txtTo = AddRow(2, "\"To\" caption:", "txtTo");
            this.txtGetDirections = AddRow(3, "\"Get directions\" button:", "txtGetDirections");
            this.txtResultsText = AddRow(4, "\"Results\" caption:", "txtResultsText");
            this.txtMoreInfo = AddRow(5, "\"More info\" caption:", "txtMoreInfo");
            this.txtLanguage = AddRow(6, "Language of the directions:", "txtLanguage");
            this.Name = "userControlGetDirections";
            this.Size = new Size(780, 300);
            this.ResumeLayout(false);
        }
    }
}
