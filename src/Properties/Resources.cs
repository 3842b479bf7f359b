// Placeholder art. The wiring pictures (USB_TTL_5V, USB_TTL_12V) and the two language flags (RUS,
// USA) are not part of the sources; each is a blank image of its size, so the windows that show
// them open and lay out as they would with the real pictures.
using System.Drawing;

namespace CONTROL_MOTOR_START.Properties
{
    internal static class Resources
    {
        internal static Bitmap USB_TTL_5V { get { return Blank(700, 170, Color.White); } }
        internal static Bitmap USB_TTL_12V { get { return Blank(700, 170, Color.White); } }
        internal static Bitmap RUS { get { return Blank(24, 16, Color.Gainsboro); } }
        internal static Bitmap USA { get { return Blank(24, 16, Color.Gainsboro); } }

        private static Bitmap Blank(int width, int height, Color color)
        {
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(color);
            }
            return bitmap;
        }
    }
}
