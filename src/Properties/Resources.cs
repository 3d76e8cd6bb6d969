// Blank placeholders for the missing images of the project's resources: the program's icon (Quran)
// and the four arrow images (NavForward, NavBack, NavUp, NavDown), made in code and kept.
using System.Drawing;

namespace proQuran.Properties
{
    internal static class Resources
    {
        private static Icon icoQuran;
        private static Bitmap bmpForward, bmpBack, bmpUp, bmpDown;

        internal static Icon Quran => icoQuran ?? (icoQuran = Icon.FromHandle(new Bitmap(16, 16).GetHicon()));
        internal static Bitmap NavForward => bmpForward ?? (bmpForward = new Bitmap(16, 16));
        internal static Bitmap NavBack => bmpBack ?? (bmpBack = new Bitmap(16, 16));
        internal static Bitmap NavUp => bmpUp ?? (bmpUp = new Bitmap(16, 16));
        internal static Bitmap NavDown => bmpDown ?? (bmpDown = new Bitmap(16, 16));
    }
}
