using System.Collections.Generic;
using System.Drawing;

namespace Torrimex.Navsuite.UICanvas
{
    public enum PaletteType
    {
        Day,
        Night,
    }

    /// <summary>
    /// The current display palette, and the colour that each colour id has in it.
    /// </summary>
    public static class Palette
    {
        public static PaletteType Current { get; set; }

        public static Color GetColor(int id)
        {
            return _Colors[id][(int)Current];
        }

        #region Fields
        // One row per colour id: its Day colour, then its Night colour.
        private static readonly Dictionary<int, Color[]> _Colors = new Dictionary<int, Color[]>
        {
            { 900, new[] { Color.Gray, Color.DimGray } }, // Other
            { 901, new[] { Color.Green, Color.DarkGreen } }, // Cargo
            { 902, new[] { Color.Orange, Color.DarkOrange } }, // Tanker
            { 903, new[] { Color.Blue, Color.DarkBlue } }, // Passenger
            { 904, new[] { Color.Purple, Color.Indigo } }, // Tug
            { 905, new[] { Color.Gold, Color.DarkGoldenrod } }, // Hi_Speed
            { 906, new[] { Color.Red, Color.DarkRed } }, // Dangerous
            { 907, new[] { Color.Magenta, Color.DarkMagenta } }, // Lost
            { 908, new[] { Color.Silver, Color.DimGray } }, // Gone
            { 909, new[] { Color.Black, Color.LightGray } }, // Text
            { 910, new[] { Color.White, Color.Black } }, // TextBackground
            { 911, new[] { Color.White, Color.LightGray } }, // TextWhenDangerous
            { 912, new[] { Color.Red, Color.DarkRed } }, // TextBackgroundWhenDangerous
            { 913, new[] { Color.Cyan, Color.DarkCyan } }, // GuardZone
            { 914, new[] { Color.SlateGray, Color.DarkSlateGray } }, // RangeRings
            { 915, new[] { Color.LightGray, Color.DarkSlateGray } }, // OtherBg
            { 916, new[] { Color.LightGreen, Color.DarkOliveGreen } }, // CargoBg
            { 917, new[] { Color.Moccasin, Color.SaddleBrown } }, // TankerBg
            { 918, new[] { Color.LightBlue, Color.MidnightBlue } }, // PassengerBg
            { 919, new[] { Color.Plum, Color.DarkSlateBlue } }, // TugBg
            { 920, new[] { Color.LightYellow, Color.Olive } }, // Hi_SpeedBg
            { 921, new[] { Color.FromArgb(64, Color.Cyan), Color.FromArgb(64, Color.DarkCyan) } }, // GuardZoneTransparent
        };
        #endregion
    }
}
