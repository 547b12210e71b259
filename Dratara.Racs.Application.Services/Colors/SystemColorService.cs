/*
 * Maps colour requests to fixed colours. Enumeration values and object codes share one ten-colour
 * palette indexed by the value alone. Common and misc colours come from switches that fold several
 * names onto one colour and fall back to a neutral default. The static palette is the only state
 * kept, so each result depends only on the arguments.
 */
using System;
using System.Drawing;
using Dratara.Application.Services.Colors;

namespace Dratara.Racs.Application.Services.Colors
{
    /// <summary>
    /// The program's colour service (the start hands it to the views' services cache and to
    /// RacsSystemColors): the common colours by their names, the misc colours (MiscColors, and
    /// MapMiscColor's map area) by what they mark, and each value of an enumeration its own colour of
    /// one palette.
    /// </summary>
    public class SystemColorService : ISystemColorService
    {
        /// <summary>
        /// The order of the palette decides which value gets which colour, so reordering it or
        /// changing its length recolours every enumeration and object kind.
        /// </summary>
        private static readonly Color[] Palette =
        {
            Color.SteelBlue, Color.Firebrick, Color.ForestGreen, Color.DarkOrange, Color.MediumPurple,
            Color.Goldenrod, Color.Teal, Color.SlateGray, Color.IndianRed, Color.OliveDrab
        };

        public Color GetColorForEnum(Type enumType, int value)
        {
            // Only the value picks the colour, so equal values of different enumerations share a
            // colour. The double modulo wraps negative values into 0..9 as well: 12 gives (12 % 10
            // + 10) % 10 = 2, which is ForestGreen, and -3 gives (-3 + 10) % 10 = 7, which is
            // SlateGray.
            return Palette[(value % Palette.Length + Palette.Length) % Palette.Length];
        }

        /// <summary>Each kind of object its own colour of the palette.</summary>
        public Color GetColorForObject(short objectCode)
        {
            // Object codes use the same palette, so code 23 gets index 3, which is DarkOrange.
            return GetColorForEnum(typeof(short), objectCode);
        }

        public Color GetGridViewDisabledRowForeColor()
        {
            return GetCommonColor(CommonColors.DisabledText);
        }

        public Color GetCommonColor(CommonColors commonColor)
        {
            switch (commonColor)
            {
                case CommonColors.Blue:
                case CommonColors.Progress:
                    return Color.RoyalBlue;
                case CommonColors.Green:
                case CommonColors.Success:
                    return Color.ForestGreen;
                case CommonColors.Orange:
                case CommonColors.Warning:
                    return Color.DarkOrange;
                case CommonColors.Red:
                case CommonColors.Error:
                    return Color.Red;
                case CommonColors.DisabledText:
                    return SystemColors.GrayText;
                case CommonColors.TitleChrome2:
                    return SystemColors.ActiveCaption;
                default:
                    // Any common colour not listed falls back to the system control colour.
                    return SystemColors.Control;
            }
        }

        public Color GetMiscColor(int miscColor)
        {
            // The map area value is checked before the cast, so it gets SteelBlue even when its
            // number equals one of the MiscColors values.
            if (miscColor == MapMiscColor.MapAreaElement)
                return Color.SteelBlue;
            switch ((MiscColors)miscColor)
            {
                case MiscColors.Error:
                case MiscColors.Red:
                case MiscColors.InvalidAssignment:
                case MiscColors.InvalidElement:
                case MiscColors.NegativeBalance:
                case MiscColors.NotAllow:
                case MiscColors.LackOfLicense:
                case MiscColors.LostEntity:
                    return Color.Red;
                case MiscColors.Missed:
                case MiscColors.SynchMissedColor:
                case MiscColors.SystemElementMissing:
                case MiscColors.ColIPAddressMissed:
                case MiscColors.Pending:
                case MiscColors.RowWarningColor:
                    return Color.DarkOrange;
                case MiscColors.InputIsVeryfied:
                case MiscColors.ExistingOnPhysicalSide:
                    return Color.ForestGreen;
                case MiscColors.FocusedSelection:
                    return SystemColors.Highlight;
                case MiscColors.MiscGrayD3D3D3:
                case MiscColors.ReadOnlyBackgroundColor:
                case MiscColors.BackDisconnected:
                    return Color.LightGray;
                case MiscColors.SilverTransparent:
                    // Silver at alpha 128, which is about half opaque.
                    return Color.FromArgb(128, Color.Silver);
                default:
                    // Any value not listed, including integers outside MiscColors, gets Gray.
                    return Color.Gray;
            }
        }
    }
}
