// Stands in for ZetaColorEditor.Runtime.EyeDropper, the third-party eye-dropper control: press
// on it and drag anywhere on the screen; the pixel under the pointer is read from the screen.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZetaColorEditor.Runtime
{
    public class EyeDropper : Control
    {
        public enum ePreviewPositionStyle { Top }

        /// <summary>Raised on each pointer move of a drag: the screen area of PixelPreviewSize
        /// around the pointer and the colour of the pixel under it.</summary>
        public delegate void ScreenCapturedArgs(Bitmap capturedPixels, Color capturedColor);

        public event ScreenCapturedArgs ScreenCaptured;

        public Size PixelPreviewSize { get; set; } = new Size(1, 1);
        public Point PreviewLocation { get; set; }
        public ePreviewPositionStyle PreviewPositionStyle { get; set; }
        public Color SelectedColor { get; set; }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
                Cursor = Cursors.Cross;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
                SampleScreen(PointToScreen(e.Location));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            Cursor = Cursors.Default;
        }

        private void SampleScreen(Point screenPoint)
        {
            Size size = new Size(Math.Max(1, PixelPreviewSize.Width), Math.Max(1, PixelPreviewSize.Height));
            Bitmap pixels = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(pixels))
                g.CopyFromScreen(screenPoint.X - size.Width / 2, screenPoint.Y - size.Height / 2, 0, 0, size);
            SelectedColor = pixels.GetPixel(size.Width / 2, size.Height / 2);
            Invalidate();
            if (ScreenCaptured != null)
                ScreenCaptured(pixels, SelectedColor);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = ClientRectangle;
            r.Inflate(-4, -4);
            if (!SelectedColor.IsEmpty)
                using (SolidBrush b = new SolidBrush(SelectedColor))
                    e.Graphics.FillRectangle(b, r);
            e.Graphics.DrawLine(Pens.Black, r.Left + r.Width / 2, r.Top, r.Left + r.Width / 2, r.Bottom);
            e.Graphics.DrawLine(Pens.Black, r.Left, r.Top + r.Height / 2, r.Right, r.Top + r.Height / 2);
        }
    }
}
