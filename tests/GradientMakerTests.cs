using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QUARITIX.GradientMaker;
using Xunit;

namespace Tests
{
    /// <summary>
    /// GradientMaker's jobs through frmGradientMaker's own controls and handlers. The file
    /// dialogs and the closing question are answered by a timer while they are open.
    /// </summary>
    public class GradientMakerTests : IDisposable
    {
        readonly frmGradientMaker form = new frmGradientMaker();
        readonly string dir = Path.Combine(Path.GetTempPath(), "gm-" + Guid.NewGuid().ToString("N"));

        public GradientMakerTests()
        {
            Directory.CreateDirectory(dir);
            form.Show();
            // Lets the form finish showing and laying out before tests read control sizes.
            Application.DoEvents();
        }

        public void Dispose()
        {
            // The form may already be disposed by a test. The unsaved-changes flag is cleared
            // first so disposal does not run into the question that closing with changes asks.
            if (!form.IsDisposed) { Field("IsImageChanged").SetValue(form, false); form.Dispose(); }
            Directory.Delete(dir, true);
        }

        static FieldInfo Field(string name) => typeof(frmGradientMaker).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
        T C<T>(string name) => (T)Field(name).GetValue(form);
        /// <summary>
        /// Picks the first non-public method with that name and number of arguments; argument types
        /// are not compared.
        /// </summary>
        object Call(string name, params object[] args) => typeof(frmGradientMaker)
            .GetMethods(BindingFlags.NonPublic | BindingFlags.Instance)
            .First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(form, args);

        Bitmap Draw()
        {
            Panel panel = C<Panel>("panel_Gradient");
            // The gradient is drawn offscreen at the panel's size, so the bitmap matches what the
            // panel shows.
            Bitmap b = new Bitmap(panel.Width, panel.Height);
            using (Graphics g = Graphics.FromImage(b)) Call("DrawGradient", g);
            return b;
        }

        /// <summary>
        /// Each channel may differ by under 40, because samples are taken near the ends of a
        /// gradient, not exactly on them.
        /// </summary>
        static bool Near(Color a, Color b) => Math.Abs(a.R - b.R) < 40 && Math.Abs(a.G - b.G) < 40 && Math.Abs(a.B - b.B) < 40;

        /// <summary>
        /// Answers the modal dialogs of this thread a moment after each is up (Mono's file dialog
        /// makes thumbnails on a thread of its own, which fails if the dialog closes under it).
        /// The timer stops once answer returns true.
        /// </summary>
        static void WhenDialog(Func<Form, bool> answer)
        {
            Timer timer = new Timer { Interval = 200 };
            int ticks = 0;
            timer.Tick += (s, e) =>
            {
                // The last matching form is the newest, for example a notice raised over the file
                // dialog.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !f.InvokeRequired);
                // ticks grows only while a dialog is up, so answer runs every fourth such tick,
                // about 800 ms apart at 200 ms.
                if (dialog != null && ++ticks % 4 == 0 && answer(dialog)) timer.Dispose();
            };
            timer.Start();
        }

        static void WhenFileDialog(string path, int filterIndex)
        {
            WhenDialog(d =>
            {
                ComboBox[] boxes = All(d).OfType<ComboBox>().ToArray();
                // The file-type combo is the one whose every item contains "(*.".
                ComboBox types = boxes.FirstOrDefault(c => c.Items.Count > 0 && c.Items.Cast<object>().All(i => i.ToString().Contains("(*.")));
                // Returning false keeps the timer running for the file dialog behind the notice.
                if (types == null) { d.DialogResult = DialogResult.OK; return false; } // a notice over the dialog (a missing last folder)
                ComboBox name = boxes.First(c => c != types && c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox));
                // filterIndex is 1-based and SelectedIndex is 0-based. The first pass only fills
                // in the dialog, and acceptance comes on a later pass, four ticks on.
                if (name.Text != path) { types.SelectedIndex = filterIndex - 1; name.Text = path; return false; }
                ((Button)d.AcceptButton).PerformClick();
                return true;
            });
        }

        static System.Collections.Generic.IEnumerable<Control> All(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        [Fact]
        public void PreviewModesColoursAndSize()
        {
            C<DevExpress.XtraEditors.SpinEdit>("numericUpDown_Width").Value = 120;
            C<DevExpress.XtraEditors.TextEdit>("txtHTMColorCodeStart").Text = "#FF0000";
            // The eyedropper handler is called directly to make the end colour blue.
            Call("eyeDropper2_ScreenCaptured", null, Color.Blue);
            C<DevExpress.XtraEditors.CheckEdit>("checkBox_EndColor").Checked = true;
            ComboBox mode = C<ComboBox>("comboBox_GradientMode");

            mode.SelectedIndex = 0; // horizontal
            Bitmap b = Draw();
            Assert.Equal(120, b.Width);
            Assert.True(Near(b.GetPixel(2, 50), Color.Red) && Near(b.GetPixel(117, 50), Color.Blue));

            mode.SelectedIndex = 4; // at the angle: 90 degrees runs top to bottom
            C<DevExpress.XtraEditors.SpinEdit>("numericUpDown_Angle").Value = 90;
            b = Draw();
            Assert.True(Near(b.GetPixel(60, 2), Color.Red) && Near(b.GetPixel(60, b.Height - 3), Color.Blue));
            C<DevExpress.XtraEditors.SpinEdit>("numericUpDown_Angle").Value = 400; // wraps to 0, shown as the box's least, 1: left to right
            Assert.True(Near(Draw().GetPixel(117, 2), Color.Blue));

            mode.SelectedIndex = 5; // path gradient: start colour at the centre point
            C<DevExpress.XtraEditors.SpinEdit>("numericUpDown_CenterWidth").Value = 25;
            C<DevExpress.XtraEditors.SpinEdit>("numericUpDown_CenterHeight").Value = 50;
            b = Draw();
            // x 30 is 25% of the 120 px width and Height / 2 is 50% of the height, matching the
            // centre values set above.
            Assert.True(Near(b.GetPixel(30, b.Height / 2), Color.Red) && Near(b.GetPixel(1, 1), Color.Blue));

            C<DevExpress.XtraEditors.CheckEdit>("checkBox_EndColor").Checked = false;
            b = Draw();
            // Without an end colour the fill is the plain start colour, so the match is exact.
            Assert.Equal(Color.Red.ToArgb(), b.GetPixel(117, 1).ToArgb());
        }

        [Fact]
        public void ImageBlendPresetShapesTheGradient()
        {
            C<DevExpress.XtraEditors.CheckEdit>("checkBox_EndColor").Checked = true; // black to white, vertical
            ListBox presets = C<ListBox>("listBox_ImageBlendExamples");
            presets.SelectedIndex = 3; // 0 .. 100 .. 0: end colour in the middle only
            // The preset takes effect through the list's MouseUp handler, called here directly.
            Call("listBox_ImageBlendExamples1_MouseUp", null, null);

            Assert.True(C<CheckBox>("checkBox_ImageEnableBlend").Checked);
            Bitmap b = Draw();
            Assert.True(Near(b.GetPixel(10, 1), Color.Black) && Near(b.GetPixel(10, b.Height / 2), Color.White) && Near(b.GetPixel(10, b.Height - 2), Color.Black));

            C<CheckBox>("checkBox_ImageEnableBlend").Checked = false;
            Assert.True(Near(Draw().GetPixel(10, Draw().Height - 2), Color.White));
        }

        /// <summary>
        /// Counts near-yellow pixels in the rectangle starting at (x0, y0) with size w by h.
        /// </summary>
        int Yellow(Bitmap b, int x0, int y0, int w, int h)
        {
            int n = 0;
            for (int x = x0; x < x0 + w; x++)
                for (int y = y0; y < y0 + h; y++)
                    if (Near(b.GetPixel(x, y), Color.Yellow)) n++;
            return n;
        }

        [Fact]
        public void TextPositionAlphaAndGradient()
        {
            // Background black (no end colour), text yellow, top left at the 5 px borders.
            C<TextBox>("textBox").Text = "WWW";
            Bitmap b = Draw();
            int w = b.Width, h = b.Height;
            Assert.True(Yellow(b, 0, 0, w / 2, h / 2) > 50);
            // The leftmost 5 px are the border, so no text may be drawn there.
            Assert.Equal(0, Yellow(b, 0, 0, 5, h));
            Assert.Equal(0, Yellow(b, w / 2, h / 2, w / 2, h / 2));
            C<TextBox>("textBox").Text = "W\r\nWWWWWW"; // the short first line shows how the lines are aligned
            Call("button_TextCenter_Click", null, null); // top middle, centred: the W over the middle
            Assert.True(Yellow(Draw(), w / 2 - 15, 0, 30, 25) > 50);
            Call("button_TextRight_Click", null, null); // top right, right-aligned: the W at the right border
            Assert.True(Yellow(Draw(), w - 30, 0, 25, 25) > 50);
            C<TextBox>("textBox").Text = "WWW";

            C<RadioButton>("radioButton_BottomRight").Checked = true;
            b = Draw();
            Assert.Equal(0, Yellow(b, 0, 0, w / 2, h / 2));
            Assert.True(Yellow(b, w / 2, h / 2, w / 2, h / 2) > 50);

            C<DevExpress.XtraEditors.CheckEdit>("checkBox_EnableTextBlend").Checked = true; // end colour black, blend 0..100
            b = Draw();
            // Blending towards black darkens the text, so fewer than 50 pixels stay near yellow.
            Assert.True(Yellow(b, w / 2, h / 2, w / 2, h / 2) < 50);

            C<NumericUpDown>("numericUpDown_TextStartAlpha").Value = 0;
            C<CheckBox>("checkBox_TextEndColor").Checked = false;
            // A start alpha of 0 with no end colour leaves the text invisible.
            Assert.Equal(0, Yellow(Draw(), 0, 0, w, h));
        }

        [Fact]
        public void SaveImageInFiveFormatsThenSaveAndClose()
        {
            // The signatures are the first two bytes of each file, in filter order, so i also
            // serves as the 1-based filter index.
            string[] magic = { "FF-D8", "42-4D", "47-49", "49-49", "89-50" }; // JPEG, BMP, GIF, TIFF, PNG in the filter's order
            for (int i = 1; i <= 5; i++)
            {
                string path = Path.Combine(dir, "img" + i + new[] { ".jpg", ".bmp", ".gif", ".tif", ".png" }[i - 1]);
                WhenFileDialog(path, i);
                Call("iSaveImage_ItemClick", null, null);
                Assert.Equal(magic[i - 1], BitConverter.ToString(File.ReadAllBytes(path), 0, 2));
            }

            string png = Path.Combine(dir, "insert.png");
            WhenFileDialog(png, 5);
            // This button saves the image, closes the form with OK and exposes the saved path as
            // ImageToInsert.
            Call("btnSaveImage_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(png, form.ImageToInsert);
            Assert.False(form.Visible);
            Assert.Equal(C<Panel>("panel_Gradient").Width, Image.FromFile(png).Width);
        }

        [Fact]
        public void WorkspaceSaveAndOpenRestoresSettings()
        {
            C<ComboBox>("comboBox_GradientMode").SelectedIndex = 5;
            C<DevExpress.XtraEditors.SpinEdit>("numericUpDown_CenterHeight").Value = 70;
            C<DevExpress.XtraEditors.TrackBarControl>("trackBar_Blend5").Value = 33; // switches blend and end colour on
            // Turned off again after the trackbar switched them on, so the off states are what
            // must be restored.
            C<CheckBox>("checkBox_ImageEnableBlend").Checked = false;
            C<DevExpress.XtraEditors.CheckEdit>("checkBox_EndColor").Checked = false;
            Call("SetStartColor", Color.Teal);
            C<TextBox>("textBox").Text = "Hello";
            Call("button_TextRight_Click", null, EventArgs.Empty);
            C<NumericUpDown>("numericUpDown_TextRotationAngle").Value = 45;
            C<NumericUpDown>("numericUpDown_TextStartAlpha").Value = 128;
            string file = Path.Combine(dir, "w.bws");
            WhenFileDialog(file, 1);
            Call("btnSaveWorkSpace_Click", null, EventArgs.Empty);
            Assert.True(File.Exists(file));

            form.Dispose();
            // The new instance shows a fresh form and makes its own folder. The saved file stays
            // in this instance's folder until Dispose runs after the test.
            var reopened = new GradientMakerTests();
            reopened.WhenOpen(file);
            Assert.Equal(5, reopened.C<ComboBox>("comboBox_GradientMode").SelectedIndex);
            Assert.Equal(70m, reopened.C<DevExpress.XtraEditors.SpinEdit>("numericUpDown_CenterHeight").Value);
            Assert.Equal(33, reopened.C<DevExpress.XtraEditors.TrackBarControl>("trackBar_Blend5").Value);
            Assert.False(reopened.C<CheckBox>("checkBox_ImageEnableBlend").Checked);
            Assert.False(reopened.C<CheckBox>("checkBox_EndColor").Checked);
            Assert.Equal(Color.Teal.ToArgb(), reopened.C<Control>("panel_StartColor").BackColor.ToArgb());
            Assert.Equal("Hello", reopened.C<TextBox>("textBox").Text);
            Assert.True(reopened.C<RadioButton>("radioButton_TopRight").Checked);
            // Popup style marks the alignment button that is currently chosen.
            Assert.Equal(FlatStyle.Popup, reopened.C<Button>("button_TextRight").FlatStyle);
            Assert.Equal(45m, reopened.C<NumericUpDown>("numericUpDown_TextRotationAngle").Value);
            Assert.Equal(128m, reopened.C<NumericUpDown>("numericUpDown_TextStartAlpha").Value);
            reopened.Dispose();
        }

        void WhenOpen(string file)
        {
            WhenFileDialog(file, 1);
            Call("iOpenWorkSpace_ItemClick", null, null);
        }

        [Fact]
        public void ClosingWithUnsavedChangesAsks()
        {
            C<TextBox>("textBox").Text = "changed";
            // Answering No leaves the form open and shown.
            WhenDialog(d => { d.DialogResult = DialogResult.No; return true; });
            form.Close();
            Assert.False(form.IsDisposed);
            Assert.True(form.Visible);

            WhenDialog(d => { d.DialogResult = DialogResult.Yes; return true; });
            // Answering Yes lets the close go through, and a closed modeless form is disposed.
            form.Close();
            Assert.True(form.IsDisposed);
        }
    }
}
