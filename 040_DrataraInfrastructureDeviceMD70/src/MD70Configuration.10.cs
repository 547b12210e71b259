/*
 * Declares one part of the partial MD70Configuration class: an on/off switch and a free-text
 * comment for each function key from F180 to F204, plus the switch for F205. Every member is a
 * plain auto-property with no logic of its own. Everything else about a member is carried by
 * attributes: a localized category, name and description key, a DefaultValue and a Tag string.
 * Comment properties also ask for a text-box editor and a length pattern. Each key's two tags
 * share the key number and differ only in the last character.
 */
namespace Dratara.Infrastructure.Device.MD70
{
    #region Using Directives

    using Dratara.Infrastructure.Device;
    using Dratara.Infrastructure.Device.RSCP.Mifare;
    using Dratara.Infrastructure.Cryptography;
    using Dratara.Infrastructure.Utils;

    using System.Windows.Forms;
    using Dratara.Infrastructure.Data.Validation;
    using System.ComponentModel;

    #endregion

    public partial class MD70Configuration : IConfiguration, IValidableObject
    {
        #region Attributes

        /// <summary>
        /// Switch for F180. DefaultValue is component-model metadata only and does not assign the
        /// backing field, so the property holds default(OnOff) until something sets it.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF180ParameterName")]
        [LocalizedDescription("KeyF180ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f180e")]
        public OnOff KeyF180 { get; set; }

        /// <summary>
        /// Comment for F180. Like every string auto-property here, it starts as null, not as the
        /// DefaultValue text, until it is assigned.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF180CommentParameterName")]
        [LocalizedDescription("KeyF180CommentParameterDescription")]
        [DefaultValue("Function key F180")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f180d")]
        public string KeyF180Comment { get; set; }

        /// <summary>
        /// Switch for F181. Its tag ends in "e", as every switch tag in this file does, while the
        /// tag on its comment partner ends in "d".
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF181ParameterName")]
        [LocalizedDescription("KeyF181ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f181e")]
        public OnOff KeyF181 { get; set; }

        /// <summary>
        /// The pattern .{0,32} reads as zero to 32 characters other than line breaks, so an empty
        /// comment also fits it.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF181CommentParameterName")]
        [LocalizedDescription("KeyF181CommentParameterDescription")]
        [DefaultValue("Function key F181")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f181d")]
        public string KeyF181Comment { get; set; }

        /// <summary>
        /// Uses the same category key as every other member here, so a view grouped by category
        /// lists all these keys together.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF182ParameterName")]
        [LocalizedDescription("KeyF182ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f182e")]
        public OnOff KeyF182 { get; set; }

        /// <summary>
        /// The default text embeds the key number. When copying a block to add a key, change it
        /// together with the name, description and tag values.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF182CommentParameterName")]
        [LocalizedDescription("KeyF182CommentParameterDescription")]
        [DefaultValue("Function key F182")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f182d")]
        public string KeyF182Comment { get; set; }

        /// <summary>
        /// Tag "000f183e" differs from the comment's "000f183d" only in the last character. Copying
        /// a block without editing both leaves two properties with the same tag.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF183ParameterName")]
        [LocalizedDescription("KeyF183ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f183e")]
        public OnOff KeyF183 { get; set; }

        /// <summary>
        /// EditControl requests a text box to match the free-text string type. The switches carry
        /// no EditControl and rely on their OnOff type instead.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF183CommentParameterName")]
        [LocalizedDescription("KeyF183CommentParameterDescription")]
        [DefaultValue("Function key F183")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f183d")]
        public string KeyF183Comment { get; set; }

        /// <summary>
        /// The name and description attributes take key strings built from the property name
        /// followed by ParameterName or ParameterDescription.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF184ParameterName")]
        [LocalizedDescription("KeyF184ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f184e")]
        public OnOff KeyF184 { get; set; }

        /// <summary>
        /// The default "Function key F184" is 8+1+3+1+4 = 17 characters, inside the pattern's
        /// 32-character bound.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF184CommentParameterName")]
        [LocalizedDescription("KeyF184CommentParameterDescription")]
        [DefaultValue("Function key F184")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f184d")]
        public string KeyF184Comment { get; set; }

        /// <summary>
        /// Switch for F185, with default Off and a tag made of the key number followed by "e".
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF185ParameterName")]
        [LocalizedDescription("KeyF185ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f185e")]
        public OnOff KeyF185 { get; set; }

        /// <summary>
        /// Comment for F185. The 32-character bound lives only in the pattern attribute, and the
        /// auto-property setter itself accepts any string, including null.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF185CommentParameterName")]
        [LocalizedDescription("KeyF185CommentParameterDescription")]
        [DefaultValue("Function key F185")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f185d")]
        public string KeyF185Comment { get; set; }

        /// <summary>
        /// Switch for F186. Its value is typed as OnOff, unlike the free-text comment beside it.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF186ParameterName")]
        [LocalizedDescription("KeyF186ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f186e")]
        public OnOff KeyF186 { get; set; }

        /// <summary>
        /// Comment for F186. Null and the default text are different states, because nothing in
        /// this part copies the attribute value into the property.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF186CommentParameterName")]
        [LocalizedDescription("KeyF186CommentParameterDescription")]
        [DefaultValue("Function key F186")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f186d")]
        public string KeyF186Comment { get; set; }

        /// <summary>
        /// Switch for F187. No validation happens in this part, so any OnOff value can be assigned.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF187ParameterName")]
        [LocalizedDescription("KeyF187ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f187e")]
        public OnOff KeyF187 { get; set; }

        /// <summary>
        /// Comment for F187. Its name and description keys insert "Comment" between the key name
        /// and the ParameterName or ParameterDescription suffix.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF187CommentParameterName")]
        [LocalizedDescription("KeyF187CommentParameterDescription")]
        [DefaultValue("Function key F187")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f187d")]
        public string KeyF187Comment { get; set; }

        /// <summary>
        /// Switch for F188. Like every switch here, it carries no editor attribute and no text
        /// pattern.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF188ParameterName")]
        [LocalizedDescription("KeyF188ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f188e")]
        public OnOff KeyF188 { get; set; }

        /// <summary>
        /// Comment for F188. Its "d" tag distinguishes it from the switch's "e" tag for the same
        /// key number.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF188CommentParameterName")]
        [LocalizedDescription("KeyF188CommentParameterDescription")]
        [DefaultValue("Function key F188")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f188d")]
        public string KeyF188Comment { get; set; }

        /// <summary>
        /// Switch for F189. Its category, name and description keys follow the same scheme as its
        /// neighbours.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF189ParameterName")]
        [LocalizedDescription("KeyF189ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f189e")]
        public OnOff KeyF189 { get; set; }

        /// <summary>
        /// Comment for F189. The default text "Function key F189" is 17 characters long, as is
        /// every default here from F180 to F204.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF189CommentParameterName")]
        [LocalizedDescription("KeyF189CommentParameterDescription")]
        [DefaultValue("Function key F189")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f189d")]
        public string KeyF189Comment { get; set; }

        /// <summary>
        /// Switch for F190. The key number moves into the tag as digits, giving "000f190e".
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF190ParameterName")]
        [LocalizedDescription("KeyF190ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f190e")]
        public OnOff KeyF190 { get; set; }

        /// <summary>
        /// Comment for F190. Strings longer than 32 characters fall outside the declared pattern,
        /// but the property still stores them if assigned directly.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF190CommentParameterName")]
        [LocalizedDescription("KeyF190CommentParameterDescription")]
        [DefaultValue("Function key F190")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f190d")]
        public string KeyF190Comment { get; set; }

        /// <summary>
        /// Switch for F191. Its default is OnOff.Off, matching every other switch in this file.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF191ParameterName")]
        [LocalizedDescription("KeyF191ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f191e")]
        public OnOff KeyF191 { get; set; }

        /// <summary>
        /// Comment for F191. The property is paired with KeyF191 only through the shared key number
        /// in its name and tag.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF191CommentParameterName")]
        [LocalizedDescription("KeyF191CommentParameterDescription")]
        [DefaultValue("Function key F191")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f191d")]
        public string KeyF191Comment { get; set; }

        /// <summary>
        /// Switch for F192. Its tag keeps the same fixed prefix and the same "e" suffix as its
        /// neighbours.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF192ParameterName")]
        [LocalizedDescription("KeyF192ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f192e")]
        public OnOff KeyF192 { get; set; }

        /// <summary>
        /// Comment for F192. It uses the same text-box editor and 32-character pattern as every
        /// comment property here.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF192CommentParameterName")]
        [LocalizedDescription("KeyF192CommentParameterDescription")]
        [DefaultValue("Function key F192")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f192d")]
        public string KeyF192Comment { get; set; }

        /// <summary>
        /// Switch for F193. Renaming the property does not change its tag, so both must be edited
        /// together to stay consistent.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF193ParameterName")]
        [LocalizedDescription("KeyF193ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f193e")]
        public OnOff KeyF193 { get; set; }

        /// <summary>
        /// Comment for F193. The pattern allows zero characters, so an empty string satisfies it
        /// just as the default text does.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF193CommentParameterName")]
        [LocalizedDescription("KeyF193CommentParameterDescription")]
        [DefaultValue("Function key F193")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f193d")]
        public string KeyF193Comment { get; set; }

        /// <summary>
        /// Switch for F194, declared with the same attributes in the same order as the other
        /// switches.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF194ParameterName")]
        [LocalizedDescription("KeyF194ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f194e")]
        public OnOff KeyF194 { get; set; }

        /// <summary>
        /// Comment for F194. Its default text, name keys and tag all carry the number 194.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF194CommentParameterName")]
        [LocalizedDescription("KeyF194CommentParameterDescription")]
        [DefaultValue("Function key F194")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f194d")]
        public string KeyF194Comment { get; set; }

        /// <summary>
        /// Switch for F195. Only the digits inside the tag and the resource keys change from one
        /// block to the next.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF195ParameterName")]
        [LocalizedDescription("KeyF195ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f195e")]
        public OnOff KeyF195 { get; set; }

        /// <summary>
        /// Comment for F195. Line breaks are outside what "." matches, so a multi-line comment does
        /// not fit the pattern.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF195CommentParameterName")]
        [LocalizedDescription("KeyF195CommentParameterDescription")]
        [DefaultValue("Function key F195")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f195d")]
        public string KeyF195Comment { get; set; }

        /// <summary>
        /// Switch for F196. It belongs to the same FunctionKeysCategoryDisplayText group as all the
        /// members in this part.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF196ParameterName")]
        [LocalizedDescription("KeyF196ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f196e")]
        public OnOff KeyF196 { get; set; }

        /// <summary>
        /// Comment for F196. It starts as null, so reading it before anything assigns it returns
        /// null rather than the default text.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF196CommentParameterName")]
        [LocalizedDescription("KeyF196CommentParameterDescription")]
        [DefaultValue("Function key F196")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f196d")]
        public string KeyF196Comment { get; set; }

        /// <summary>
        /// Switch for F197, whose tag is "000f197e".
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF197ParameterName")]
        [LocalizedDescription("KeyF197ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f197e")]
        public OnOff KeyF197 { get; set; }

        /// <summary>
        /// Comment for F197, whose tag is "000f197d", the partner of the switch's tag.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF197CommentParameterName")]
        [LocalizedDescription("KeyF197CommentParameterDescription")]
        [DefaultValue("Function key F197")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f197d")]
        public string KeyF197Comment { get; set; }

        /// <summary>
        /// Switch for F198. Its DefaultValue is an OnOff member, so the default has the same type
        /// as the property.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF198ParameterName")]
        [LocalizedDescription("KeyF198ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f198e")]
        public OnOff KeyF198 { get; set; }

        /// <summary>
        /// Comment for F198. Its DefaultValue is a string, matching the property's string type.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF198CommentParameterName")]
        [LocalizedDescription("KeyF198CommentParameterDescription")]
        [DefaultValue("Function key F198")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f198d")]
        public string KeyF198Comment { get; set; }

        /// <summary>
        /// Switch for F199. It is the last key before the key numbers reach three digits starting
        /// with 2.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF199ParameterName")]
        [LocalizedDescription("KeyF199ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f199e")]
        public OnOff KeyF199 { get; set; }

        /// <summary>
        /// Comment for F199. It follows the same attribute set and order as every comment block.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF199CommentParameterName")]
        [LocalizedDescription("KeyF199CommentParameterDescription")]
        [DefaultValue("Function key F199")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f199d")]
        public string KeyF199Comment { get; set; }

        /// <summary>
        /// Switch for F200. Its tag digits run from 199 to 200 with the same fixed prefix.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF200ParameterName")]
        [LocalizedDescription("KeyF200ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f200e")]
        public OnOff KeyF200 { get; set; }

        /// <summary>
        /// Comment for F200. The default "Function key F200" is still 17 characters long.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF200CommentParameterName")]
        [LocalizedDescription("KeyF200CommentParameterDescription")]
        [DefaultValue("Function key F200")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f200d")]
        public string KeyF200Comment { get; set; }

        /// <summary>
        /// Switch for F201. Its default is Off, and its tag ends in "e".
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF201ParameterName")]
        [LocalizedDescription("KeyF201ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f201e")]
        public OnOff KeyF201 { get; set; }

        /// <summary>
        /// Comment for F201. It uses a text box bounded by the 32-character pattern, with the tag
        /// ending in "d".
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF201CommentParameterName")]
        [LocalizedDescription("KeyF201CommentParameterDescription")]
        [DefaultValue("Function key F201")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f201d")]
        public string KeyF201Comment { get; set; }

        /// <summary>
        /// Switch for F202. Its key names follow the pattern KeyF202ParameterName and
        /// KeyF202ParameterDescription.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF202ParameterName")]
        [LocalizedDescription("KeyF202ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f202e")]
        public OnOff KeyF202 { get; set; }

        /// <summary>
        /// Comment for F202. Its keys follow the pattern KeyF202CommentParameterName and
        /// KeyF202CommentParameterDescription.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF202CommentParameterName")]
        [LocalizedDescription("KeyF202CommentParameterDescription")]
        [DefaultValue("Function key F202")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f202d")]
        public string KeyF202Comment { get; set; }

        /// <summary>
        /// Switch for F203, with the usual category, default Off and an "e" tag.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF203ParameterName")]
        [LocalizedDescription("KeyF203ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f203e")]
        public OnOff KeyF203 { get; set; }

        /// <summary>
        /// Comment for F203, with the usual text-box editor, 32-character pattern and "d" tag.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF203CommentParameterName")]
        [LocalizedDescription("KeyF203CommentParameterDescription")]
        [DefaultValue("Function key F203")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f203d")]
        public string KeyF203Comment { get; set; }

        /// <summary>
        /// Switch for F204. This is the last key in this part that has both a switch and a comment.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF204ParameterName")]
        [LocalizedDescription("KeyF204ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f204e")]
        public OnOff KeyF204 { get; set; }

        /// <summary>
        /// Comment for F204. Its default text and tag carry 204, matching the switch above it.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF204CommentParameterName")]
        [LocalizedDescription("KeyF204CommentParameterDescription")]
        [DefaultValue("Function key F204")]
        [EditControl(EditControls.TextBox)]
        [TextControlSettings(".{0,32}")]
        [Tag("000f204d")]
        public string KeyF204Comment { get; set; }

        /// <summary>
        /// Switch for F205, with default Off and tag "000f205e". Its comment partner is not
        /// declared in this part of the class.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF205ParameterName")]
        [LocalizedDescription("KeyF205ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f205e")]
        public OnOff KeyF205 { get; set; }

        #endregion
    }
}
