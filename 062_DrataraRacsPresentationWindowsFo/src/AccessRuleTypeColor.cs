/*
 * Fixed, shared colors for the three access rule types (object, point and parameter), so that
 * every view paints each rule type the same way.
 */
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessRuleTypeColor
    {
        /// <summary>
        /// The three-argument FromArgb makes each color fully opaque, with alpha 255.
        /// </summary>
        public static readonly System.Drawing.Color OBJECT_RULE_COLOR = System.Drawing.Color.FromArgb(120, 120, 120);
        public static readonly System.Drawing.Color POINT_RULE_COLOR = System.Drawing.Color.FromArgb(106, 152, 106);
        public static readonly System.Drawing.Color PARAMETER_RULE_COLOR = System.Drawing.Color.FromArgb(41, 93, 106);
    }
}
