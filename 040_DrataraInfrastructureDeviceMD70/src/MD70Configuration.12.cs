/*
 * Declares the settings for function keys F231 through F255, plus one device mode setting, as
 * auto-properties that carry metadata attributes and no logic. Each key has two properties: an
 * OnOff switch and a free-text comment. Both sit in the function-keys category and have a
 * localized name and description looked up by resource name, a default value and a tag string. The
 * comments also carry a text-box editor and a pattern that caps them at 32 characters. The
 * properties share no state, need no call order, and nothing here reads the attributes.
 */
using System.ComponentModel;
using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Infrastructure.Device.MD70
{
    public partial class MD70Configuration : IConfiguration, IValidableObject
    {
        /// <summary>
        /// DefaultValue is metadata only and never assigns the property, so a new instance holds
        /// OnOff's zero-valued member until something applies the attribute. Off is the starting
        /// value only if Off is that zero member or the default is applied.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF231ParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF231ParameterDescription))]
        [DefaultValue(OnOff.Off)]
        [Tag("000f231e")]
        public OnOff KeyF231 { get; set; }

        /// <summary>
        /// The string auto-property starts as null, not as the default text, because DefaultValue
        /// does not set it. The default text "Function key F231" is 17 characters, within the
        /// pattern's 32.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF231CommentParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF231CommentParameterDescription))]
        [DefaultValue("Function key F231")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f231d")]
        public string KeyF231Comment { get; set; }

        /// <summary>
        /// The tag repeats the key number: "000f" comes first, then 232, then a letter. The switch
        /// ends in 'e'. Renumbering a key means changing its tag and both resource names together.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF232ParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF232ParameterDescription))]
        [DefaultValue(OnOff.Off)]
        [Tag("000f232e")]
        public OnOff KeyF232 { get; set; }

        /// <summary>
        /// This tag differs from its switch's tag only in the final 'd', so the shared digits are
        /// what tie the comment to key F232.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF232CommentParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF232CommentParameterDescription))]
        [DefaultValue("Function key F232")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f232d")]
        public string KeyF232Comment { get; set; }

        /// <summary>
        /// nameof turns the resource member into its name at compile time. Renaming or removing
        /// Resources.KeyF233ParameterName without updating this line therefore fails the build
        /// instead of failing when the name is looked up.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF233ParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF233ParameterDescription))]
        [DefaultValue(OnOff.Off)]
        [Tag("000f233e")]
        public OnOff KeyF233 { get; set; }

        /// <summary>
        /// The category is a plain string literal rather than a nameof expression, so a typo here
        /// still compiles. Every entry in the function-key group must spell it exactly the same.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF233CommentParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF233CommentParameterDescription))]
        [DefaultValue("Function key F233")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f233d")]
        public string KeyF233Comment { get; set; }

        /// <summary>
        /// The enum type limits ordinary assignments to OnOff values, though a cast can still store
        /// any integer of the enum's underlying type. The public setter accepts whatever it is
        /// given.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF234ParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF234ParameterDescription))]
        [DefaultValue(OnOff.Off)]
        [Tag("000f234e")]
        public OnOff KeyF234 { get; set; }

        /// <summary>
        /// The pattern's lower bound is zero, so an empty comment satisfies it. In .NET, '.'
        /// matches any character except '\n', which means a line break can never fall inside the
        /// matched text.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF234CommentParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF234CommentParameterDescription))]
        [DefaultValue("Function key F234")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f234d")]
        public string KeyF234Comment { get; set; }

        /// <summary>
        /// The switch and its comment are independent properties. Nothing here stops a comment from
        /// being set while the switch is Off, or clears the comment when the switch changes.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF235ParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF235ParameterDescription))]
        [DefaultValue(OnOff.Off)]
        [Tag("000f235e")]
        public OnOff KeyF235 { get; set; }

        /// <summary>
        /// .NET regex counts UTF-16 code units, so the 32 limit is reached sooner with characters
        /// outside the Basic Multilingual Plane. Each such character uses two of the 32.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF235CommentParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF235CommentParameterDescription))]
        [DefaultValue("Function key F235")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f235d")]
        public string KeyF235Comment { get; set; }

        /// <summary>
        /// The setters are plain auto-properties, so assigning a value raises no change
        /// notification and runs no check. Any validation has to happen after assignment, not
        /// inside the property.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF236ParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF236ParameterDescription))]
        [DefaultValue(OnOff.Off)]
        [Tag("000f236e")]
        public OnOff KeyF236 { get; set; }

        /// <summary>
        /// The default comment embeds the key number, so every key starts with distinct text.
        /// "Function key F236" uses 17 of the 32 allowed characters, leaving 15 for edits that keep
        /// the prefix.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF236CommentParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF236CommentParameterDescription))]
        [DefaultValue("Function key F236")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f236d")]
        public string KeyF236Comment { get; set; }

        /// <summary>
        /// Every tag string in this file is distinct. A pair copied without updating its digits
        /// would give two properties the same tag and the same resource names.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF237ParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF237ParameterDescription))]
        [DefaultValue(OnOff.Off)]
        [Tag("000f237e")]
        public OnOff KeyF237 { get; set; }

        /// <summary>
        /// Only the comment properties name an edit control, TextBox. The OnOff switches carry no
        /// EditControl attribute, so whatever editor they get is not chosen on this line.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF237CommentParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF237CommentParameterDescription))]
        [DefaultValue("Function key F237")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f237d")]
        public string KeyF237Comment { get; set; }

        /// <summary>
        /// Every switch from F231 to F255 defaults to Off. Changing one default here affects only
        /// that key, because the attributes are per property.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF238ParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF238ParameterDescription))]
        [DefaultValue(OnOff.Off)]
        [Tag("000f238e")]
        public OnOff KeyF238 { get; set; }

        /// <summary>
        /// The verbatim @ string keeps the pattern literal. It has no backslashes today, but one
        /// added later would reach the regex engine unchanged instead of acting as a C# escape.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF238CommentParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF238CommentParameterDescription))]
        [DefaultValue("Function key F238")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f238d")]
        public string KeyF238Comment { get; set; }

        /// <summary>
        /// Keys follow a fixed six-attribute layout. A new switch needs a category, name,
        /// description, default, tag and the OnOff type to match its neighbours.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF239ParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF239ParameterDescription))]
        [DefaultValue(OnOff.Off)]
        [Tag("000f239e")]
        public OnOff KeyF239 { get; set; }

        /// <summary>
        /// The comment layout adds EditControl and TextControlSettings to the switch's attributes,
        /// making seven in all. The two false flags and the empty string are identical on every
        /// comment in this file.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF239CommentParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF239CommentParameterDescription))]
        [DefaultValue("Function key F239")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f239d")]
        public string KeyF239Comment { get; set; }

        /// <summary>
        /// For key F240 the tag is "000f240e": the prefix, the three digits of the key number, and
        /// the switch's suffix letter.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF240ParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF240ParameterDescription))]
        [DefaultValue(OnOff.Off)]
        [Tag("000f240e")]
        public OnOff KeyF240 { get; set; }

        /// <summary>
        /// Its paired tag "000f240d" keeps the same eight-character length. Every function-key tag
        /// in this file has exactly eight characters.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF240CommentParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF240CommentParameterDescription))]
        [DefaultValue("Function key F240")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f240d")]
        public string KeyF240Comment { get; set; }

        /// <summary>
        /// Resource names are built the same way for every key: "Key", the key label, then
        /// "ParameterName" or "ParameterDescription". For a comment, "Comment" is inserted before
        /// that ending.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF241ParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF241ParameterDescription))]
        [DefaultValue(OnOff.Off)]
        [Tag("000f241e")]
        public OnOff KeyF241 { get; set; }

        /// <summary>
        /// A 33-character comment exceeds the {0,32} count. Whether the text is rejected or only
        /// partly matched depends on how the pattern is applied, which this line does not set.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF241CommentParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF241CommentParameterDescription))]
        [DefaultValue("Function key F241")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f241d")]
        public string KeyF241Comment { get; set; }

        /// <summary>
        /// Two properties describe each key, so the 25 keys from F231 to F255 account for 50 of the
        /// 51 properties declared here.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF242ParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF242ParameterDescription))]
        [DefaultValue(OnOff.Off)]
        [Tag("000f242e")]
        public OnOff KeyF242 { get; set; }

        /// <summary>
        /// The default text is fixed English rather than a resource lookup, unlike the name and
        /// description beside it, so it is the same in every language.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF242CommentParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF242CommentParameterDescription))]
        [DefaultValue("Function key F242")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f242d")]
        public string KeyF242Comment { get; set; }

        /// <summary>
        /// The property name KeyF243 and its resource names must change together. The nameof
        /// expressions tie the resource references to real members, but not to the property's own
        /// name.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF243ParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF243ParameterDescription))]
        [DefaultValue(OnOff.Off)]
        [Tag("000f243e")]
        public OnOff KeyF243 { get; set; }

        /// <summary>
        /// The comment and the switch share the category string, so both appear in the same group
        /// wherever categories are used for grouping.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF243CommentParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF243CommentParameterDescription))]
        [DefaultValue("Function key F243")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f243d")]
        public string KeyF243Comment { get; set; }

        /// <summary>
        /// OnOff is used as-is. This file defines no conversion between it and bool.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF244ParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF244ParameterDescription))]
        [DefaultValue(OnOff.Off)]
        [Tag("000f244e")]
        public OnOff KeyF244 { get; set; }

        /// <summary>
        /// Trailing spaces count toward the 32 characters, because '.' matches spaces like any
        /// other character.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF244CommentParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF244CommentParameterDescription))]
        [DefaultValue("Function key F244")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f244d")]
        public string KeyF244Comment { get; set; }

        /// <summary>
        /// The tag digits 245 match the property name's number, which is how each tag lines up with
        /// its key throughout this range.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF245ParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF245ParameterDescription))]
        [DefaultValue(OnOff.Off)]
        [Tag("000f245e")]
        public OnOff KeyF245 { get; set; }

        /// <summary>
        /// An empty string and null differ here: the pattern can match an empty string, while a
        /// null comment is the state a new instance has before any default is applied.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF245CommentParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF245CommentParameterDescription))]
        [DefaultValue("Function key F245")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f245d")]
        public string KeyF245Comment { get; set; }

        /// <summary>
        /// Like every switch above, this property has public get and set accessors, so any holder
        /// of the object can turn the key on or off directly.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF246ParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF246ParameterDescription))]
        [DefaultValue(OnOff.Off)]
        [Tag("000f246e")]
        public OnOff KeyF246 { get; set; }

        /// <summary>
        /// Both the default text length of 17 and the 32-character cap apply to this comment
        /// exactly as they do to the others.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF246CommentParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF246CommentParameterDescription))]
        [DefaultValue("Function key F246")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f246d")]
        public string KeyF246Comment { get; set; }

        /// <summary>
        /// The switch tag again ends in 'e', keeping the suffix rule that separates switch tags
        /// from comment tags.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF247ParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF247ParameterDescription))]
        [DefaultValue(OnOff.Off)]
        [Tag("000f247e")]
        public OnOff KeyF247 { get; set; }

        /// <summary>
        /// The comment tag ends in 'd' and keeps the 247 digits, so the pair stays linked by
        /// number.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF247CommentParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF247CommentParameterDescription))]
        [DefaultValue("Function key F247")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f247d")]
        public string KeyF247Comment { get; set; }

        /// <summary>
        /// Off is the declared default for this key, as for every function key in this file.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF248ParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF248ParameterDescription))]
        [DefaultValue(OnOff.Off)]
        [Tag("000f248e")]
        public OnOff KeyF248 { get; set; }

        /// <summary>
        /// No character class narrows the pattern, so digits, punctuation and letters are all
        /// accepted up to the limit.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF248CommentParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF248CommentParameterDescription))]
        [DefaultValue("Function key F248")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f248d")]
        public string KeyF248Comment { get; set; }

        /// <summary>
        /// The three resource references on this and the next property all point to F249 names, and
        /// the compiler checks each one.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF249ParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF249ParameterDescription))]
        [DefaultValue(OnOff.Off)]
        [Tag("000f249e")]
        public OnOff KeyF249 { get; set; }

        /// <summary>
        /// The default text, tag digits and resource names all use 249. Changing only one of them
        /// would leave this comment out of step with the rest.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF249CommentParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF249CommentParameterDescription))]
        [DefaultValue("Function key F249")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f249d")]
        public string KeyF249Comment { get; set; }

        /// <summary>
        /// From F250 onward the key numbers keep three digits, so the tag format and its
        /// eight-character length stay the same.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF250ParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF250ParameterDescription))]
        [DefaultValue(OnOff.Off)]
        [Tag("000f250e")]
        public OnOff KeyF250 { get; set; }

        /// <summary>
        /// The TextBox control and the 32-character pattern are identical on every comment, so a
        /// change to the limit has to be made on each comment property separately.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF250CommentParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF250CommentParameterDescription))]
        [DefaultValue("Function key F250")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f250d")]
        public string KeyF250Comment { get; set; }

        /// <summary>
        /// The key number in this tag follows directly from the previous pair's, with no gap.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF251ParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF251ParameterDescription))]
        [DefaultValue(OnOff.Off)]
        [Tag("000f251e")]
        public OnOff KeyF251 { get; set; }

        /// <summary>
        /// The comment's resource names contain the word "Comment", which keeps them apart from the
        /// switch's resource names for the same key.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF251CommentParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF251CommentParameterDescription))]
        [DefaultValue("Function key F251")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f251d")]
        public string KeyF251Comment { get; set; }

        /// <summary>
        /// This switch's default value of Off matches every other key's switch in this file.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF252ParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF252ParameterDescription))]
        [DefaultValue(OnOff.Off)]
        [Tag("000f252e")]
        public OnOff KeyF252 { get; set; }

        /// <summary>
        /// The default text "Function key F252" has 17 characters, far inside the limit.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF252CommentParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF252CommentParameterDescription))]
        [DefaultValue("Function key F252")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f252d")]
        public string KeyF252Comment { get; set; }

        /// <summary>
        /// Each tag pairs with one property only, and no tag here is shared between two keys.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF253ParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF253ParameterDescription))]
        [DefaultValue(OnOff.Off)]
        [Tag("000f253e")]
        public OnOff KeyF253 { get; set; }

        /// <summary>
        /// The pattern allows any character except a newline, up to 32 of them, for this comment as
        /// for the rest.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF253CommentParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF253CommentParameterDescription))]
        [DefaultValue("Function key F253")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f253d")]
        public string KeyF253Comment { get; set; }

        /// <summary>
        /// Keys F254 and F255 close the run. Their layout is the same as F231, so no key needs
        /// special handling.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF254ParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF254ParameterDescription))]
        [DefaultValue(OnOff.Off)]
        [Tag("000f254e")]
        public OnOff KeyF254 { get; set; }

        /// <summary>
        /// Both tags for this key share the digits 254 and differ only in their last letter.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF254CommentParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF254CommentParameterDescription))]
        [DefaultValue("Function key F254")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f254d")]
        public string KeyF254Comment { get; set; }

        /// <summary>
        /// F255 is the highest key number declared in this file, which ends the 25-key run that
        /// starts at F231.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF255ParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF255ParameterDescription))]
        [DefaultValue(OnOff.Off)]
        [Tag("000f255e")]
        public OnOff KeyF255 { get; set; }

        /// <summary>
        /// Like every comment here, this one starts as null until a default is applied, even though
        /// its DefaultValue names a text.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName(nameof(Resources.KeyF255CommentParameterName))]
        [LocalizedDescription(nameof(Resources.KeyF255CommentParameterDescription))]
        [DefaultValue("Function key F255")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f255d")]
        public string KeyF255Comment { get; set; }

        /// <summary>
        /// DeviceMode sits in the advanced category, not with the function keys, and its tag does
        /// not follow the key pattern. DeviceModeType.TimeAttendance is the declared default, but
        /// as with every DefaultValue here, the attribute does not assign it.
        /// </summary>
        [LocalizedCategory("AdvancedCategoryDisplayText")]
        [LocalizedName(nameof(Resources.DeviceModeParameterName))]
        [LocalizedDescription(nameof(Resources.DeviceModeParameterDescription))]
        [DefaultValue(DeviceModeType.TimeAttendance)]
        [Tag("00010018")]
        public DeviceModeType DeviceMode { get; set; }

    }
}
