// Stands in for the image actions of Neodynamic.SDK (Crop, Resize, Flip, Rotate, DropShadow),
// each done with System.Drawing on the element's bitmap.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace Neodynamic.SDK
{
    public abstract class ImageAction
    {
        internal abstract Bitmap Apply(Bitmap image);

        internal static Bitmap Canvas(int width, int height)
        {
            return new Bitmap(Math.Max(1, width), Math.Max(1, height), PixelFormat.Format32bppArgb);
        }
    }

    /// <summary>Keeps the part of the image inside the rectangle (clipped to the image).</summary>
    public class Crop : ImageAction
    {
        public int X { get; set; }
        public int Y { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }

        internal override Bitmap Apply(Bitmap image)
        {
            Rectangle area = Rectangle.Intersect(new Rectangle(X, Y, Width, Height), new Rectangle(Point.Empty, image.Size));
            if (area.Width <= 0 || area.Height <= 0)
                throw new ArgumentException("The crop rectangle lies outside the image.");
            Bitmap result = Canvas(area.Width, area.Height);
            using (Graphics g = Graphics.FromImage(result))
                g.DrawImage(image, new Rectangle(Point.Empty, area.Size), area, GraphicsUnit.Pixel);
            return result;
        }
    }

    public enum LockAspectRatio { None, BothAxis }

    /// <summary>Scales to Width x Height, or with BothAxis to the largest size that keeps the
    /// aspect ratio and fits in them.</summary>
    public class Resize : ImageAction
    {
        public int Width { get; set; }
        public int Height { get; set; }
        public LockAspectRatio LockAspectRatio { get; set; }

        internal override Bitmap Apply(Bitmap image)
        {
            int width = Width, height = Height;
            if (LockAspectRatio == LockAspectRatio.BothAxis)
            {
                double scale = Math.Min((double)Width / image.Width, (double)Height / image.Height);
                width = (int)Math.Round(image.Width * scale);
                height = (int)Math.Round(image.Height * scale);
            }
            Bitmap result = Canvas(width, height);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                using (ImageAttributes attributes = new ImageAttributes())
                {
                    attributes.SetWrapMode(WrapMode.TileFlipXY);
                    g.DrawImage(image, new Rectangle(0, 0, result.Width, result.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
                }
            }
            return result;
        }
    }

    public enum FlipType { FlipX, FlipY }

    /// <summary>FlipX mirrors left to right, FlipY top to bottom.</summary>
    public class Flip : ImageAction
    {
        public FlipType Type { get; set; }

        internal override Bitmap Apply(Bitmap image)
        {
            Bitmap result = Canvas(image.Width, image.Height);
            using (Graphics g = Graphics.FromImage(result))
            {
                if (Type == FlipType.FlipX)
                    g.Transform = new Matrix(-1, 0, 0, 1, image.Width, 0);
                else
                    g.Transform = new Matrix(1, 0, 0, -1, 0, image.Height);
                g.DrawImage(image, 0, 0, image.Width, image.Height);
            }
            return result;
        }
    }

    /// <summary>Turns the image clockwise by Angle degrees on a canvas that holds all of it.</summary>
    public class Rotate : ImageAction
    {
        public float Angle { get; set; }

        internal override Bitmap Apply(Bitmap image)
        {
            double radians = Angle * Math.PI / 180;
            double cos = Math.Abs(Math.Cos(radians)), sin = Math.Abs(Math.Sin(radians));
            Bitmap result = Canvas((int)Math.Round(image.Width * cos + image.Height * sin), (int)Math.Round(image.Width * sin + image.Height * cos));
            using (Graphics g = Graphics.FromImage(result))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.TranslateTransform(result.Width / 2f, result.Height / 2f);
                g.RotateTransform(Angle);
                g.DrawImage(image, -image.Width / 2f, -image.Height / 2f, image.Width, image.Height);
            }
            return result;
        }
    }

    /// <summary>Puts a shadow of the image's shape behind it: Color at Opacity percent, moved
    /// Distance pixels at Angle degrees (0 to the right, 90 down).</summary>
    public class DropShadow : ImageAction
    {
        public Color Color { get; set; }
        public int Opacity { get; set; }
        public int Distance { get; set; }
        public int Angle { get; set; }

        internal override Bitmap Apply(Bitmap image)
        {
            double radians = Angle * Math.PI / 180;
            int dx = (int)Math.Round(Distance * Math.Cos(radians)), dy = (int)Math.Round(Distance * Math.Sin(radians));
            Bitmap result = Canvas(image.Width + Math.Abs(dx), image.Height + Math.Abs(dy));
            Point imageAt = new Point(Math.Max(0, -dx), Math.Max(0, -dy));
            ColorMatrix shadow = new ColorMatrix(new float[][] {
                new float[] { 0, 0, 0, 0, 0 },
                new float[] { 0, 0, 0, 0, 0 },
                new float[] { 0, 0, 0, 0, 0 },
                new float[] { 0, 0, 0, Math.Max(0, Math.Min(100, Opacity)) / 100f, 0 },
                new float[] { Color.R / 255f, Color.G / 255f, Color.B / 255f, 0, 1 } });
            using (Graphics g = Graphics.FromImage(result))
            using (ImageAttributes attributes = new ImageAttributes())
            {
                attributes.SetColorMatrix(shadow);
                g.DrawImage(image, new Rectangle(imageAt.X + dx, imageAt.Y + dy, image.Width, image.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
                g.DrawImage(image, imageAt.X, imageAt.Y, image.Width, image.Height);
            }
            return result;
        }
    }
}
