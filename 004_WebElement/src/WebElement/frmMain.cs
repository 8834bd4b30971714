using System;
using System.Drawing;
using System.Windows.Forms;

namespace WebElement
{
    /// <summary>
    /// The main window: the menus and the list of the open project's pages. Each menu is built
    /// with AddMenu/AddItem; a dialog joins with one item and its handler.
    /// </summary>
    public class frmMain : DevExpress.XtraEditors.XtraForm
    {
        private const string ProjectFilter = "WebElement project (*.wep)|*.wep|All files (*.*)|*.*";

        private MenuStrip menuStrip1;
        private ToolStripMenuItem menuFile;
        public ListBox listBoxPages;
        private string projectFileName;

        public frmMain()
        {
            menuStrip1 = new MenuStrip();
            menuFile = AddMenu("&File");
            AddItem(menuFile, "&New", delegate { NewProject(); });
            AddItem(menuFile, "&Open...", delegate { OpenProject(); });
            AddItem(menuFile, "&Save", delegate { SaveProject(projectFileName); });
            AddItem(menuFile, "Save &as...", delegate { SaveProject(null); });
            menuFile.DropDownItems.Add(new ToolStripSeparator());
            AddItem(menuFile, "E&xit", delegate { Close(); });

            listBoxPages = new ListBox();
            listBoxPages.Dock = DockStyle.Fill;
            listBoxPages.IntegralHeight = false;
            Controls.Add(listBoxPages);
            Controls.Add(menuStrip1);
            MainMenuStrip = menuStrip1;
            ClientSize = new Size(640, 480);
            StartPosition = FormStartPosition.CenterScreen;
            NewProject();
        }

        private ToolStripMenuItem AddMenu(string text)
        {
            ToolStripMenuItem menu = new ToolStripMenuItem(text);
            menuStrip1.Items.Add(menu);
            return menu;
        }

        private ToolStripMenuItem AddItem(ToolStripMenuItem menu, string text, EventHandler click)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text, null, click);
            menu.DropDownItems.Add(item);
            return item;
        }

        /// <summary>
        /// The index in ProjectFiles of the page selected in the list, or -1.
        /// </summary>
        public int SelectedPageIndex
        {
            get { return listBoxPages.SelectedIndex; }
        }

        public void NewProject()
        {
            ClassMyProjectGlobal.myProject = new ClassFile();
            projectFileName = null;
            RefreshPages();
        }

        private void OpenProject()
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = ProjectFilter;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    OpenProject(dlg.FileName);
                }
            }
        }

        public void OpenProject(string fileName)
        {
            try
            {
                ClassMyProjectGlobal.myProject = ClassFile.Open(fileName);
                projectFileName = fileName;
                RefreshPages();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves to fileName; with none (a new project, or Save as) it asks for one first.
        /// </summary>
        public void SaveProject(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.Filter = ProjectFilter;
                    if (dlg.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                    fileName = dlg.FileName;
                }
            }
            try
            {
                ClassMyProjectGlobal.myProject.Save(fileName);
                projectFileName = fileName;
                RefreshPages();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lists the project's pages in ProjectFiles order and shows the file name in the title.
        /// </summary>
        public void RefreshPages()
        {
            listBoxPages.Items.Clear();
            foreach (ProjectFile file in ClassMyProjectGlobal.myProject.ProjectFiles)
            {
                listBoxPages.Items.Add(string.Format("{0}  ({1}, {2})", file.NavigationTitle,
                    UtilitiesClass.getPageTypeDescriptionText((ENUMPageType)file.FileType), file.FileName));
            }
            Text = string.Format("{0} - {1}", Application.ProductName,
                projectFileName == null ? "New project" : System.IO.Path.GetFileName(projectFileName));
        }
    }
}
