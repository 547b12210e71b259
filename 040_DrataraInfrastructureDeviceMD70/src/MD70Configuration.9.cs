/*
 * Declares, as part of the MD70 configuration, settings for function keys F154 through F179 as
 * auto-properties that carry metadata only. Each key has a free-text comment. Every key from F155
 * on also has an OnOff switch. The attributes give the resource keys for localized category, name
 * and description, a declared default, and a Tag string. The comment entries also get an edit
 * control and a text pattern. The setters do no checking, so limits such as the 32-character
 * pattern are only declared here and hold only where that metadata is read.
 */
using System.ComponentModel;
using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Infrastructure.Device.MD70
{
    /// <summary>
    /// Represents MD70 device configuration.
    /// </summary>
    public partial class MD70Configuration : IConfiguration, IValidableObject
    {
        #region Function keys settings

        #region Key F154

        /// <summary>
        /// The region for F154 holds only this text property, with no OnOff switch beside it.
        /// DefaultValue from System.ComponentModel records "Function key F154" as metadata and does
        /// not assign it, so the auto-property starts as null unless it is set elsewhere.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF154CommentParameterName")]
        [LocalizedDescription("KeyF154CommentParameterDescription")]
        [DefaultValue("Function key F154")]
        [EditControl(EditControls.Edit)]
        [TextControlSettings(".{0,32}", false, false)]
        [Tag("000f154d")]
        public string KeyF154Comment { get; set; }

        #endregion

        #region Key F155

        /// <summary>
        /// The pattern .{0,32} describes zero to 32 characters, none of them a newline. For
        /// example, a 40-character comment exceeds it, but an empty one fits.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF155CommentParameterName")]
        [LocalizedDescription("KeyF155CommentParameterDescription")]
        [DefaultValue("Function key F155")]
        [EditControl(EditControls.Edit)]
        [TextControlSettings(".{0,32}", false, false)]
        [Tag("000f155d")]
        public string KeyF155Comment { get; set; }

        /// <summary>
        /// The switch has no EditControl or TextControlSettings attribute, only a declared default
        /// of OnOff.Off. Its Tag ends in "e", where the matching comment's Tag ends in "d".
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF155ParameterName")]
        [LocalizedDescription("KeyF155ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f155e")]
        public OnOff KeyF155 { get; set; }

        #endregion

        #region Key F156

        /// <summary>
        /// For each key the names, the resource keys and the Tag digits all carry the same number,
        /// here 156. A new key block must keep all three in step.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF156CommentParameterName")]
        [LocalizedDescription("KeyF156CommentParameterDescription")]
        [DefaultValue("Function key F156")]
        [EditControl(EditControls.Edit)]
        [TextControlSettings(".{0,32}", false, false)]
        [Tag("000f156d")]
        public string KeyF156Comment { get; set; }

        /// <summary>
        /// Changing DefaultValue here changes only the declared default. It does not change the
        /// value the property holds, because the setter is a plain auto-property.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF156ParameterName")]
        [LocalizedDescription("KeyF156ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f156e")]
        public OnOff KeyF156 { get; set; }

        #endregion

        #region Key F157

        /// <summary>
        /// The localized strings are looked up by these resource-key names, so renaming a key means
        /// renaming its entries as well, here KeyF157CommentParameterName and
        /// KeyF157CommentParameterDescription.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF157CommentParameterName")]
        [LocalizedDescription("KeyF157CommentParameterDescription")]
        [DefaultValue("Function key F157")]
        [EditControl(EditControls.Edit)]
        [TextControlSettings(".{0,32}", false, false)]
        [Tag("000f157d")]
        public string KeyF157Comment { get; set; }

        /// <summary>
        /// Shares the FunctionKeysCategoryDisplayText category with every other entry in this
        /// region, so all the key settings are grouped under one category.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF157ParameterName")]
        [LocalizedDescription("KeyF157ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f157e")]
        public OnOff KeyF157 { get; set; }

        #endregion

        #region Key F158

        /// <summary>
        /// The default text follows "Function key " plus the key number, here 158. That is 17
        /// characters, within the 32 the pattern describes.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF158CommentParameterName")]
        [LocalizedDescription("KeyF158CommentParameterDescription")]
        [DefaultValue("Function key F158")]
        [EditControl(EditControls.Edit)]
        [TextControlSettings(".{0,32}", false, false)]
        [Tag("000f158d")]
        public string KeyF158Comment { get; set; }

        /// <summary>
        /// Tag "000f158e" is built from "000f", the key number and the suffix "e", the same scheme
        /// that every switch in this region uses.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF158ParameterName")]
        [LocalizedDescription("KeyF158ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f158e")]
        public OnOff KeyF158 { get; set; }

        #endregion

        #region Key F159

        /// <summary>
        /// The comment is edited through EditControls.Edit. The two false arguments to
        /// TextControlSettings are passed through unchanged, and their meaning is set by that
        /// attribute.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF159CommentParameterName")]
        [LocalizedDescription("KeyF159CommentParameterDescription")]
        [DefaultValue("Function key F159")]
        [EditControl(EditControls.Edit)]
        [TextControlSettings(".{0,32}", false, false)]
        [Tag("000f159d")]
        public string KeyF159Comment { get; set; }

        /// <summary>
        /// The declared default is OnOff.Off. Because DefaultValue does not assign anything, the
        /// value an instance starts with is the enum's default, not this attribute.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF159ParameterName")]
        [LocalizedDescription("KeyF159ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f159e")]
        public OnOff KeyF159 { get; set; }

        #endregion

        #region Key F160

        /// <summary>
        /// F160's comment Tag "000f160d" differs from its switch Tag "000f160e" only in its last
        /// character.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF160CommentParameterName")]
        [LocalizedDescription("KeyF160CommentParameterDescription")]
        [DefaultValue("Function key F160")]
        [EditControl(EditControls.Edit)]
        [TextControlSettings(".{0,32}", false, false)]
        [Tag("000f160d")]
        public string KeyF160Comment { get; set; }

        /// <summary>
        /// A switch with the same shape as the switches for F155 to F179, differing only in its
        /// number.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF160ParameterName")]
        [LocalizedDescription("KeyF160ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f160e")]
        public OnOff KeyF160 { get; set; }

        #endregion

        #region Key F161

        /// <summary>
        /// The null initial value is outside what the pattern describes only if the reader treats
        /// null as text. Setting the declared default explicitly avoids that case.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF161CommentParameterName")]
        [LocalizedDescription("KeyF161CommentParameterDescription")]
        [DefaultValue("Function key F161")]
        [EditControl(EditControls.Edit)]
        [TextControlSettings(".{0,32}", false, false)]
        [Tag("000f161d")]
        public string KeyF161Comment { get; set; }

        /// <summary>
        /// The name, description and category come from resource keys rather than literal text, so
        /// the displayed wording can change without touching this declaration.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF161ParameterName")]
        [LocalizedDescription("KeyF161ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f161e")]
        public OnOff KeyF161 { get; set; }

        #endregion

        #region Key F162

        /// <summary>
        /// The limit of 32 counts characters, not bytes. A comment of 32 characters that lie
        /// outside ASCII still fits the pattern.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF162CommentParameterName")]
        [LocalizedDescription("KeyF162CommentParameterDescription")]
        [DefaultValue("Function key F162")]
        [EditControl(EditControls.Edit)]
        [TextControlSettings(".{0,32}", false, false)]
        [Tag("000f162d")]
        public string KeyF162Comment { get; set; }

        /// <summary>
        /// The switch for F162 is declared after its comment, as in every pair here. Nothing in
        /// this part depends on that order.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF162ParameterName")]
        [LocalizedDescription("KeyF162ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f162e")]
        public OnOff KeyF162 { get; set; }

        #endregion

        #region Key F163

        /// <summary>
        /// The default text "Function key F163" fits the pattern, because it has no newline and is
        /// under 32 characters.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF163CommentParameterName")]
        [LocalizedDescription("KeyF163CommentParameterDescription")]
        [DefaultValue("Function key F163")]
        [EditControl(EditControls.Edit)]
        [TextControlSettings(".{0,32}", false, false)]
        [Tag("000f163d")]
        public string KeyF163Comment { get; set; }

        /// <summary>
        /// The Tag "000f163e" pairs with the comment Tag "000f163d" above, so the two settings of
        /// one key stay recognizable as a pair.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF163ParameterName")]
        [LocalizedDescription("KeyF163ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f163e")]
        public OnOff KeyF163 { get; set; }

        #endregion

        #region Key F164

        /// <summary>
        /// The description resource key follows KeyF&lt;number&gt;CommentParameterDescription, here
        /// with 164, matching the name key.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF164CommentParameterName")]
        [LocalizedDescription("KeyF164CommentParameterDescription")]
        [DefaultValue("Function key F164")]
        [EditControl(EditControls.Edit)]
        [TextControlSettings(".{0,32}", false, false)]
        [Tag("000f164d")]
        public string KeyF164Comment { get; set; }

        /// <summary>
        /// Only two OnOff values are named in this part: Off is used as the default here, and no
        /// other member appears.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF164ParameterName")]
        [LocalizedDescription("KeyF164ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f164e")]
        public OnOff KeyF164 { get; set; }

        #endregion

        #region Key F165

        /// <summary>
        /// The text pattern is a plain string argument. A typo in it would not be caught when
        /// compiling, only where the pattern is used.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF165CommentParameterName")]
        [LocalizedDescription("KeyF165CommentParameterDescription")]
        [DefaultValue("Function key F165")]
        [EditControl(EditControls.Edit)]
        [TextControlSettings(".{0,32}", false, false)]
        [Tag("000f165d")]
        public string KeyF165Comment { get; set; }

        /// <summary>
        /// The declared default of Off matches every other switch in this region.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF165ParameterName")]
        [LocalizedDescription("KeyF165ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f165e")]
        public OnOff KeyF165 { get; set; }

        #endregion

        #region Key F166

        /// <summary>
        /// The edit control, the pattern and the default text are identical for all the comments
        /// here, so a change to one of them usually has to be made across every block.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF166CommentParameterName")]
        [LocalizedDescription("KeyF166CommentParameterDescription")]
        [DefaultValue("Function key F166")]
        [EditControl(EditControls.Edit)]
        [TextControlSettings(".{0,32}", false, false)]
        [Tag("000f166d")]
        public string KeyF166Comment { get; set; }

        /// <summary>
        /// The Tag "000f166e" follows the shared scheme. A copied block with unchanged digits would
        /// give two switches the same Tag.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF166ParameterName")]
        [LocalizedDescription("KeyF166ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f166e")]
        public OnOff KeyF166 { get; set; }

        #endregion

        #region Key F167

        /// <summary>
        /// The comment is stored exactly as set. Trimming or shortening, if any happens, is not
        /// done by this auto-property.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF167CommentParameterName")]
        [LocalizedDescription("KeyF167CommentParameterDescription")]
        [DefaultValue("Function key F167")]
        [EditControl(EditControls.Edit)]
        [TextControlSettings(".{0,32}", false, false)]
        [Tag("000f167d")]
        public string KeyF167Comment { get; set; }

        /// <summary>
        /// The name resource key KeyF167ParameterName has no "Comment" in it, which tells the
        /// switch's strings apart from the comment's.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF167ParameterName")]
        [LocalizedDescription("KeyF167ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f167e")]
        public OnOff KeyF167 { get; set; }

        #endregion

        #region Key F168

        /// <summary>
        /// The comment default text carries the same number as the Tag digits, 168 in both
        /// "Function key F168" and "000f168d".
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF168CommentParameterName")]
        [LocalizedDescription("KeyF168CommentParameterDescription")]
        [DefaultValue("Function key F168")]
        [EditControl(EditControls.Edit)]
        [TextControlSettings(".{0,32}", false, false)]
        [Tag("000f168d")]
        public string KeyF168Comment { get; set; }

        /// <summary>
        /// The switch for F168 has the same attribute set and the same order as its neighbours:
        /// category, name, description, default, then Tag.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF168ParameterName")]
        [LocalizedDescription("KeyF168ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f168e")]
        public OnOff KeyF168 { get; set; }

        #endregion

        #region Key F169

        /// <summary>
        /// A comment of exactly 32 characters is the longest the pattern describes. A 33rd
        /// character would go past it.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF169CommentParameterName")]
        [LocalizedDescription("KeyF169CommentParameterDescription")]
        [DefaultValue("Function key F169")]
        [EditControl(EditControls.Edit)]
        [TextControlSettings(".{0,32}", false, false)]
        [Tag("000f169d")]
        public string KeyF169Comment { get; set; }

        /// <summary>
        /// Because OnOff is an enum, assigning any integer cast to it compiles, and the setter does
        /// not restrict the property to Off or any other named member.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF169ParameterName")]
        [LocalizedDescription("KeyF169ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f169e")]
        public OnOff KeyF169 { get; set; }

        #endregion

        #region Key F170

        /// <summary>
        /// F170's comment uses the resource keys KeyF170CommentParameterName and
        /// KeyF170CommentParameterDescription.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF170CommentParameterName")]
        [LocalizedDescription("KeyF170CommentParameterDescription")]
        [DefaultValue("Function key F170")]
        [EditControl(EditControls.Edit)]
        [TextControlSettings(".{0,32}", false, false)]
        [Tag("000f170d")]
        public string KeyF170Comment { get; set; }

        /// <summary>
        /// The Tag "000f170e" ends with the same "e" suffix as every switch.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF170ParameterName")]
        [LocalizedDescription("KeyF170ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f170e")]
        public OnOff KeyF170 { get; set; }

        #endregion

        #region Key F171

        /// <summary>
        /// The pattern's dot excludes newline characters, so a comment with a line break would not
        /// fit it even when it is short.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF171CommentParameterName")]
        [LocalizedDescription("KeyF171CommentParameterDescription")]
        [DefaultValue("Function key F171")]
        [EditControl(EditControls.Edit)]
        [TextControlSettings(".{0,32}", false, false)]
        [Tag("000f171d")]
        public string KeyF171Comment { get; set; }

        /// <summary>
        /// This setting is independent of the F171 comment above it. The two share only a number,
        /// and neither property reads the other.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF171ParameterName")]
        [LocalizedDescription("KeyF171ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f171e")]
        public OnOff KeyF171 { get; set; }

        #endregion

        #region Key F172

        /// <summary>
        /// The category key FunctionKeysCategoryDisplayText is shared here too, so moving this
        /// entry to another group means changing only this attribute.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF172CommentParameterName")]
        [LocalizedDescription("KeyF172CommentParameterDescription")]
        [DefaultValue("Function key F172")]
        [EditControl(EditControls.Edit)]
        [TextControlSettings(".{0,32}", false, false)]
        [Tag("000f172d")]
        public string KeyF172Comment { get; set; }

        /// <summary>
        /// The Tag "000f172e" keeps the shared four-character prefix "000f" in front of the key
        /// number.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF172ParameterName")]
        [LocalizedDescription("KeyF172ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f172e")]
        public OnOff KeyF172 { get; set; }

        #endregion

        #region Key F173

        /// <summary>
        /// The default text "Function key F173" is declared metadata. Objects created with new have
        /// whatever value this property is given, not this text, unless something applies the
        /// declared default.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF173CommentParameterName")]
        [LocalizedDescription("KeyF173CommentParameterDescription")]
        [DefaultValue("Function key F173")]
        [EditControl(EditControls.Edit)]
        [TextControlSettings(".{0,32}", false, false)]
        [Tag("000f173d")]
        public string KeyF173Comment { get; set; }

        /// <summary>
        /// Switch for F173, with the declared default Off.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF173ParameterName")]
        [LocalizedDescription("KeyF173ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f173e")]
        public OnOff KeyF173 { get; set; }

        #endregion

        #region Key F174

        /// <summary>
        /// F174's comment Tag "000f174d" ends in "d" like every comment Tag.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF174CommentParameterName")]
        [LocalizedDescription("KeyF174CommentParameterDescription")]
        [DefaultValue("Function key F174")]
        [EditControl(EditControls.Edit)]
        [TextControlSettings(".{0,32}", false, false)]
        [Tag("000f174d")]
        public string KeyF174Comment { get; set; }

        /// <summary>
        /// The description key KeyF174ParameterDescription is looked up separately from the name
        /// key, so each needs its own resource entry.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF174ParameterName")]
        [LocalizedDescription("KeyF174ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f174e")]
        public OnOff KeyF174 { get; set; }

        #endregion

        #region Key F175

        /// <summary>
        /// The comment uses the same TextControlSettings arguments as every other key: the pattern
        /// .{0,32}, then false and false.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF175CommentParameterName")]
        [LocalizedDescription("KeyF175CommentParameterDescription")]
        [DefaultValue("Function key F175")]
        [EditControl(EditControls.Edit)]
        [TextControlSettings(".{0,32}", false, false)]
        [Tag("000f175d")]
        public string KeyF175Comment { get; set; }

        /// <summary>
        /// The Tag "000f175e" pairs with "000f175d" on the F175 comment.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF175ParameterName")]
        [LocalizedDescription("KeyF175ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f175e")]
        public OnOff KeyF175 { get; set; }

        #endregion

        #region Key F176

        /// <summary>
        /// Assigning null is allowed by the property. Whether null is treated as empty text depends
        /// on the code that reads it.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF176CommentParameterName")]
        [LocalizedDescription("KeyF176CommentParameterDescription")]
        [DefaultValue("Function key F176")]
        [EditControl(EditControls.Edit)]
        [TextControlSettings(".{0,32}", false, false)]
        [Tag("000f176d")]
        public string KeyF176Comment { get; set; }

        /// <summary>
        /// Switch for F176. It has no EditControl attribute, so the control it is shown with is not
        /// chosen here.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF176ParameterName")]
        [LocalizedDescription("KeyF176ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f176e")]
        public OnOff KeyF176 { get; set; }

        #endregion

        #region Key F177

        /// <summary>
        /// F177's name key KeyF177CommentParameterName keeps the shared naming scheme with the
        /// number in the middle.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF177CommentParameterName")]
        [LocalizedDescription("KeyF177CommentParameterDescription")]
        [DefaultValue("Function key F177")]
        [EditControl(EditControls.Edit)]
        [TextControlSettings(".{0,32}", false, false)]
        [Tag("000f177d")]
        public string KeyF177Comment { get; set; }

        /// <summary>
        /// The declared default of Off and the Tag "000f177e" follow the same scheme as the other
        /// switches.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF177ParameterName")]
        [LocalizedDescription("KeyF177ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f177e")]
        public OnOff KeyF177 { get; set; }

        #endregion

        #region Key F178

        /// <summary>
        /// F178's comment is one of 26 comment properties in this region, F154 through F179, and
        /// all of them share the same pattern.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF178CommentParameterName")]
        [LocalizedDescription("KeyF178CommentParameterDescription")]
        [DefaultValue("Function key F178")]
        [EditControl(EditControls.Edit)]
        [TextControlSettings(".{0,32}", false, false)]
        [Tag("000f178d")]
        public string KeyF178Comment { get; set; }

        /// <summary>
        /// F178's switch is one of 25 switches here, F155 through F179, because F154 has none.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF178ParameterName")]
        [LocalizedDescription("KeyF178ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f178e")]
        public OnOff KeyF178 { get; set; }

        #endregion

        #region Key F179

        /// <summary>
        /// F179 is the last key declared in this part. Its comment uses the Tag "000f179d" and the
        /// default text "Function key F179".
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF179CommentParameterName")]
        [LocalizedDescription("KeyF179CommentParameterDescription")]
        [DefaultValue("Function key F179")]
        [EditControl(EditControls.Edit)]
        [TextControlSettings(".{0,32}", false, false)]
        [Tag("000f179d")]
        public string KeyF179Comment { get; set; }

        /// <summary>
        /// The final switch, with the Tag "000f179e" and the default Off, closes the function key
        /// region and the class body.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF179ParameterName")]
        [LocalizedDescription("KeyF179ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("000f179e")]
        public OnOff KeyF179 { get; set; }

        #endregion

        #endregion
    }
}
