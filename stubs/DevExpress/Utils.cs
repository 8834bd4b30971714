// Stands in for the DevExpress WinForms helper types (DevExpress.Utils): appearance settings,
// image collections, tooltips, shortcuts and the alignment/format enums the designers use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }

    public enum HorzAlignment { Default, Near, Center, Far }

    public class AppearanceOptions
    {
        /// <summary>
        /// In this stub, setting a colour or font does not switch these on, and ApplyTo ignores
        /// them; in DevExpress, setting BackColor also sets UseBackColor.
        /// </summary>
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
    }

    /// <summary>Colours, font and background image of a control part; owners repaint on Changed.</summary>
    public class AppearanceObject
    {
        Color backColor, backColor2, foreColor;
        Font font;
        Image image;
        LinearGradientMode gradientMode;

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        internal event EventHandler Changed;

        void Set<T>(ref T field, T value) { field = value; Changed?.Invoke(this, EventArgs.Empty); }

        public Color BackColor { get => backColor; set => Set(ref backColor, value); }
        public Color BackColor2 { get => backColor2; set => Set(ref backColor2, value); }
        public Color ForeColor { get => foreColor; set => Set(ref foreColor, value); }
        public Font Font { get => font; set => Set(ref font, value); }
        public Image Image { get => image; set => Set(ref image, value); }
        public LinearGradientMode GradientMode { get => gradientMode; set => Set(ref gradientMode, value); }

        /// <summary>Copies the set colours and font onto a control.</summary>
        internal void ApplyTo(Control c)
        {
            if (!backColor.IsEmpty) c.BackColor = backColor;
            if (!foreColor.IsEmpty) c.ForeColor = foreColor;
            if (font != null) c.Font = font;
            if (image != null) c.BackgroundImage = image;
        }

        /// <summary>Fills a rectangle with the background (gradient when BackColor2 is set).</summary>
        internal void PaintBackground(Graphics g, Rectangle r)
        {
            if (backColor.IsEmpty || r.Width <= 0 || r.Height <= 0) return;
            if (backColor2.IsEmpty) { using (var b = new SolidBrush(backColor)) g.FillRectangle(b, r); return; }
            using (var b = new LinearGradientBrush(r, backColor, backColor2, gradientMode)) g.FillRectangle(b, r);
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    [Serializable]
    public class SuperToolTip
    {
        public string Text { get; set; }
    }

    /// <summary>Serialised image list of an ImageCollection (what "ImageStream" resources hold).</summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
        public List<Image> Images { get; set; } = new List<Image>();
    }

    public class ImageCollectionImages : List<Image>
    {
        readonly List<string> keys = new List<string>();

        public void SetKeyName(int index, string name)
        {
            while (keys.Count <= index) keys.Add(null);
            keys[index] = name;
        }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }

        public ImageCollectionImages Images { get; } = new ImageCollectionImages();

        public ImageCollectionStreamer ImageStream
        {
            get { var s = new ImageCollectionStreamer(); s.Images.AddRange(Images); return s; }
            set { Images.Clear(); if (value != null) Images.AddRange(value.Images); }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
