/*
 * Holds the settings for function keys F129 to F154 as plain auto-properties, in one slice of the
 * partial MD70Configuration class that implements IConfiguration and IValidableObject. Each key
 * has an OnOff switch, and keys F129 to F153 also have a free-text label. None of these members
 * contains logic. Their meaning comes from attributes: localized resource keys that group them
 * under one function-keys category, a DefaultValue, editing hints for the labels, and a Tag string
 * that gives each setting its own identifier. These attributes take effect only in code that reads
 * them through reflection.
 */
namespace Dratara.Infrastructure.Device.MD70
{
    using System.ComponentModel;

    using Dratara.Infrastructure.Data.Validation;
    using Dratara.Infrastructure.Utils;

    public partial class MD70Configuration : IConfiguration, IValidableObject
    {
        /// <summary>
        /// Switch for F129. DefaultValue(OnOff.Off) is metadata only and does not assign the
        /// property, so a new instance holds the enum's zero value until something applies the
        /// defaults.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF129ParameterName")]
        [LocalizedDescription("KeyF129ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f129e")]
        public OnOff KeyF129 { get; set; }

        /// <summary>
        /// Label for F129. Its tag has the same key number as the switch above but ends in d
        /// instead of e, so the two settings of one key get distinct tags.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF129CommentParameterName")]
        [LocalizedDescription("KeyF129CommentParameterDescription")]
        [DefaultValue("Function key F129")]
        [EditControl((EditControls) ((int) EditControls.Text | (int) EditControls.Singleline))]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f129d")]
        public string KeyF129Comment { get; set; }

        /// <summary>
        /// Switch for F130, built the same way as F129. Its tag is 000f130e and its advertised
        /// default is Off.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF130ParameterName")]
        [LocalizedDescription("KeyF130ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f130e")]
        public OnOff KeyF130 { get; set; }

        /// <summary>
        /// EditControl ORs Text and Singleline as ints and casts the result back to EditControls,
        /// so the one argument carries both flags.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF130CommentParameterName")]
        [LocalizedDescription("KeyF130CommentParameterDescription")]
        [DefaultValue("Function key F130")]
        [EditControl((EditControls) ((int) EditControls.Text | (int) EditControls.Singleline))]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f130d")]
        public string KeyF130Comment { get; set; }

        /// <summary>
        /// Switch for F131. The category, name and description are resource keys rather than
        /// display text, so the visible wording depends on the localized resources.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF131ParameterName")]
        [LocalizedDescription("KeyF131ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f131e")]
        public OnOff KeyF131 { get; set; }

        /// <summary>
        /// The pattern .{0,32} describes zero to 32 characters without line breaks, which matches
        /// the Singleline hint. An empty label also fits the pattern.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF131CommentParameterName")]
        [LocalizedDescription("KeyF131CommentParameterDescription")]
        [DefaultValue("Function key F131")]
        [EditControl((EditControls) ((int) EditControls.Text | (int) EditControls.Singleline))]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f131d")]
        public string KeyF131Comment { get; set; }

        /// <summary>
        /// Switch for F132. Its resource keys are string literals, not nameof expressions, so
        /// renaming the property leaves them unchanged.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF132ParameterName")]
        [LocalizedDescription("KeyF132ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f132e")]
        public OnOff KeyF132 { get; set; }

        /// <summary>
        /// The default label "Function key F132" is 17 characters, well inside the 32 that the
        /// pattern allows.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF132CommentParameterName")]
        [LocalizedDescription("KeyF132CommentParameterDescription")]
        [DefaultValue("Function key F132")]
        [EditControl((EditControls) ((int) EditControls.Text | (int) EditControls.Singleline))]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f132d")]
        public string KeyF132Comment { get; set; }

        /// <summary>
        /// Switch for F133, with tag 000f133e: the fixed prefix 000f, then the key number, then e.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF133ParameterName")]
        [LocalizedDescription("KeyF133ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f133e")]
        public OnOff KeyF133 { get; set; }

        /// <summary>
        /// Label for F133. As a string auto-property it starts as null; DefaultValue does not store
        /// "Function key F133" in it.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF133CommentParameterName")]
        [LocalizedDescription("KeyF133CommentParameterDescription")]
        [DefaultValue("Function key F133")]
        [EditControl((EditControls) ((int) EditControls.Text | (int) EditControls.Singleline))]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f133d")]
        public string KeyF133Comment { get; set; }

        /// <summary>
        /// Switch for F134. When adding a key, change the property name, all three resource keys
        /// and the tag number together, or they will point at another key.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF134ParameterName")]
        [LocalizedDescription("KeyF134ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f134e")]
        public OnOff KeyF134 { get; set; }

        /// <summary>
        /// Label for F134. Its tag 000f134d differs from the switch's tag only in the last letter.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF134CommentParameterName")]
        [LocalizedDescription("KeyF134CommentParameterDescription")]
        [DefaultValue("Function key F134")]
        [EditControl((EditControls) ((int) EditControls.Text | (int) EditControls.Singleline))]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f134d")]
        public string KeyF134Comment { get; set; }

        /// <summary>
        /// Switch for F135, in the same function-keys category as every other setting here.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF135ParameterName")]
        [LocalizedDescription("KeyF135ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f135e")]
        public OnOff KeyF135 { get; set; }

        /// <summary>
        /// Label for F135. The text settings repeat exactly across all labels, so a change to the
        /// length limit must be made on each one.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF135CommentParameterName")]
        [LocalizedDescription("KeyF135CommentParameterDescription")]
        [DefaultValue("Function key F135")]
        [EditControl((EditControls) ((int) EditControls.Text | (int) EditControls.Singleline))]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f135d")]
        public string KeyF135Comment { get; set; }

        /// <summary>
        /// Switch for F136. OnOff is an enum, so the property can also hold values other than its
        /// named members if set by casting.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF136ParameterName")]
        [LocalizedDescription("KeyF136ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f136e")]
        public OnOff KeyF136 { get; set; }

        /// <summary>
        /// Label for F136. Its default text embeds the key number, so it has to be edited together
        /// with the name and tag.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF136CommentParameterName")]
        [LocalizedDescription("KeyF136CommentParameterDescription")]
        [DefaultValue("Function key F136")]
        [EditControl((EditControls) ((int) EditControls.Text | (int) EditControls.Singleline))]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f136d")]
        public string KeyF136Comment { get; set; }

        /// <summary>
        /// Switch for F137, tag 000f137e. Two settings sharing a tag string would be
        /// indistinguishable to code that looks settings up by tag.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF137ParameterName")]
        [LocalizedDescription("KeyF137ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f137e")]
        public OnOff KeyF137 { get; set; }

        /// <summary>
        /// Label for F137. Even a three-digit key number keeps the default text at 17 characters,
        /// inside the limit.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF137CommentParameterName")]
        [LocalizedDescription("KeyF137CommentParameterDescription")]
        [DefaultValue("Function key F137")]
        [EditControl((EditControls) ((int) EditControls.Text | (int) EditControls.Singleline))]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f137d")]
        public string KeyF137Comment { get; set; }

        /// <summary>
        /// Switch for F138. Its attribute order matches every other switch, which makes copy
        /// mistakes easier to spot.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF138ParameterName")]
        [LocalizedDescription("KeyF138ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f138e")]
        public OnOff KeyF138 { get; set; }

        /// <summary>
        /// Label for F138. Its tag ends in d like every other label; the matching switch uses e.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF138CommentParameterName")]
        [LocalizedDescription("KeyF138CommentParameterDescription")]
        [DefaultValue("Function key F138")]
        [EditControl((EditControls) ((int) EditControls.Text | (int) EditControls.Singleline))]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f138d")]
        public string KeyF138Comment { get; set; }

        /// <summary>
        /// Switch for F139, off by its advertised default like every switch in this part.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF139ParameterName")]
        [LocalizedDescription("KeyF139ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f139e")]
        public OnOff KeyF139 { get; set; }

        /// <summary>
        /// Label for F139. Setting it in code bypasses the pattern, because the attribute holds
        /// only metadata and the setter does not check anything.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF139CommentParameterName")]
        [LocalizedDescription("KeyF139CommentParameterDescription")]
        [DefaultValue("Function key F139")]
        [EditControl((EditControls) ((int) EditControls.Text | (int) EditControls.Singleline))]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f139d")]
        public string KeyF139Comment { get; set; }

        /// <summary>
        /// Switch for F140, tag 000f140e. The tag digits are written in decimal exactly as in the
        /// property name.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF140ParameterName")]
        [LocalizedDescription("KeyF140ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f140e")]
        public OnOff KeyF140 { get; set; }

        /// <summary>
        /// Label for F140. The default "Function key F140" must match the number in both the
        /// property name and the tag 000f140d.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF140CommentParameterName")]
        [LocalizedDescription("KeyF140CommentParameterDescription")]
        [DefaultValue("Function key F140")]
        [EditControl((EditControls) ((int) EditControls.Text | (int) EditControls.Singleline))]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f140d")]
        public string KeyF140Comment { get; set; }

        /// <summary>
        /// Switch for F141. Its description key follows the KeyF141ParameterDescription scheme used
        /// throughout.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF141ParameterName")]
        [LocalizedDescription("KeyF141ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f141e")]
        public OnOff KeyF141 { get; set; }

        /// <summary>
        /// Label for F141. Its name key inserts Comment before ParameterName, which keeps it apart
        /// from the switch's key.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF141CommentParameterName")]
        [LocalizedDescription("KeyF141CommentParameterDescription")]
        [DefaultValue("Function key F141")]
        [EditControl((EditControls) ((int) EditControls.Text | (int) EditControls.Singleline))]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f141d")]
        public string KeyF141Comment { get; set; }

        /// <summary>
        /// Switch for F142. Nothing here ties it to its label; the two are linked only by the
        /// shared number in their names and tags.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF142ParameterName")]
        [LocalizedDescription("KeyF142ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f142e")]
        public OnOff KeyF142 { get; set; }

        /// <summary>
        /// Label for F142. With Singleline set, a line break in the value would not fit the .{0,32}
        /// pattern.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF142CommentParameterName")]
        [LocalizedDescription("KeyF142CommentParameterDescription")]
        [DefaultValue("Function key F142")]
        [EditControl((EditControls) ((int) EditControls.Text | (int) EditControls.Singleline))]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f142d")]
        public string KeyF142Comment { get; set; }

        /// <summary>
        /// Switch for F143, tag 000f143e, category FunctionKeysCategoryDisplayText.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF143ParameterName")]
        [LocalizedDescription("KeyF143ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f143e")]
        public OnOff KeyF143 { get; set; }

        /// <summary>
        /// Label for F143. Its edit control combines the same two flags as every other label.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF143CommentParameterName")]
        [LocalizedDescription("KeyF143CommentParameterDescription")]
        [DefaultValue("Function key F143")]
        [EditControl((EditControls) ((int) EditControls.Text | (int) EditControls.Singleline))]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f143d")]
        public string KeyF143Comment { get; set; }

        /// <summary>
        /// Switch for F144. The DefaultValue refers to OnOff.Off by name, so reordering the enum
        /// members would not change the advertised default.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF144ParameterName")]
        [LocalizedDescription("KeyF144ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f144e")]
        public OnOff KeyF144 { get; set; }

        /// <summary>
        /// Label for F144. A value of exactly 32 characters still fits the pattern; 33 does not.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF144CommentParameterName")]
        [LocalizedDescription("KeyF144CommentParameterDescription")]
        [DefaultValue("Function key F144")]
        [EditControl((EditControls) ((int) EditControls.Text | (int) EditControls.Singleline))]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f144d")]
        public string KeyF144Comment { get; set; }

        /// <summary>
        /// Switch for F145, tag 000f145e.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF145ParameterName")]
        [LocalizedDescription("KeyF145ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f145e")]
        public OnOff KeyF145 { get; set; }

        /// <summary>
        /// Label for F145. Its default and tag 000f145d both carry the number 145.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF145CommentParameterName")]
        [LocalizedDescription("KeyF145CommentParameterDescription")]
        [DefaultValue("Function key F145")]
        [EditControl((EditControls) ((int) EditControls.Text | (int) EditControls.Singleline))]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f145d")]
        public string KeyF145Comment { get; set; }

        /// <summary>
        /// Switch for F146. Its localized name key is KeyF146ParameterName.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF146ParameterName")]
        [LocalizedDescription("KeyF146ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f146e")]
        public OnOff KeyF146 { get; set; }

        /// <summary>
        /// Label for F146. Its tag differs from the switch tag 000f146e only in the last character.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF146CommentParameterName")]
        [LocalizedDescription("KeyF146CommentParameterDescription")]
        [DefaultValue("Function key F146")]
        [EditControl((EditControls) ((int) EditControls.Text | (int) EditControls.Singleline))]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f146d")]
        public string KeyF146Comment { get; set; }

        /// <summary>
        /// Switch for F147, defined the same way as the other switches.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF147ParameterName")]
        [LocalizedDescription("KeyF147ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f147e")]
        public OnOff KeyF147 { get; set; }

        /// <summary>
        /// Label for F147. The pattern counts characters, not bytes, so the 32 limit applies to
        /// what the user types.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF147CommentParameterName")]
        [LocalizedDescription("KeyF147CommentParameterDescription")]
        [DefaultValue("Function key F147")]
        [EditControl((EditControls) ((int) EditControls.Text | (int) EditControls.Singleline))]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f147d")]
        public string KeyF147Comment { get; set; }

        /// <summary>
        /// Switch for F148, tag 000f148e.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF148ParameterName")]
        [LocalizedDescription("KeyF148ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f148e")]
        public OnOff KeyF148 { get; set; }

        /// <summary>
        /// Label for F148. Its default text, "Function key F148", keeps the key number.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF148CommentParameterName")]
        [LocalizedDescription("KeyF148CommentParameterDescription")]
        [DefaultValue("Function key F148")]
        [EditControl((EditControls) ((int) EditControls.Text | (int) EditControls.Singleline))]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f148d")]
        public string KeyF148Comment { get; set; }

        /// <summary>
        /// Switch for F149. Its description key is KeyF149ParameterDescription.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF149ParameterName")]
        [LocalizedDescription("KeyF149ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f149e")]
        public OnOff KeyF149 { get; set; }

        /// <summary>
        /// Label for F149. Its tag is 000f149d, the e tag of its switch with the last letter
        /// changed to d.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF149CommentParameterName")]
        [LocalizedDescription("KeyF149CommentParameterDescription")]
        [DefaultValue("Function key F149")]
        [EditControl((EditControls) ((int) EditControls.Text | (int) EditControls.Singleline))]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f149d")]
        public string KeyF149Comment { get; set; }

        /// <summary>
        /// Switch for F150, tag 000f150e.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF150ParameterName")]
        [LocalizedDescription("KeyF150ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f150e")]
        public OnOff KeyF150 { get; set; }

        /// <summary>
        /// Label for F150. Like every label here it allows zero to 32 characters on a single line.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF150CommentParameterName")]
        [LocalizedDescription("KeyF150CommentParameterDescription")]
        [DefaultValue("Function key F150")]
        [EditControl((EditControls) ((int) EditControls.Text | (int) EditControls.Singleline))]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f150d")]
        public string KeyF150Comment { get; set; }

        /// <summary>
        /// Switch for F151, off by its advertised default.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF151ParameterName")]
        [LocalizedDescription("KeyF151ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f151e")]
        public OnOff KeyF151 { get; set; }

        /// <summary>
        /// Label for F151. Its localized name key is KeyF151CommentParameterName.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF151CommentParameterName")]
        [LocalizedDescription("KeyF151CommentParameterDescription")]
        [DefaultValue("Function key F151")]
        [EditControl((EditControls) ((int) EditControls.Text | (int) EditControls.Singleline))]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f151d")]
        public string KeyF151Comment { get; set; }

        /// <summary>
        /// Switch for F152, tag 000f152e.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF152ParameterName")]
        [LocalizedDescription("KeyF152ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f152e")]
        public OnOff KeyF152 { get; set; }

        /// <summary>
        /// Label for F152. Its default text and tag 000f152d both carry 152.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF152CommentParameterName")]
        [LocalizedDescription("KeyF152CommentParameterDescription")]
        [DefaultValue("Function key F152")]
        [EditControl((EditControls) ((int) EditControls.Text | (int) EditControls.Singleline))]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f152d")]
        public string KeyF152Comment { get; set; }

        /// <summary>
        /// Switch for F153, tag 000f153e.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF153ParameterName")]
        [LocalizedDescription("KeyF153ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f153e")]
        public OnOff KeyF153 { get; set; }

        /// <summary>
        /// Label for F153. Its default is "Function key F153", 17 characters long.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF153CommentParameterName")]
        [LocalizedDescription("KeyF153CommentParameterDescription")]
        [DefaultValue("Function key F153")]
        [EditControl((EditControls) ((int) EditControls.Text | (int) EditControls.Singleline))]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f153d")]
        public string KeyF153Comment { get; set; }

        /// <summary>
        /// Switch for F154, the last member of this part, with tag 000f154e and Off as its
        /// advertised default.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF154ParameterName")]
        [LocalizedDescription("KeyF154ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f154e")]
        public OnOff KeyF154 { get; set; }
    }
}
