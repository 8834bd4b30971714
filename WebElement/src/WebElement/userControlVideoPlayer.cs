using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace WebElement
{
    /// <summary>
    /// Video page options: a YouTube video by its id, or the HTML code of another player.
    /// </summary>
    public class userControlVideoPlayer : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The item values are 0 for YouTube and 1 for HTML code; SelectedIndex starts at 0, so
        /// YouTube is chosen at first.
        /// </summary>
        public RadioGroup radioGroupVideoType;
        public TextEdit txtYoutubeID;
        public MemoEdit memoEditVideoHtmlCode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;

        public userControlVideoPlayer()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.radioGroupVideoType = new RadioGroup();
            this.label2 = new System.Windows.Forms.Label();
            this.txtYoutubeID = new TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.memoEditVideoHtmlCode = new MemoEdit();
            this.SuspendLayout();
            this.label1.SetBounds(8, 12, 150, 17);
            this.label1.Text = "Video:";
            this.radioGroupVideoType.SetBounds(160, 6, 420, 28);
            this.radioGroupVideoType.Name = "radioGroupVideoType";
            this.radioGroupVideoType.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(0, "YouTube video"),
                new RadioGroupItem(1, "HTML code")});
            this.radioGroupVideoType.SelectedIndex = 0;
            this.label2.SetBounds(8, 44, 150, 17);
            this.label2.Text = "YouTube video id:";
            this.txtYoutubeID.SetBounds(160, 41, 420, 20);
            this.txtYoutubeID.Name = "txtYoutubeID";
            this.label3.SetBounds(8, 70, 150, 17);
            this.label3.Text = "HTML code:";
            this.memoEditVideoHtmlCode.SetBounds(160, 67, 420, 120);
            this.memoEditVideoHtmlCode.Name = "memoEditVideoHtmlCode";
            this.Controls.AddRange(new Control[] { this.label1, this.radioGroupVideoType, this.label2, this.txtYoutubeID, this.label3, this.memoEditVideoHtmlCode });
            this.Name = "userControlVideoPlayer";
            this.Size = new Size(780, 300);
            this.ResumeLayout(false);
        }
    }
}
