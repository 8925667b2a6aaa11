/*
 * Converts a System.Drawing rectangle to a WPF Rect with the same position and size.
 */
using System.Windows;

namespace Glassbrick
{
    public static class RectangleExtensions
    {
        public static Rect ToRect(this System.Drawing.Rectangle rect)
        {
            return new Rect(rect.X, rect.Y, rect.Width, rect.Height);
        }
    }
}
