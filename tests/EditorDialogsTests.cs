using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using HTMLWYSIWYG;
using mshtml;
using Xunit;

namespace Tests
{
    /// <summary>The editor's image, link and anchor dialogs (001), opened from HtmlEditUserControl's toolbar.</summary>
    public class EditorDialogsTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "dialogs-" + Guid.NewGuid().ToString("N"));
        private readonly Form form = new Form { Size = new Size(800, 500) };
        private readonly HtmlEditUserControl uc = new HtmlEditUserControl { Dock = DockStyle.Fill };

        public EditorDialogsTests()
        {
            Directory.CreateDirectory(dir);
            form.Controls.Add(uc);
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(dir, true);
        }

        private HtmlEditor Editor => uc.HtmlEditControl;

        /// <summary>A left click (or double-click) on the element, as the user makes it.</summary>
        private void Click(string tag, int index, int clicks = 1)
        {
            IHTMLElement element = ((IHTMLElementCollection)Editor.domDocument.all).Cast<IHTMLElement>().Where(e => e.tagName == tag).ElementAt(index);
            Editor.Refresh();
            Rectangle r = ((HTMLDocumentClass)Editor.domDocument).GetElementBounds(element);
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Editor, new object[] { new MouseEventArgs(MouseButtons.Left, clicks, r.X + 4, r.Y + r.Height / 2, 0) });
        }

        private void Toolbar(string item)
        {
            ((BarItem)typeof(HtmlEditUserControl).GetField(item, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(uc)).PerformClick();
            Dialogs.Rethrow();
        }

        private static T Find<T>(Form dialog, string name) where T : Control
        {
            return (T)dialog.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Types the path into the next file dialog and accepts it. Mono's dialog opens in the
        /// user's last folder, refusing every name while that folder is missing: it is first sent
        /// to the home folder (its "Personal" button).
        /// </summary>
        private static void WhenSaveDialog(string path)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                ComboBox name = Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && !f.InvokeRequired).SelectMany(All).OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                if (name != null)
                {
                    timer.Dispose();
                    Form dialog = name.FindForm();
                    typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(All(dialog).First(c => c.Text == "Personal"), new object[] { EventArgs.Empty });
                    name.Text = path;
                    ((Button)dialog.AcceptButton).PerformClick();
                }
            };
            timer.Start();
        }

        private static IEnumerable<Control> All(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        }

        [Fact]
        public void ImageIsCroppedResizedFlippedShadowedSavedAndInserted()
        {
            string source = Path.Combine(dir, "in+1.png"), cropped = Path.Combine(dir, "crop.png"), saved = Path.Combine(dir, "out.jpg");
            using (Bitmap bitmap = new Bitmap(60, 20))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.Blue);
                g.FillRectangle(Brushes.Red, 0, 0, 20, 20);
                g.FillRectangle(Brushes.Lime, 20, 0, 20, 20);
                bitmap.Save(source);
            }
            uc.setHTML("<p>Text</p>");
            Click("P", 0);
            Dialogs.When<AddImageDialog>(dialog =>
            {
                dialog.txtImageUrl.Text = source; // as Browse sets it
                Dialogs.When<RenriVio.frmImageCrop>(crop =>
                {
                    // A rectangle dragged from its bottom right corner to its top left.
                    foreach (int[] step in new[] { new[] { 0, 40, 20 }, new[] { 1, 20, 10 }, new[] { 1, 0, 0 }, new[] { 2, 0, 0 } })
                    {
                        Image frame = (Image)typeof(GalroRo.cTorlalioTracker).GetField("TrackerImage", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(crop.MT);
                        typeof(Control).GetMethod("OnMouse" + new[] { "Down", "Move", "Up" }[step[0]], BindingFlags.Instance | BindingFlags.NonPublic).Invoke(crop.pictureBox, new object[] { new MouseEventArgs(MouseButtons.Left, 1, step[1], step[2], 0) });
                        if (step[0] == 1) Assert.Throws<ArgumentException>(() => frame.Width); // a move lets go of the frame before it
                    }
                    WhenSaveDialog(cropped);
                    Find<Button>(crop, "cmdGetSelection").PerformClick();
                    Find<Button>(crop, "btnSaveAndinsert").PerformClick();
                });
                Find<Button>(dialog, "btnCrop").PerformClick();
                Assert.Equal(cropped, dialog.txtImageUrl.Text);

                Find<CheckEdit>(dialog, "chkResize").Checked = true;
                Find<CheckEdit>(dialog, "checkEditKeepAsapectRatio").Checked = true;
                Find<SpinEdit>(dialog, "textBoxWidth").EditValue = 20;
                Find<CheckEdit>(dialog, "checkEditRotateAndFlip").Checked = true;
                Find<RadioGroup>(dialog, "radioGroupFlip").SelectedIndex = 1;
                Find<CheckEdit>(dialog, "chkAddShadow").Checked = true;
                Find<SpinEdit>(dialog, "txtShadowOpacity").EditValue = 100;
                Find<SpinEdit>(dialog, "txtShadowDistance").EditValue = 4;
                dialog.txtALTText.Text = "Logo";
                WhenSaveDialog(saved);
                Find<Button>(dialog, "btnOk").PerformClick();
            });
            Toolbar("iImage");

            Assert.Equal("<p>Text<img style=\"width:20; height:10; border:0; \" alt=\"Logo\" src=\"" + saved + "\"></p>", uc.getHTML());
            using (Bitmap result = new Bitmap(saved))
            {
                Assert.Equal(new Size(24, 10), result.Size); // 40x20 cropped, 20x10, 4 pixels of shadow
                Assert.True(result.GetPixel(3, 5).G > 200 && result.GetPixel(3, 5).R < 80); // flipped: green left
                Assert.True(result.GetPixel(16, 5).R > 200 && result.GetPixel(16, 5).G < 80);
                Assert.True(result.GetPixel(22, 5).GetBrightness() < 0.2); // the black shadow
            }
        }

        [Fact]
        public void LinkToASitePageWithTargetStyleAndColoursIsCreatedThenMadeExternal()
        {
            Guid page = Guid.NewGuid();
            Editor.PagesList = new List<PagesListClass> { new PagesListClass(Guid.NewGuid(), "Home", "index.html"), new PagesListClass(page, "About", "about.html") };
            uc.setHTML("<p>About us</p>");
            Click("P", 0, 2);
            Dialogs.When<frmAddAndEditLink>(dialog =>
            {
                Find<RadioGroup>(dialog, "radioGroup1").SelectedIndex = 0;
                Find<SearchLookUpEdit>(dialog, "searchLookUpEdit1").EditValue = page;
                Assert.Equal(0, Find<RadioGroup>(dialog, "radioGroup1").SelectedIndex);
                dialog.cbTarget.Text = "_blank";
                dialog.cbLinkStyle.SelectedIndex = 2; // underlined under the mouse
                dialog.LinkcolorEdit.EditValue = Color.Red;
                dialog.LinkcolorEditMouseOver.EditValue = Color.Blue;
                dialog.DialogResult = DialogResult.OK;
            });
            Toolbar("iLink");
            Match m = Regex.Match(uc.getHTML(), "^<p><a id=\"(link\\w+)\" href=\"\\(\\*" + page + "\\*\\)\" target=\"_blank\" style=\"color: #ff0000; text-decoration: none\">About us</a><style id=\"\\1-style\">#\\1:hover\\{color:#0000ff !important;text-decoration:underline !important\\}</style></p>$");
            Assert.True(m.Success, uc.getHTML());

            Click("A", 0);
            Dialogs.When<frmAddAndEditLink>(dialog =>
            {
                Assert.Equal(0, Find<RadioGroup>(dialog, "radioGroup1").SelectedIndex);
                Assert.Equal(page, Find<SearchLookUpEdit>(dialog, "searchLookUpEdit1").SelectedValue);
                Assert.Equal(Color.Blue.ToArgb(), ((Color)dialog.LinkcolorEditMouseOver.EditValue).ToArgb());
                Find<RadioGroup>(dialog, "radioGroup1").SelectedIndex = 1;
                MemoEdit url = Find<MemoEdit>(dialog, "textEditURL");
                url.Text = "";
                ComboBoxEdit type = Find<ComboBoxEdit>(dialog, "cbType");
                type.SelectedIndex = 9; // telnet
                url.Text += "example.org";
                type.SelectedIndex = 4; // http
                dialog.cbLinkStyle.SelectedIndex = 1;
                dialog.LinkcolorEditMouseOver.EditValue = Color.Empty;
                dialog.DialogResult = DialogResult.OK;
            });
            Toolbar("iLink");
            Assert.Equal("<p><a id=\"" + m.Groups[1].Value + "\" href=\"http://example.org\" target=\"_blank\" style=\"color: #ff0000; text-decoration: underline\">About us</a></p>", uc.getHTML());
        }

        [Fact]
        public void AnchorIsAddedAtTheSelectionAndADeletedOneRemoved()
        {
            uc.setHTML("<p><a name=\"old\">One</a></p><p>Two</p>");
            Click("P", 1, 2);
            Dialogs.When<dlgAnchors>(dialog =>
            {
                ListBoxControl list = Find<ListBoxControl>(dialog, "listBoxControl1");
                Assert.Equal(new object[] { "old" }, list.Items.Cast<object>().ToArray());
                list.SelectedIndex = 0;
                Find<Button>(dialog, "btnClearSelectedAnchor").PerformClick();
                dialog.txtBookMarkName.Text = "new";
                Find<Button>(dialog, "btnCancel").PerformClick(); // the dialog's OK button
            });
            Toolbar("iAnchor");
            Assert.Equal("<p>One</p><p><a name=\"new\">Two</a></p>", uc.getHTML());
        }
    }
}
