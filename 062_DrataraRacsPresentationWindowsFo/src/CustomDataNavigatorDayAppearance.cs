/*
 * Describes how one date in a date navigator should be styled: each visual setting has a flag that
 * says whether it applies, plus its value. Instances come from Default, which has every flag off
 * and every color set to Color.Empty. The extension methods then set a flag and its value together
 * and return the same instance, so calls chain. The painter in CustomDateNavigatorControl reads
 * these flags when it draws a listed date.
 */
using System.Drawing;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class CustomDataNavigatorDayAppearance
    {
        public bool UseBackColor { get; set; }
        public Color BackColor { get; set; }
        public bool UseForeColor { get; set; }
        public Color ForeColor { get; set; }
        public bool UseBoldFont { get; set; }
        public bool DrawBorder { get; set; }
        public Color BorderColor { get; set; }
        public int BorderThickness { get; set; }

        /// <summary>
        /// Each access builds a new instance, so chained extension calls on Default never change a
        /// shared object.
        /// </summary>
        public static CustomDataNavigatorDayAppearance Default
        {
            get { return new CustomDataNavigatorDayAppearance(); }
        }

        /// <summary>
        /// Private, so Default is the only way for other code to get an instance; BorderThickness
        /// keeps the int default of 0 until a UserBorder overload sets it.
        /// </summary>
        private CustomDataNavigatorDayAppearance()
        {
            UseBackColor = false;
            BackColor = Color.Empty;
            UseForeColor = false;
            ForeColor = Color.Empty;
            UseBoldFont = false;
            DrawBorder = false;
            BorderColor = Color.Empty;
        }
      
    }

    public static class CustomDataNavigatorDayAppearanceExtension
    {
        /// <summary>
        /// Sets the border flag, color and thickness in one call, with thickness 1 unless given,
        /// and returns the same instance, e.g. Default.UserBorder(true, Color.Red,
        /// 2).UseBoldFont().
        /// </summary>
        public static CustomDataNavigatorDayAppearance UserBorder(this CustomDataNavigatorDayAppearance appearance, bool userBorder, Color borderColor, int thickness = 1)
        {
            appearance.DrawBorder = userBorder;
            appearance.BorderColor = borderColor;
            appearance.BorderThickness = thickness;
            return appearance;
        }

        /// <summary>
        /// Shorthand with the color fixed to DodgerBlue and thickness 1; passing false still
        /// overwrites the color and thickness.
        /// </summary>
        public static CustomDataNavigatorDayAppearance UserBorder(this CustomDataNavigatorDayAppearance appearance, bool userBorder = true)
        {
            appearance.DrawBorder = userBorder;
            appearance.BorderColor = Color.DodgerBlue;
            appearance.BorderThickness = 1;
            return appearance;
        }

        /// <summary>
        /// Turns the flag on together with the value, because the painter ignores BackColor while
        /// UseBackColor is false.
        /// </summary>
        public static CustomDataNavigatorDayAppearance UseBackColor(this CustomDataNavigatorDayAppearance appearance, Color backColor)
        {
            appearance.UseBackColor = true;
            appearance.BackColor = backColor;
            return appearance;
        }

        public static CustomDataNavigatorDayAppearance UseForeColor(this CustomDataNavigatorDayAppearance appearance, Color foreColor)
        {
            appearance.UseForeColor = true;
            appearance.ForeColor = foreColor;
            return appearance;
        }

        public static CustomDataNavigatorDayAppearance UseBoldFont(this CustomDataNavigatorDayAppearance appearance, bool useBoldFone = true)
        {
            appearance.UseBoldFont = useBoldFone;
            return appearance;
        }
    }

}
