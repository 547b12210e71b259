/*
 * Declares the function-key part of the MD70 configuration: F78 through F102 each get an on/off
 * switch plus a text comment, and F103 gets a switch. The properties hold no logic; all behaviour
 * comes from their attributes, which code elsewhere reads by reflection. Each property is tagged
 * with localized resource keys for its category, name and description, a default value, and a tag
 * string. The comment properties also carry a text edit control and a length pattern. Every
 * property uses the same category key, so they all fall into one function-key group.
 */
namespace Dratara.Infrastructure.Device.MD70
{
    using System;
    using System.ComponentModel;
    using Dratara.Infrastructure.Data.Validation;

    public partial class MD70Configuration : IConfiguration, IValidableObject
    {
        #region F78

        /// <summary>
        /// Switch for F78. The tag "000f078e" contains the key number padded to three digits, 78
        /// becoming "078", and ends in "e". Every switch in this file follows that pattern, and
        /// every tag here differs from all the others.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF78ParameterName")]
        [LocalizedDescription("KeyF78ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f078e")]
        public OnOff KeyF78 { get; set; }

        /// <summary>
        /// Comment for F78. Its tag differs from the switch's only in the last letter ("d" instead
        /// of "e"). The pattern ".{0,32}" allows zero to 32 characters, so the 16-character default
        /// "Function key F78" fits.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF78CommentParameterName")]
        [LocalizedDescription("KeyF78CommentParameterDescription")]
        [DefaultValue("Function key F78")]
        [EditControl(EditControls.ShortTextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f078d")]
        public String KeyF78Comment { get; set; }

        #endregion

        #region F79

        /// <summary>
        /// Switch for F79. DefaultValue(OnOff.Off) is metadata only. The attribute does not assign
        /// the property, so the value stays at its type default unless other code sets it.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF79ParameterName")]
        [LocalizedDescription("KeyF79ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f079e")]
        public OnOff KeyF79 { get; set; }

        /// <summary>
        /// Comment for F79. Like the other comments, it uses the ".{0,32}" pattern with the
        /// ShortTextBox control, so an entry of 33 characters or more falls outside the pattern.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF79CommentParameterName")]
        [LocalizedDescription("KeyF79CommentParameterDescription")]
        [DefaultValue("Function key F79")]
        [EditControl(EditControls.ShortTextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f079d")]
        public String KeyF79Comment { get; set; }
        #endregion

        #region F80

        /// <summary>
        /// Switch for F80. The resource keys are built from the property name
        /// ("KeyF80ParameterName"), so renaming the property means renaming its keys to keep the
        /// pattern.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF80ParameterName")]
        [LocalizedDescription("KeyF80ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f080e")]
        public OnOff KeyF80 { get; set; }

        /// <summary>
        /// Comment for F80. The tag "000f080d" pairs with "000f080e" above. When copying a block,
        /// change all three digits in both tags.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF80CommentParameterName")]
        [LocalizedDescription("KeyF80CommentParameterDescription")]
        [DefaultValue("Function key F80")]
        [EditControl(EditControls.ShortTextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f080d")]
        public String KeyF80Comment { get; set; }
        #endregion

        #region F81

        /// <summary>
        /// Switch for F81. Its tag is "000f081e", and its category key matches every other
        /// property, which keeps it in the same group.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF81ParameterName")]
        [LocalizedDescription("KeyF81ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f081e")]
        public OnOff KeyF81 { get; set; }

        /// <summary>
        /// Comment for F81. The default text "Function key F81" is 16 characters long, well within
        /// the 32 the pattern permits.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF81CommentParameterName")]
        [LocalizedDescription("KeyF81CommentParameterDescription")]
        [DefaultValue("Function key F81")]
        [EditControl(EditControls.ShortTextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f081d")]
        public String KeyF81Comment { get; set; }
        #endregion

        #region F82

        /// <summary>
        /// Switch for F82. Only the digits "082" and the final "e" distinguish this tag from its
        /// neighbours "081e" and "083e".
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF82ParameterName")]
        [LocalizedDescription("KeyF82ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f082e")]
        public OnOff KeyF82 { get; set; }

        /// <summary>
        /// Comment for F82. The name key is "KeyF82CommentParameterName", which adds "Comment" to
        /// the switch's key stem.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF82CommentParameterName")]
        [LocalizedDescription("KeyF82CommentParameterDescription")]
        [DefaultValue("Function key F82")]
        [EditControl(EditControls.ShortTextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f082d")]
        public String KeyF82Comment { get; set; }
        #endregion

        #region F83

        /// <summary>
        /// Switch for F83. Like every switch here, it defaults to OnOff.Off.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF83ParameterName")]
        [LocalizedDescription("KeyF83ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f083e")]
        public OnOff KeyF83 { get; set; }

        /// <summary>
        /// Comment for F83. The tag "000f083d" keeps the three-digit key number shared with its
        /// switch.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF83CommentParameterName")]
        [LocalizedDescription("KeyF83CommentParameterDescription")]
        [DefaultValue("Function key F83")]
        [EditControl(EditControls.ShortTextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f083d")]
        public String KeyF83Comment { get; set; }
        #endregion

        #region F84

        /// <summary>
        /// Switch for F84. The tag "000f084e" follows the same zero-padded numbering as the keys
        /// before it.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF84ParameterName")]
        [LocalizedDescription("KeyF84ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f084e")]
        public OnOff KeyF84 { get; set; }

        /// <summary>
        /// Comment for F84. Because "." with {0,32} limits only the count, any characters up to 32
        /// are described by the pattern, and an empty comment (zero characters) also matches.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF84CommentParameterName")]
        [LocalizedDescription("KeyF84CommentParameterDescription")]
        [DefaultValue("Function key F84")]
        [EditControl(EditControls.ShortTextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f084d")]
        public String KeyF84Comment { get; set; }
        #endregion

        #region F85

        /// <summary>
        /// Switch for F85. The description key "KeyF85ParameterDescription" follows the same naming
        /// stem as the name key.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF85ParameterName")]
        [LocalizedDescription("KeyF85ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f085e")]
        public OnOff KeyF85 { get; set; }

        /// <summary>
        /// Comment for F85. The default "Function key F85" uses 16 of the 32 allowed characters.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF85CommentParameterName")]
        [LocalizedDescription("KeyF85CommentParameterDescription")]
        [DefaultValue("Function key F85")]
        [EditControl(EditControls.ShortTextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f085d")]
        public String KeyF85Comment { get; set; }
        #endregion

        #region F86

        /// <summary>
        /// Switch for F86. Tag "000f086e": key 86 padded to "086" with the switch suffix "e".
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF86ParameterName")]
        [LocalizedDescription("KeyF86ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f086e")]
        public OnOff KeyF86 { get; set; }

        /// <summary>
        /// Comment for F86. The tag ends in "d" and must keep the same "086" digits as the switch
        /// to stay paired with it.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF86CommentParameterName")]
        [LocalizedDescription("KeyF86CommentParameterDescription")]
        [DefaultValue("Function key F86")]
        [EditControl(EditControls.ShortTextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f086d")]
        public String KeyF86Comment { get; set; }
        #endregion

        #region F87

        /// <summary>
        /// Switch for F87. The category key here is identical to that of every other property in
        /// the class.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF87ParameterName")]
        [LocalizedDescription("KeyF87ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f087e")]
        public OnOff KeyF87 { get; set; }

        /// <summary>
        /// Comment for F87. The pattern ".{0,32}" puts the limit at 32 characters, double the
        /// length of the 16-character default.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF87CommentParameterName")]
        [LocalizedDescription("KeyF87CommentParameterDescription")]
        [DefaultValue("Function key F87")]
        [EditControl(EditControls.ShortTextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f087d")]
        public String KeyF87Comment { get; set; }
        #endregion

        #region F88

        /// <summary>
        /// Switch for F88. Its tag "000f088e" is distinct from every other tag in this class.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF88ParameterName")]
        [LocalizedDescription("KeyF88ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f088e")]
        public OnOff KeyF88 { get; set; }

        /// <summary>
        /// Comment for F88. The tag "000f088d" is paired with the switch by its shared "088".
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF88CommentParameterName")]
        [LocalizedDescription("KeyF88CommentParameterDescription")]
        [DefaultValue("Function key F88")]
        [EditControl(EditControls.ShortTextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f088d")]
        public String KeyF88Comment { get; set; }
        #endregion

        #region F89

        /// <summary>
        /// Switch for F89. It uses the same attribute set and order as every other switch.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF89ParameterName")]
        [LocalizedDescription("KeyF89ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f089e")]
        public OnOff KeyF89 { get; set; }

        /// <summary>
        /// Comment for F89. The default "Function key F89" stays within the 32-character pattern.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF89CommentParameterName")]
        [LocalizedDescription("KeyF89CommentParameterDescription")]
        [DefaultValue("Function key F89")]
        [EditControl(EditControls.ShortTextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f089d")]
        public String KeyF89Comment { get; set; }
        #endregion

        #region F90

        /// <summary>
        /// Switch for F90. The padding to three digits gives "090" in the tag "000f090e".
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF90ParameterName")]
        [LocalizedDescription("KeyF90ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f090e")]
        public OnOff KeyF90 { get; set; }

        /// <summary>
        /// Comment for F90. Only the final letter separates its tag "000f090d" from the switch's
        /// tag.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF90CommentParameterName")]
        [LocalizedDescription("KeyF90CommentParameterDescription")]
        [DefaultValue("Function key F90")]
        [EditControl(EditControls.ShortTextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f090d")]
        public String KeyF90Comment { get; set; }
        #endregion

        #region F91

        /// <summary>
        /// Switch for F91. Tag "000f091e"; the default is OnOff.Off.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF91ParameterName")]
        [LocalizedDescription("KeyF91ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f091e")]
        public OnOff KeyF91 { get; set; }

        /// <summary>
        /// Comment for F91. The default "Function key F91" is 16 characters long.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF91CommentParameterName")]
        [LocalizedDescription("KeyF91CommentParameterDescription")]
        [DefaultValue("Function key F91")]
        [EditControl(EditControls.ShortTextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f091d")]
        public String KeyF91Comment { get; set; }
        #endregion

        #region F92

        /// <summary>
        /// Switch for F92. Its name and description keys both start with "KeyF92Parameter".
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF92ParameterName")]
        [LocalizedDescription("KeyF92ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f092e")]
        public OnOff KeyF92 { get; set; }

        /// <summary>
        /// Comment for F92. The tag "000f092d" matches the switch's "092".
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF92CommentParameterName")]
        [LocalizedDescription("KeyF92CommentParameterDescription")]
        [DefaultValue("Function key F92")]
        [EditControl(EditControls.ShortTextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f092d")]
        public String KeyF92Comment { get; set; }
        #endregion

        #region F93

        /// <summary>
        /// Switch for F93. The tag "000f093e" keeps the zero-padded numbering used throughout.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF93ParameterName")]
        [LocalizedDescription("KeyF93ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f093e")]
        public OnOff KeyF93 { get; set; }

        /// <summary>
        /// Comment for F93. It uses the ShortTextBox edit control with the same 0-to-32-character
        /// pattern.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF93CommentParameterName")]
        [LocalizedDescription("KeyF93CommentParameterDescription")]
        [DefaultValue("Function key F93")]
        [EditControl(EditControls.ShortTextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f093d")]
        public String KeyF93Comment { get; set; }
        #endregion

        #region F94

        /// <summary>
        /// Switch for F94. The tag "000f094e" sits between "093e" and "095e".
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF94ParameterName")]
        [LocalizedDescription("KeyF94ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f094e")]
        public OnOff KeyF94 { get; set; }

        /// <summary>
        /// Comment for F94. The default "Function key F94" uses 16 of the 32 allowed characters.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF94CommentParameterName")]
        [LocalizedDescription("KeyF94CommentParameterDescription")]
        [DefaultValue("Function key F94")]
        [EditControl(EditControls.ShortTextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f094d")]
        public String KeyF94Comment { get; set; }

        #endregion

        #region F95

        /// <summary>
        /// Switch for F95. This key is grouped in the same function-key category as the rest.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF95ParameterName")]
        [LocalizedDescription("KeyF95ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f095e")]
        public OnOff KeyF95 { get; set; }

        /// <summary>
        /// Comment for F95. The tag "000f095d" shares its digits with the switch above.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF95CommentParameterName")]
        [LocalizedDescription("KeyF95CommentParameterDescription")]
        [DefaultValue("Function key F95")]
        [EditControl(EditControls.ShortTextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f095d")]
        public String KeyF95Comment { get; set; }
        #endregion

        #region F96

        /// <summary>
        /// Switch for F96. Tag "000f096e"; the default is Off.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF96ParameterName")]
        [LocalizedDescription("KeyF96ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f096e")]
        public OnOff KeyF96 { get; set; }

        /// <summary>
        /// Comment for F96. The default text is 16 characters long, within the ".{0,32}" limit.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF96CommentParameterName")]
        [LocalizedDescription("KeyF96CommentParameterDescription")]
        [DefaultValue("Function key F96")]
        [EditControl(EditControls.ShortTextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f096d")]
        public String KeyF96Comment { get; set; }
        #endregion

        #region F97

        /// <summary>
        /// Switch for F97. The resource keys follow the "KeyF97" stem of the property name.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF97ParameterName")]
        [LocalizedDescription("KeyF97ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f097e")]
        public OnOff KeyF97 { get; set; }

        /// <summary>
        /// Comment for F97. The tag "000f097d" pairs with "000f097e".
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF97CommentParameterName")]
        [LocalizedDescription("KeyF97CommentParameterDescription")]
        [DefaultValue("Function key F97")]
        [EditControl(EditControls.ShortTextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f097d")]
        public String KeyF97Comment { get; set; }
        #endregion

        #region F98

        /// <summary>
        /// Switch for F98. The tag digits "098" are the key number padded to three places.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF98ParameterName")]
        [LocalizedDescription("KeyF98ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f098e")]
        public OnOff KeyF98 { get; set; }

        /// <summary>
        /// Comment for F98. Its default, "Function key F98", fits the pattern at 16 characters.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF98CommentParameterName")]
        [LocalizedDescription("KeyF98CommentParameterDescription")]
        [DefaultValue("Function key F98")]
        [EditControl(EditControls.ShortTextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f098d")]
        public String KeyF98Comment { get; set; }
        #endregion

        #region F99

        /// <summary>
        /// Switch for F99. This is the last key whose tag needs a leading zero: 99 becomes "099".
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF99ParameterName")]
        [LocalizedDescription("KeyF99ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f099e")]
        public OnOff KeyF99 { get; set; }

        /// <summary>
        /// Comment for F99. The tag "000f099d" is paired with "000f099e".
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF99CommentParameterName")]
        [LocalizedDescription("KeyF99CommentParameterDescription")]
        [DefaultValue("Function key F99")]
        [EditControl(EditControls.ShortTextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f099d")]
        public String KeyF99Comment { get; set; }
        #endregion

        #region F100

        /// <summary>
        /// Switch for F100. Three-digit keys need no padding, so the tag reads "000f100e" at the
        /// same length as the earlier tags.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF100ParameterName")]
        [LocalizedDescription("KeyF100ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f100e")]
        public OnOff KeyF100 { get; set; }

        /// <summary>
        /// Comment for F100. The default "Function key F100" is 17 characters, one more than the
        /// two-digit keys but still within 32.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF100CommentParameterName")]
        [LocalizedDescription("KeyF100CommentParameterDescription")]
        [DefaultValue("Function key F100")]
        [EditControl(EditControls.ShortTextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f100d")]
        public String KeyF100Comment { get; set; }
        #endregion

        #region F101

        /// <summary>
        /// Switch for F101. Its tag "000f101e" keeps the eight-character form.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF101ParameterName")]
        [LocalizedDescription("KeyF101ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f101e")]
        public OnOff KeyF101 { get; set; }

        /// <summary>
        /// Comment for F101. The default is 17 characters, and the tag "000f101d" pairs with the
        /// switch.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF101CommentParameterName")]
        [LocalizedDescription("KeyF101CommentParameterDescription")]
        [DefaultValue("Function key F101")]
        [EditControl(EditControls.ShortTextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f101d")]
        public String KeyF101Comment { get; set; }
        #endregion

        #region F102

        /// <summary>
        /// Switch for F102. Tag "000f102e"; the default is OnOff.Off.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF102ParameterName")]
        [LocalizedDescription("KeyF102ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f102e")]
        public OnOff KeyF102 { get; set; }

        /// <summary>
        /// Comment for F102. The 17-character default fits the ".{0,32}" pattern.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF102CommentParameterName")]
        [LocalizedDescription("KeyF102CommentParameterDescription")]
        [DefaultValue("Function key F102")]
        [EditControl(EditControls.ShortTextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f102d")]
        public String KeyF102Comment { get; set; }
        #endregion

        #region F103

        /// <summary>
        /// Switch for F103, with the tag "000f103e" and the same attribute set as the other
        /// switches.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF103ParameterName")]
        [LocalizedDescription("KeyF103ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f103e")]
        public OnOff KeyF103 { get; set; }
        #endregion
    }
}
