/*
 * Makes the palette named by the first argument current, rebuilds group 0's shared resources in
 * it, then, for each member named after that, prints its shared pen's colour and width and its
 * shared brush's colour.
 */
using System;
using System.Drawing;
using Torrimex.Navsuite.UICanvas;

namespace Torrimex.Navsuite.SharedUI.Example
{
    // Usage: PALETTE MEMBER...; prints each member's shared pen and brush in that palette.
    static class Program
    {
        static void Main(string[] args)
        {
            Palette.Current = (PaletteType)Enum.Parse(typeof(PaletteType), args[0]);
            AISResources.Instance(0).SetPalette();
            for (int i = 1; i < args.Length; i++)
            {
                AISColorEnum e = (AISColorEnum)Enum.Parse(typeof(AISColorEnum), args[i]);
                Pen pen = AISResources.Instance(0).GetSharedPen(e);
                SolidBrush brush = (SolidBrush)AISResources.Instance(0).GetSharedBrush(e);
                Console.WriteLine("{0}: pen {1} width {2}, brush {3}", e, pen.Color.Name, pen.Width, brush.Color.Name);
            }
        }
    }
}
