using System;
using System.Drawing;

namespace HTMLWYSIWYG
{
    /// <summary>
    /// Draws a soft drop shadow behind a rectangle: the shadow colour at an opacity of 0 to 100,
    /// moved by distance pixels in the direction of angle (degrees, 0 = right, 90 = down).
    /// </summary>
    public class ShadowHelper
    {
        private readonly Color color;
        private readonly float distance;
        private readonly int opacity;
        private readonly int angle;

        public ShadowHelper(Color color, float distance, int opacity, int angle)
        {
            this.color = color;
            this.distance = distance;
            this.opacity = opacity;
            this.angle = angle;
        }

        /// <summary>
        /// Paints the shadow of bounds, fading out over softness pixels around its edge.
        /// </summary>
        public void DrawShadow(Graphics graphics, Rectangle bounds, int softness)
        {
            double radians = angle * Math.PI / 180.0;
            Rectangle shadow = bounds;
            shadow.Offset((int)Math.Round(distance * Math.Cos(radians)), (int)Math.Round(distance * Math.Sin(radians)));
            int steps = Math.Max(1, softness);
            int alpha = Math.Max(0, Math.Min(255, opacity * 255 / 100));
            for (int i = steps; i >= 0; i--)
            {
                // Outer rings are the faintest; each ring inwards adds to the ones below it.
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(alpha / (steps + 1), color)))
                {
                    graphics.FillRectangle(brush, Rectangle.Inflate(shadow, i, i));
                }
            }
        }
    }
}
