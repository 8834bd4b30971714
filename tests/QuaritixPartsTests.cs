using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using QUARITIX.Crypto;
using RenriVio;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The string encryption and the crop dialog frmImageCrop with its rectangle tracker, used
    /// as AddImageDialog uses it (the whole crop is in EditorDialogsTests).
    /// </summary>
    public class QuaritixPartsTests : IDisposable
    {
        /// <summary>
        /// The window is shown and pumped once in the constructor so every test works on a laid-out
        /// picture box.
        /// </summary>
        readonly frmImageCrop form = new frmImageCrop();
        readonly string dir = Path.Combine(Path.GetTempPath(), "qp-" + Guid.NewGuid().ToString("N"));

        public QuaritixPartsTests()
        {
            Directory.CreateDirectory(dir);
            Bitmap image = new Bitmap(400, 300);
            using (Graphics g = Graphics.FromImage(image)) { g.Clear(Color.Blue); g.FillRectangle(Brushes.Red, 100, 50, 150, 150); }
            image.Save(Path.Combine(dir, "in.png"));
            // The picture box gets the image back from the PNG file, with the 150×150 red square
            // at (100,50)–(250,200) that the tracker test drags around.
            form.pictureBox.Image = Image.FromFile(Path.Combine(dir, "in.png"));
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Calls the protected Control.OnMouseDown/Move/Up on the picture box through reflection,
        /// so the crop handlers run without a real mouse; what must be "Down", "Move" or "Up".
        /// </summary>
        void Mouse(string what, int x, int y, MouseButtons button = MouseButtons.Left) =>
            typeof(Control).GetMethod("OnMouse" + what, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form.pictureBox, new object[] { new MouseEventArgs(button, 1, x, y, 0) });

        /// <summary>
        /// For example, (100,50) to (250,200) passes through (175,125) before reaching the end
        /// point.
        /// </summary>
        void Drag(int x1, int y1, int x2, int y2)
        {
            Mouse("Down", x1, y1);
            Mouse("Move", (x1 + x2) / 2, (y1 + y2) / 2);
            Mouse("Move", x2, y2);
            Mouse("Up", x2, y2);
        }

        /// <summary>
        /// Presses one of the dialog's non-public buttons by its field name; a wrong name throws,
        /// because GetField returns null.
        /// </summary>
        void Click(string button) =>
            ((Button)typeof(frmImageCrop).GetField(button, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).PerformClick();

        [Fact]
        public void EncryptDecryptRoundTrip()
        {
            string cipher = QUARITIXStringAndFileCrypto.Encrypt("ftp pass wörd", "phrase");
            Assert.NotEqual("ftp pass wörd", cipher);
            Assert.Equal("ftp pass wörd", QUARITIXStringAndFileCrypto.Decrypt(cipher, "phrase"));
            // An empty cipher text gives back an empty string.
            Assert.Equal("", QUARITIXStringAndFileCrypto.Decrypt("", "phrase"));
        }

        [Fact]
        public void Crop_OkWithoutCrop_IsCancel()
        {
            // No selection has been drawn, so the OK button must close the dialog as Cancel.
            Click("btnSaveAndinsert");
            Assert.Equal(DialogResult.Cancel, form.DialogResult);
        }

        [Fact]
        public void Tracker_CornerDraggedPastTheOppositeEdge_KeepsThatEdge()
        {
            Drag(100, 50, 250, 200);
            Mouse("Down", 150, 100); // select it
            Mouse("Up", 150, 100);
            // A move with no button down only hovers; (96,204) lies 4 px outside the corner
            // (100,200).
            Mouse("Move", 96, 204, MouseButtons.None); // over the bottom-left handle
            Mouse("Down", 96, 204);
            Mouse("Move", 120, 20); // above the top edge (50)
            Mouse("Move", 120, 20);
            Mouse("Up", 120, 20);
            // The top edge (50) stays and becomes the bottom: width 250 − 120 = 130, height 50 −
            // 20 = 30.
            Assert.Equal(new Rectangle(120, 20, 130, 30), form.MT.GetSelectedRectangle());
        }
    }
}
