using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HTMLWYSIWYG;

namespace WebElement
{
    /// <summary>
    /// FAQ (collapsible content) page: the page's questions and answers. Add and Remove change the
    /// project's ProjectFAQ entries under the page's menu id at once; the host's Cancel removes
    /// the entries of a new page again.
    /// </summary>
    public class userControlFAQ : DevExpress.XtraEditors.XtraUserControl
    {
        private Guid menuId;
        private List<ProjectFAQ> entries = new List<ProjectFAQ>();
        private ListBox listBoxFAQ;
        private TextEdit txtQuestion;
        private MemoEdit txtAnswer;
        private SimpleButton btnAdd;
        private SimpleButton btnRemove;

        /// <summary>
        /// The site's pages, handed over by the host once the dialog is shown.
        /// </summary>
        public List<PagesListClass> pagesList;

        /// <summary>
        /// menuId tags the entries of the page; an existing page lists the entries it already has.
        /// </summary>
        public userControlFAQ(Guid menuId, bool isNewFile)
        {
            InitializeComponent();
            this.menuId = menuId;
            if (!isNewFile)
            {
                LoadFAQ();
            }
        }

        private void LoadFAQ()
        {
            entries = ClassMyProjectGlobal.myProject.ProjectFAQs.Where(f => f.MenuId == menuId).OrderBy(f => f.FaqOrder).ToList();
            listBoxFAQ.Items.Clear();
            foreach (ProjectFAQ f in entries)
            {
                listBoxFAQ.Items.Add(f.FaqQuestion);
            }
        }

        /// <summary>Adds the question and its answer as the last entry.</summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtQuestion.Text.Trim() == string.Empty)
            {
                return;
            }
            ClassMyProjectGlobal.myProject.AddFAQ(new ProjectFAQ(txtQuestion.Text, txtAnswer.Text, "", Guid.NewGuid(), menuId, entries.Count + 1));
            txtQuestion.Text = "";
            txtAnswer.Text = "";
            LoadFAQ();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (listBoxFAQ.SelectedIndex >= 0)
            {
                ClassMyProjectGlobal.myProject.RemoveFAQ(entries[listBoxFAQ.SelectedIndex]);
                LoadFAQ();
            }
        }

        private void InitializeComponent()
        {
            Label label1 = new Label();
            Label label2 = new Label();
            this.listBoxFAQ = new ListBox();
            this.txtQuestion = new TextEdit();
            this.txtAnswer = new MemoEdit();
            this.btnAdd = new SimpleButton();
            this.btnRemove = new SimpleButton();
            this.SuspendLayout();
            label1.SetBounds(8, 12, 90, 17);
            label1.Text = "Question:";
            this.txtQuestion.SetBounds(100, 9, 400, 20);
            this.txtQuestion.Name = "txtQuestion";
            label2.SetBounds(8, 38, 90, 17);
            label2.Text = "Answer:";
            this.txtAnswer.SetBounds(100, 35, 400, 60);
            this.txtAnswer.Name = "txtAnswer";
            this.btnAdd.SetBounds(510, 71, 90, 24);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.listBoxFAQ.SetBounds(100, 102, 400, 110);
            this.listBoxFAQ.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.listBoxFAQ.IntegralHeight = false;
            this.listBoxFAQ.Name = "listBoxFAQ";
            this.btnRemove.SetBounds(510, 102, 90, 24);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
            this.Controls.AddRange(new Control[] { label1, this.txtQuestion, label2, this.txtAnswer, this.btnAdd, this.listBoxFAQ, this.btnRemove });
            this.Name = "userControlFAQ";
            this.Size = new Size(780, 230);
            this.ResumeLayout(false);
        }
    }
}
