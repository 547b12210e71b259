/*
 * Declares a run of function-key settings on the partial MD70 configuration class. The run starts
 * with the F52 comment, then gives each key from F53 to F77 an on/off switch followed by a
 * free-text comment. The properties hold no logic: everything about them is carried by attributes.
 * These set a shared category, localized name and description keys, a default, and a Tag string,
 * and the comment fields also get a text-box control with a 32-character pattern. Attributes take
 * effect only through code that reads them, so the attribute values, not the order of declaration,
 * tie each property to its setting.
 */
namespace Dratara.Infrastructure.Device.MD70
{
    using Dratara.Infrastructure.Device;
    using Dratara.Infrastructure.Data.Validation;

    using System.ComponentModel;


    /// <summary>
    ///  Represents an <see cref="MD70" /> configuration.
    /// </summary>
    public partial class MD70Configuration : IConfiguration, IValidableObject
    {
        /// <summary>
        /// DefaultValueAttribute is metadata only and does not initialize this auto-property, so
        /// the string stays null until something assigns it. The default text "Function key F52" is
        /// 16 characters, inside the .{0,32} limit.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF52CommentParameterName")]
        [LocalizedDescription("KeyF52CommentParameterDescription")]
        [DefaultValue("Function key F52")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f052d")]
        public string KeyF52Comment { get; set; }

        /// <summary>
        /// The switch uses the OnOff enum with Off as its declared default. Unlike the comment
        /// fields, it has no EditControl attribute, so no edit control is named for it here.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF53ParameterName")]
        [LocalizedDescription("KeyF53ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f053e")]
        public OnOff KeyF53 { get; set; }

        /// <summary>
        /// This tag differs from the F53 switch tag only in its last letter, d rather than e. A
        /// copied block keeps working only if both the digits and that letter are edited.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF53CommentParameterName")]
        [LocalizedDescription("KeyF53CommentParameterDescription")]
        [DefaultValue("Function key F53")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f053d")]
        public string KeyF53Comment { get; set; }

        /// <summary>
        /// The name and description keys follow the pattern KeyF54ParameterName and
        /// KeyF54ParameterDescription, so a renamed key needs matching resource entries.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF54ParameterName")]
        [LocalizedDescription("KeyF54ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f054e")]
        public OnOff KeyF54 { get; set; }

        /// <summary>
        /// Here the pattern .{0,32} admits zero to 32 characters, so an empty comment fits while a
        /// 33-character one does not.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF54CommentParameterName")]
        [LocalizedDescription("KeyF54CommentParameterDescription")]
        [DefaultValue("Function key F54")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f054d")]
        public string KeyF54Comment { get; set; }

        /// <summary>
        /// The switch shares the FunctionKeysCategoryDisplayText category key with every property
        /// in this run, so all of them group under one category.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF55ParameterName")]
        [LocalizedDescription("KeyF55ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f055e")]
        public OnOff KeyF55 { get; set; }

        /// <summary>
        /// The default text repeats the key number: "Function key F55" is 16 characters, well under
        /// the 32 the pattern allows.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF55CommentParameterName")]
        [LocalizedDescription("KeyF55CommentParameterDescription")]
        [DefaultValue("Function key F55")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f055d")]
        public string KeyF55Comment { get; set; }

        /// <summary>
        /// The switch tag "000f056e" carries the key number 056 zero-padded to three digits, which
        /// matches the property name.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF56ParameterName")]
        [LocalizedDescription("KeyF56ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f056e")]
        public OnOff KeyF56 { get; set; }

        /// <summary>
        /// The three trailing arguments of TextControlSettings are the same on every comment field
        /// here (false, false and an empty string).
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF56CommentParameterName")]
        [LocalizedDescription("KeyF56CommentParameterDescription")]
        [DefaultValue("Function key F56")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f056d")]
        public string KeyF56Comment { get; set; }

        /// <summary>
        /// The switch for F57 follows the same default and tagging as the others. Each switch
        /// property is declared directly before the comment for the same key.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF57ParameterName")]
        [LocalizedDescription("KeyF57ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f057e")]
        public OnOff KeyF57 { get; set; }

        /// <summary>
        /// This is the comment field for F57. The name key inserts "Comment" after the key label,
        /// KeyF57CommentParameterName, which keeps it apart from the switch's key.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF57CommentParameterName")]
        [LocalizedDescription("KeyF57CommentParameterDescription")]
        [DefaultValue("Function key F57")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f057d")]
        public string KeyF57Comment { get; set; }

        /// <summary>
        /// Changing the default from OnOff.Off changes only the metadata that readers of
        /// DefaultValueAttribute see. Existing stored values are not touched by this attribute.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF58ParameterName")]
        [LocalizedDescription("KeyF58ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f058e")]
        public OnOff KeyF58 { get; set; }

        /// <summary>
        /// The text-box control and the pattern together define how this comment is edited. The
        /// string type itself puts no length limit on it.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF58CommentParameterName")]
        [LocalizedDescription("KeyF58CommentParameterDescription")]
        [DefaultValue("Function key F58")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f058d")]
        public string KeyF58Comment { get; set; }

        /// <summary>
        /// This tag and the comment tag below share the prefix "000f059" and differ only in their
        /// last letter.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF59ParameterName")]
        [LocalizedDescription("KeyF59ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f059e")]
        public OnOff KeyF59 { get; set; }

        /// <summary>
        /// This is the comment for F59, with the default "Function key F59". Any value longer than
        /// 32 characters falls outside the declared pattern.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF59CommentParameterName")]
        [LocalizedDescription("KeyF59CommentParameterDescription")]
        [DefaultValue("Function key F59")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f059d")]
        public string KeyF59Comment { get; set; }

        /// <summary>
        /// At F60 the key number reaches two significant digits, and the tag still pads it to
        /// three, giving "000f060e".
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF60ParameterName")]
        [LocalizedDescription("KeyF60ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f060e")]
        public OnOff KeyF60 { get; set; }

        /// <summary>
        /// The default for the F60 comment is "Function key F60". Like every comment field, it is a
        /// settable string with no backing logic.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF60CommentParameterName")]
        [LocalizedDescription("KeyF60CommentParameterDescription")]
        [DefaultValue("Function key F60")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f060d")]
        public string KeyF60Comment { get; set; }

        /// <summary>
        /// This switch is an OnOff value, so the setter accepts any OnOff value; the attributes
        /// here add no range check of their own.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF61ParameterName")]
        [LocalizedDescription("KeyF61ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f061e")]
        public OnOff KeyF61 { get; set; }

        /// <summary>
        /// The description key KeyF61CommentParameterDescription is distinct from the switch's, so
        /// each field can show its own help text.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF61CommentParameterName")]
        [LocalizedDescription("KeyF61CommentParameterDescription")]
        [DefaultValue("Function key F61")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f061d")]
        public string KeyF61Comment { get; set; }

        /// <summary>
        /// The tag for this switch is "000f062e". Keeping the e and d suffixes on their matching
        /// property types keeps switches and comments apart.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF62ParameterName")]
        [LocalizedDescription("KeyF62ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f062e")]
        public OnOff KeyF62 { get; set; }

        /// <summary>
        /// This comment field for F62 carries the same seven attributes as every other comment
        /// field in this run.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF62CommentParameterName")]
        [LocalizedDescription("KeyF62CommentParameterDescription")]
        [DefaultValue("Function key F62")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f062d")]
        public string KeyF62Comment { get; set; }

        /// <summary>
        /// The switch for F63 declares five attributes, two fewer than a comment field because it
        /// has no EditControl or TextControlSettings.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF63ParameterName")]
        [LocalizedDescription("KeyF63ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f063e")]
        public OnOff KeyF63 { get; set; }

        /// <summary>
        /// The default "Function key F63" is a literal, so renaming the property does not update
        /// it.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF63CommentParameterName")]
        [LocalizedDescription("KeyF63CommentParameterDescription")]
        [DefaultValue("Function key F63")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f063d")]
        public string KeyF63Comment { get; set; }

        /// <summary>
        /// This is the switch for F64, tagged "000f064e", with the same category and Off default as
        /// its neighbours.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF64ParameterName")]
        [LocalizedDescription("KeyF64ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f064e")]
        public OnOff KeyF64 { get; set; }

        /// <summary>
        /// Text such as "Keypad F64 macro" (16 characters) satisfies the pattern, while text that
        /// runs past 32 characters does not.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF64CommentParameterName")]
        [LocalizedDescription("KeyF64CommentParameterDescription")]
        [DefaultValue("Function key F64")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f064d")]
        public string KeyF64Comment { get; set; }

        /// <summary>
        /// This is the switch for F65. The name key KeyF65ParameterName is looked up through
        /// LocalizedName and is not the display string itself.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF65ParameterName")]
        [LocalizedDescription("KeyF65ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f065e")]
        public OnOff KeyF65 { get; set; }

        /// <summary>
        /// The comment tag "000f065d" must differ from the switch tag "000f065e". If both ended in
        /// the same letter, anything matching properties by tag could not tell them apart.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF65CommentParameterName")]
        [LocalizedDescription("KeyF65CommentParameterDescription")]
        [DefaultValue("Function key F65")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f065d")]
        public string KeyF65Comment { get; set; }

        /// <summary>
        /// This is the switch for F66, an auto-property whose storage is held in a hidden backing
        /// field.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF66ParameterName")]
        [LocalizedDescription("KeyF66ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f066e")]
        public OnOff KeyF66 { get; set; }

        /// <summary>
        /// This is the comment for F66. As with every comment field, a null value is not blocked by
        /// anything in this declaration.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF66CommentParameterName")]
        [LocalizedDescription("KeyF66CommentParameterDescription")]
        [DefaultValue("Function key F66")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f066d")]
        public string KeyF66Comment { get; set; }

        /// <summary>
        /// The switch for F67 keeps the Off default. Adding another switch means copying this
        /// attribute set with the key number changed in four places.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF67ParameterName")]
        [LocalizedDescription("KeyF67ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f067e")]
        public OnOff KeyF67 { get; set; }

        /// <summary>
        /// The comment for F67 takes the default text "Function key F67", which the 32-character
        /// pattern admits.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF67CommentParameterName")]
        [LocalizedDescription("KeyF67CommentParameterDescription")]
        [DefaultValue("Function key F67")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f067d")]
        public string KeyF67Comment { get; set; }

        /// <summary>
        /// This is the switch for F68, tagged "000f068e", following the run's numbering without
        /// gaps.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF68ParameterName")]
        [LocalizedDescription("KeyF68ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f068e")]
        public OnOff KeyF68 { get; set; }

        /// <summary>
        /// This is the comment for F68. The name, description, default and tag each embed 68 and
        /// must agree with the property name.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF68CommentParameterName")]
        [LocalizedDescription("KeyF68CommentParameterDescription")]
        [DefaultValue("Function key F68")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f068d")]
        public string KeyF68Comment { get; set; }

        /// <summary>
        /// The switch for F69 has the tag "000f069e", which sits between "000f068e" and "000f070e"
        /// in the sequence.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF69ParameterName")]
        [LocalizedDescription("KeyF69ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f069e")]
        public OnOff KeyF69 { get; set; }

        /// <summary>
        /// This is the comment for F69, edited through EditControls.TextBox and limited by the
        /// .{0,32} pattern.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF69CommentParameterName")]
        [LocalizedDescription("KeyF69CommentParameterDescription")]
        [DefaultValue("Function key F69")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f069d")]
        public string KeyF69Comment { get; set; }

        /// <summary>
        /// The switch for F70 keeps the same shape, with "070" in both its tag and key number.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF70ParameterName")]
        [LocalizedDescription("KeyF70ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f070e")]
        public OnOff KeyF70 { get; set; }

        /// <summary>
        /// The default "Function key F70" is 16 characters, so it leaves 16 characters of room
        /// under the pattern.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF70CommentParameterName")]
        [LocalizedDescription("KeyF70CommentParameterDescription")]
        [DefaultValue("Function key F70")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f070d")]
        public string KeyF70Comment { get; set; }

        /// <summary>
        /// This is the switch for F71, whose category, name and description keys follow the shared
        /// format.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF71ParameterName")]
        [LocalizedDescription("KeyF71ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f071e")]
        public OnOff KeyF71 { get; set; }

        /// <summary>
        /// The tag for this comment is "000f071d", paired with the switch tag "000f071e".
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF71CommentParameterName")]
        [LocalizedDescription("KeyF71CommentParameterDescription")]
        [DefaultValue("Function key F71")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f071d")]
        public string KeyF71Comment { get; set; }

        /// <summary>
        /// This is the switch for F72, declared with OnOff.Off as its default.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF72ParameterName")]
        [LocalizedDescription("KeyF72ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f072e")]
        public OnOff KeyF72 { get; set; }

        /// <summary>
        /// This is the comment for F72. An empty string is within the pattern's zero-to-32 range.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF72CommentParameterName")]
        [LocalizedDescription("KeyF72CommentParameterDescription")]
        [DefaultValue("Function key F72")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f072d")]
        public string KeyF72Comment { get; set; }

        /// <summary>
        /// This is the switch for F73, tagged "000f073e".
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF73ParameterName")]
        [LocalizedDescription("KeyF73ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f073e")]
        public OnOff KeyF73 { get; set; }

        /// <summary>
        /// The default text for the F73 comment is "Function key F73".
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF73CommentParameterName")]
        [LocalizedDescription("KeyF73CommentParameterDescription")]
        [DefaultValue("Function key F73")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f073d")]
        public string KeyF73Comment { get; set; }

        /// <summary>
        /// This is the switch for F74, with the same five attributes as every switch in the run.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF74ParameterName")]
        [LocalizedDescription("KeyF74ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f074e")]
        public OnOff KeyF74 { get; set; }

        /// <summary>
        /// This is the comment for F74, limited to 32 characters by its pattern and tagged
        /// "000f074d".
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF74CommentParameterName")]
        [LocalizedDescription("KeyF74CommentParameterDescription")]
        [DefaultValue("Function key F74")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f074d")]
        public string KeyF74Comment { get; set; }

        /// <summary>
        /// This is the switch for F75, tagged "000f075e".
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF75ParameterName")]
        [LocalizedDescription("KeyF75ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f075e")]
        public OnOff KeyF75 { get; set; }

        /// <summary>
        /// This is the comment for F75, which uses the name key KeyF75CommentParameterName.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF75CommentParameterName")]
        [LocalizedDescription("KeyF75CommentParameterDescription")]
        [DefaultValue("Function key F75")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f075d")]
        public string KeyF75Comment { get; set; }

        /// <summary>
        /// This is the switch for F76, tagged "000f076e" with an Off default.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF76ParameterName")]
        [LocalizedDescription("KeyF76ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f076e")]
        public OnOff KeyF76 { get; set; }

        /// <summary>
        /// This is the comment for F76, with the default "Function key F76".
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF76CommentParameterName")]
        [LocalizedDescription("KeyF76CommentParameterDescription")]
        [DefaultValue("Function key F76")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f076d")]
        public string KeyF76Comment { get; set; }

        /// <summary>
        /// This is the switch for F77, the last switch in the run, tagged "000f077e".
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF77ParameterName")]
        [LocalizedDescription("KeyF77ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f077e")]
        public OnOff KeyF77 { get; set; }

        /// <summary>
        /// This is the comment for F77, which ends the run. Its tag "000f077d" closes the d/e
        /// pairing that has run since F53.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF77CommentParameterName")]
        [LocalizedDescription("KeyF77CommentParameterDescription")]
        [DefaultValue("Function key F77")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f077d")]
        public string KeyF77Comment { get; set; }
    }
}
