// Stands in for Neodynamic.SDK's ImageDraw (a commercial image-composition library): the image
// elements are drawn with System.Drawing, their actions applied in order, and the result is
// written as a real image file. The licence owner/key are only kept, as the callers set them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace Neodynamic.SDK
{
    public enum ImageDrawFormat { Jpeg }

    public class ImageDraw
    {
        public static string LicenseOwner { get; set; }
        public static string LicenseKey { get; set; }

        public ImageDrawFormat ImageFormat { get; set; }
        /// <summary>JPEG quality, 0-100.</summary>
        public int JpegCompressionLevel { get; set; } = 90;
        public List<ImageElement> Elements { get; } = new List<ImageElement>();

        public void Save(string fileName)
        {
            Save(fileName, System.Drawing.Imaging.ImageFormat.Jpeg);
        }

        /// <summary>Draws every element at the top left of a canvas that holds them all; white
        /// under formats without transparency.</summary>
        public void Save(string fileName, System.Drawing.Imaging.ImageFormat format)
        {
            List<Bitmap> images = Elements.ConvertAll(element => element.Render());
            int width = 1, height = 1;
            foreach (Bitmap image in images)
            {
                width = Math.Max(width, image.Width);
                height = Math.Max(height, image.Height);
            }
            using (Bitmap canvas = new Bitmap(width, height, PixelFormat.Format32bppArgb))
            {
                using (Graphics g = Graphics.FromImage(canvas))
                {
                    if (!format.Equals(System.Drawing.Imaging.ImageFormat.Png))
                        g.Clear(Color.White);
                    foreach (Bitmap image in images)
                        g.DrawImage(image, 0, 0, image.Width, image.Height);
                }
                if (format.Equals(System.Drawing.Imaging.ImageFormat.Jpeg))
                {
                    ImageCodecInfo jpeg = Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.FormatID == System.Drawing.Imaging.ImageFormat.Jpeg.Guid);
                    using (EncoderParameters parameters = new EncoderParameters(1))
                    {
                        parameters.Param[0] = new EncoderParameter(Encoder.Quality, (long)JpegCompressionLevel);
                        canvas.Save(fileName, jpeg, parameters);
                    }
                }
                else
                    canvas.Save(fileName, format);
            }
            images.ForEach(image => image.Dispose());
        }
    }

    public class ImageElement
    {
        private Bitmap source;

        public List<ImageAction> Actions { get; } = new List<ImageAction>();

        /// <summary>Reads the file at once, so the file may be overwritten by the Save.</summary>
        public static ImageElement FromFile(string fileName)
        {
            ImageElement element = new ImageElement();
            using (Image image = Image.FromFile(fileName))
                element.source = new Bitmap(image);
            return element;
        }

        internal Bitmap Render()
        {
            Bitmap image = new Bitmap(source);
            foreach (ImageAction action in Actions)
            {
                Bitmap next = action.Apply(image);
                if (next != image)
                    image.Dispose();
                image = next;
            }
            return image;
        }
    }
}
