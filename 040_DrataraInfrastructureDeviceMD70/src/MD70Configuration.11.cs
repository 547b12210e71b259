/*
 * Declares, as one part of the MD70 configuration class, the settings for function keys F205
 * through F230. The settings are described by attributes rather than code. Keys F206 to F230 each
 * come as a pair: an OnOff switch and a free-text comment of up to 32 characters. F205 appears
 * here only through its comment. Every property carries localization keys for category, name and
 * description, all under one function-keys category, plus a Tag string that identifies it. The
 * properties are plain auto-properties with no logic, so any defaulting, editing or checking
 * happens in the code that reads these attributes.
 */
using Dratara.Infrastructure.Utils;
using Dratara.Infrastructure.Data.Validation;
using System.Web;

namespace Dratara.Infrastructure.Device.MD70
{
    public partial class MD70Configuration : IConfiguration, IValidableObject
    {
        #region fkeys

        /// <summary>
        /// Unlike keys F206 to F230, key F205 has only its comment property in this region, with no
        /// paired switch. The System.ComponentModel DefaultValue attribute only records a default
        /// for tools and serializers to read. It never assigns the property, so the text given here
        /// is not an initializer.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF205CommentParameterName")]
        [LocalizedDescription("KeyF205CommentParameterDescription")]
        [System.ComponentModel.DefaultValue("Function key F205")]
        [EditControl(EditControls.SimpleTextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f205d")]
        public string KeyF205Comment { get; set; }

        /// <summary>
        /// Switches use the OnOff type with DefaultValue OnOff.Off and carry no EditControl or
        /// TextControlSettings attributes. Only the comment strings name a text box and a pattern.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF206ParameterName")]
        [LocalizedDescription("KeyF206ParameterDescription")]
        [System.ComponentModel.DefaultValue(OnOff.Off)]
        [Tag("000f206e")]
        public OnOff KeyF206 { get; set; }

        /// <summary>
        /// The pattern .{0,32} describes text of zero to 32 characters other than line breaks,
        /// since the dot does not match a newline. The default text Function key F206 has 17
        /// characters, so it fits with 15 to spare.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF206CommentParameterName")]
        [LocalizedDescription("KeyF206CommentParameterDescription")]
        [System.ComponentModel.DefaultValue("Function key F206")]
        [EditControl(EditControls.SimpleTextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f206d")]
        public string KeyF206Comment { get; set; }

        /// <summary>
        /// Tags follow one scheme: 000f, then the key number, then e for the switch or d for its
        /// comment, so F207 gives 000f207e and 000f207d. Every tag in this region is distinct, and
        /// a new key has to keep that.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF207ParameterName")]
        [LocalizedDescription("KeyF207ParameterDescription")]
        [System.ComponentModel.DefaultValue(OnOff.Off)]
        [Tag("000f207e")]
        public OnOff KeyF207 { get; set; }

        /// <summary>
        /// Comment properties pair a SimpleTextBox edit control with the text settings. The two
        /// false flags and the empty string passed last are identical on every comment here.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF207CommentParameterName")]
        [LocalizedDescription("KeyF207CommentParameterDescription")]
        [System.ComponentModel.DefaultValue("Function key F207")]
        [EditControl(EditControls.SimpleTextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f207d")]
        public string KeyF207Comment { get; set; }

        /// <summary>
        /// Localization keys are built from the property name: KeyF208ParameterName and
        /// KeyF208ParameterDescription for the switch, with Comment inserted for the text property.
        /// Renaming a property while keeping this pattern means changing all three localization
        /// attributes as well.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF208ParameterName")]
        [LocalizedDescription("KeyF208ParameterDescription")]
        [System.ComponentModel.DefaultValue(OnOff.Off)]
        [Tag("000f208e")]
        public OnOff KeyF208 { get; set; }

        /// <summary>
        /// All comment settings repeat one pattern, so changing the 32-character limit means
        /// editing each TextControlSettings attribute in the region, this one for F208 included.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF208CommentParameterName")]
        [LocalizedDescription("KeyF208CommentParameterDescription")]
        [System.ComponentModel.DefaultValue("Function key F208")]
        [EditControl(EditControls.SimpleTextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f208d")]
        public string KeyF208Comment { get; set; }

        /// <summary>
        /// Every property here shares the category key FunctionKeysCategoryDisplayText, so the
        /// whole F205 to F230 set resolves to the same category.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF209ParameterName")]
        [LocalizedDescription("KeyF209ParameterDescription")]
        [System.ComponentModel.DefaultValue(OnOff.Off)]
        [Tag("000f209e")]
        public OnOff KeyF209 { get; set; }

        /// <summary>
        /// Default comment texts differ only in the key number. Function key F209 mirrors the
        /// property name, so comments left at their defaults still tell keys apart.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF209CommentParameterName")]
        [LocalizedDescription("KeyF209CommentParameterDescription")]
        [System.ComponentModel.DefaultValue("Function key F209")]
        [EditControl(EditControls.SimpleTextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f209d")]
        public string KeyF209Comment { get; set; }

        /// <summary>
        /// The three-digit key number goes straight into the tags, giving 000f210e here and
        /// 000f210d for the comment below.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF210ParameterName")]
        [LocalizedDescription("KeyF210ParameterDescription")]
        [System.ComponentModel.DefaultValue(OnOff.Off)]
        [Tag("000f210e")]
        public OnOff KeyF210 { get; set; }

        /// <summary>
        /// Nothing in the setter checks length or null, so code can store any string. The
        /// 32-character limit exists only as attribute metadata.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF210CommentParameterName")]
        [LocalizedDescription("KeyF210CommentParameterDescription")]
        [System.ComponentModel.DefaultValue("Function key F210")]
        [EditControl(EditControls.SimpleTextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f210d")]
        public string KeyF210Comment { get; set; }

        /// <summary>
        /// KeyF211 defaults to OnOff.Off like every switch here, so a configuration built from
        /// these defaults lists all keys from F206 to F230 as off.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF211ParameterName")]
        [LocalizedDescription("KeyF211ParameterDescription")]
        [System.ComponentModel.DefaultValue(OnOff.Off)]
        [Tag("000f211e")]
        public OnOff KeyF211 { get; set; }

        /// <summary>
        /// Switch and comment are separate properties with no link in code, so turning KeyF211 off
        /// leaves this comment text unchanged.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF211CommentParameterName")]
        [LocalizedDescription("KeyF211CommentParameterDescription")]
        [System.ComponentModel.DefaultValue("Function key F211")]
        [EditControl(EditControls.SimpleTextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f211d")]
        public string KeyF211Comment { get; set; }

        /// <summary>
        /// The order switch then comment repeats for every key after F205, and KeyF212 continues it
        /// under tag 000f212e.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF212ParameterName")]
        [LocalizedDescription("KeyF212ParameterDescription")]
        [System.ComponentModel.DefaultValue(OnOff.Off)]
        [Tag("000f212e")]
        public OnOff KeyF212 { get; set; }

        /// <summary>
        /// The default comment for F212 takes 17 of the 32 characters the pattern allows.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF212CommentParameterName")]
        [LocalizedDescription("KeyF212CommentParameterDescription")]
        [System.ComponentModel.DefaultValue("Function key F212")]
        [EditControl(EditControls.SimpleTextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f212d")]
        public string KeyF212Comment { get; set; }

        /// <summary>
        /// No property in this region reads or writes another, so KeyF213 and its neighbours can be
        /// assigned in any order.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF213ParameterName")]
        [LocalizedDescription("KeyF213ParameterDescription")]
        [System.ComponentModel.DefaultValue(OnOff.Off)]
        [Tag("000f213e")]
        public OnOff KeyF213 { get; set; }

        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF213CommentParameterName")]
        [LocalizedDescription("KeyF213CommentParameterDescription")]
        [System.ComponentModel.DefaultValue("Function key F213")]
        [EditControl(EditControls.SimpleTextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f213d")]
        public string KeyF213Comment { get; set; }

        /// <summary>
        /// The switch for F214 has its own name and description keys, KeyF214ParameterName and
        /// KeyF214ParameterDescription, separate from those of its comment.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF214ParameterName")]
        [LocalizedDescription("KeyF214ParameterDescription")]
        [System.ComponentModel.DefaultValue(OnOff.Off)]
        [Tag("000f214e")]
        public OnOff KeyF214 { get; set; }

        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF214CommentParameterName")]
        [LocalizedDescription("KeyF214CommentParameterDescription")]
        [System.ComponentModel.DefaultValue("Function key F214")]
        [EditControl(EditControls.SimpleTextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f214d")]
        public string KeyF214Comment { get; set; }

        /// <summary>
        /// The description key KeyF215ParameterDescription has the same shape as the name key above
        /// it, with only the last word changed.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF215ParameterName")]
        [LocalizedDescription("KeyF215ParameterDescription")]
        [System.ComponentModel.DefaultValue(OnOff.Off)]
        [Tag("000f215e")]
        public OnOff KeyF215 { get; set; }

        /// <summary>
        /// The pattern's quantifier has a lower bound of zero, so an empty comment for F215 still
        /// fits it.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF215CommentParameterName")]
        [LocalizedDescription("KeyF215CommentParameterDescription")]
        [System.ComponentModel.DefaultValue("Function key F215")]
        [EditControl(EditControls.SimpleTextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f215d")]
        public string KeyF215Comment { get; set; }

        /// <summary>
        /// The tag 000f216e differs from the F215 switch tag only in the key-number digits.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF216ParameterName")]
        [LocalizedDescription("KeyF216ParameterDescription")]
        [System.ComponentModel.DefaultValue(OnOff.Off)]
        [Tag("000f216e")]
        public OnOff KeyF216 { get; set; }

        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF216CommentParameterName")]
        [LocalizedDescription("KeyF216CommentParameterDescription")]
        [System.ComponentModel.DefaultValue("Function key F216")]
        [EditControl(EditControls.SimpleTextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f216d")]
        public string KeyF216Comment { get; set; }

        /// <summary>
        /// KeyF217 is another independent OnOff switch with default Off and tag 000f217e.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF217ParameterName")]
        [LocalizedDescription("KeyF217ParameterDescription")]
        [System.ComponentModel.DefaultValue(OnOff.Off)]
        [Tag("000f217e")]
        public OnOff KeyF217 { get; set; }

        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF217CommentParameterName")]
        [LocalizedDescription("KeyF217CommentParameterDescription")]
        [System.ComponentModel.DefaultValue("Function key F217")]
        [EditControl(EditControls.SimpleTextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f217d")]
        public string KeyF217Comment { get; set; }

        /// <summary>
        /// As with the others, the DefaultValue of OnOff.Off on KeyF218 describes a default and
        /// does not set the property.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF218ParameterName")]
        [LocalizedDescription("KeyF218ParameterDescription")]
        [System.ComponentModel.DefaultValue(OnOff.Off)]
        [Tag("000f218e")]
        public OnOff KeyF218 { get; set; }

        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF218CommentParameterName")]
        [LocalizedDescription("KeyF218CommentParameterDescription")]
        [System.ComponentModel.DefaultValue("Function key F218")]
        [EditControl(EditControls.SimpleTextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f218d")]
        public string KeyF218Comment { get; set; }

        /// <summary>
        /// KeyF219 keeps the same category, name, description and tag pattern. Copying a neighbour
        /// and changing only the number reproduces the whole attribute set.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF219ParameterName")]
        [LocalizedDescription("KeyF219ParameterDescription")]
        [System.ComponentModel.DefaultValue(OnOff.Off)]
        [Tag("000f219e")]
        public OnOff KeyF219 { get; set; }

        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF219CommentParameterName")]
        [LocalizedDescription("KeyF219CommentParameterDescription")]
        [System.ComponentModel.DefaultValue("Function key F219")]
        [EditControl(EditControls.SimpleTextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f219d")]
        public string KeyF219Comment { get; set; }

        /// <summary>
        /// From F220 the key numbers enter the twenties. Tags such as 000f220e keep the same
        /// eight-character length as every other tag here.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF220ParameterName")]
        [LocalizedDescription("KeyF220ParameterDescription")]
        [System.ComponentModel.DefaultValue(OnOff.Off)]
        [Tag("000f220e")]
        public OnOff KeyF220 { get; set; }

        /// <summary>
        /// Comment for F220. Its default Function key F220 is again 17 characters long.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF220CommentParameterName")]
        [LocalizedDescription("KeyF220CommentParameterDescription")]
        [System.ComponentModel.DefaultValue("Function key F220")]
        [EditControl(EditControls.SimpleTextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f220d")]
        public string KeyF220Comment { get; set; }

        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF221ParameterName")]
        [LocalizedDescription("KeyF221ParameterDescription")]
        [System.ComponentModel.DefaultValue(OnOff.Off)]
        [Tag("000f221e")]
        public OnOff KeyF221 { get; set; }

        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF221CommentParameterName")]
        [LocalizedDescription("KeyF221CommentParameterDescription")]
        [System.ComponentModel.DefaultValue("Function key F221")]
        [EditControl(EditControls.SimpleTextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f221d")]
        public string KeyF221Comment { get; set; }

        /// <summary>
        /// KeyF222 follows the pattern, with 000f222e for the switch and 000f222d for the comment
        /// below.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF222ParameterName")]
        [LocalizedDescription("KeyF222ParameterDescription")]
        [System.ComponentModel.DefaultValue(OnOff.Off)]
        [Tag("000f222e")]
        public OnOff KeyF222 { get; set; }

        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF222CommentParameterName")]
        [LocalizedDescription("KeyF222CommentParameterDescription")]
        [System.ComponentModel.DefaultValue("Function key F222")]
        [EditControl(EditControls.SimpleTextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f222d")]
        public string KeyF222Comment { get; set; }

        /// <summary>
        /// The switch for F223 sits directly before its comment, matching the order used from F206
        /// onward.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF223ParameterName")]
        [LocalizedDescription("KeyF223ParameterDescription")]
        [System.ComponentModel.DefaultValue(OnOff.Off)]
        [Tag("000f223e")]
        public OnOff KeyF223 { get; set; }

        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF223CommentParameterName")]
        [LocalizedDescription("KeyF223CommentParameterDescription")]
        [System.ComponentModel.DefaultValue("Function key F223")]
        [EditControl(EditControls.SimpleTextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f223d")]
        public string KeyF223Comment { get; set; }

        /// <summary>
        /// Tag 000f224e ends in e, marking it as the switch half of the F224 pair.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF224ParameterName")]
        [LocalizedDescription("KeyF224ParameterDescription")]
        [System.ComponentModel.DefaultValue(OnOff.Off)]
        [Tag("000f224e")]
        public OnOff KeyF224 { get; set; }

        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF224CommentParameterName")]
        [LocalizedDescription("KeyF224CommentParameterDescription")]
        [System.ComponentModel.DefaultValue("Function key F224")]
        [EditControl(EditControls.SimpleTextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f224d")]
        public string KeyF224Comment { get; set; }

        /// <summary>
        /// KeyF225 adds no logic of its own. It only declares another attribute-described OnOff
        /// setting.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF225ParameterName")]
        [LocalizedDescription("KeyF225ParameterDescription")]
        [System.ComponentModel.DefaultValue(OnOff.Off)]
        [Tag("000f225e")]
        public OnOff KeyF225 { get; set; }

        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF225CommentParameterName")]
        [LocalizedDescription("KeyF225CommentParameterDescription")]
        [System.ComponentModel.DefaultValue("Function key F225")]
        [EditControl(EditControls.SimpleTextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f225d")]
        public string KeyF225Comment { get; set; }

        /// <summary>
        /// KeyF226 and its comment use the localization keys KeyF226ParameterName and
        /// KeyF226CommentParameterName respectively.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF226ParameterName")]
        [LocalizedDescription("KeyF226ParameterDescription")]
        [System.ComponentModel.DefaultValue(OnOff.Off)]
        [Tag("000f226e")]
        public OnOff KeyF226 { get; set; }

        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF226CommentParameterName")]
        [LocalizedDescription("KeyF226CommentParameterDescription")]
        [System.ComponentModel.DefaultValue("Function key F226")]
        [EditControl(EditControls.SimpleTextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f226d")]
        public string KeyF226Comment { get; set; }

        /// <summary>
        /// Like every switch here, KeyF227 has no text pattern attached.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF227ParameterName")]
        [LocalizedDescription("KeyF227ParameterDescription")]
        [System.ComponentModel.DefaultValue(OnOff.Off)]
        [Tag("000f227e")]
        public OnOff KeyF227 { get; set; }

        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF227CommentParameterName")]
        [LocalizedDescription("KeyF227CommentParameterDescription")]
        [System.ComponentModel.DefaultValue("Function key F227")]
        [EditControl(EditControls.SimpleTextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f227d")]
        public string KeyF227Comment { get; set; }

        /// <summary>
        /// KeyF228 starts at the default value its type gives it. The OnOff.Off here is only the
        /// default that tools report.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF228ParameterName")]
        [LocalizedDescription("KeyF228ParameterDescription")]
        [System.ComponentModel.DefaultValue(OnOff.Off)]
        [Tag("000f228e")]
        public OnOff KeyF228 { get; set; }

        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF228CommentParameterName")]
        [LocalizedDescription("KeyF228CommentParameterDescription")]
        [System.ComponentModel.DefaultValue("Function key F228")]
        [EditControl(EditControls.SimpleTextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f228d")]
        public string KeyF228Comment { get; set; }

        /// <summary>
        /// Tag 000f229e for the switch and 000f229d for the comment keep the F229 pair distinct
        /// from F228 and F230.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF229ParameterName")]
        [LocalizedDescription("KeyF229ParameterDescription")]
        [System.ComponentModel.DefaultValue(OnOff.Off)]
        [Tag("000f229e")]
        public OnOff KeyF229 { get; set; }

        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF229CommentParameterName")]
        [LocalizedDescription("KeyF229CommentParameterDescription")]
        [System.ComponentModel.DefaultValue("Function key F229")]
        [EditControl(EditControls.SimpleTextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f229d")]
        public string KeyF229Comment { get; set; }

        /// <summary>
        /// KeyF230 is the last switch in the region. Counting from F206, that makes 25 switches.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF230ParameterName")]
        [LocalizedDescription("KeyF230ParameterDescription")]
        [System.ComponentModel.DefaultValue(OnOff.Off)]
        [Tag("000f230e")]
        public OnOff KeyF230 { get; set; }

        /// <summary>
        /// KeyF230Comment closes the region. F205 through F230 give 26 comment properties, each
        /// with the same 32-character pattern and a tag ending in d.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF230CommentParameterName")]
        [LocalizedDescription("KeyF230CommentParameterDescription")]
        [System.ComponentModel.DefaultValue("Function key F230")]
        [EditControl(EditControls.SimpleTextBox)]
        [TextControlSettings(@".{0,32}", false, false, "")]
        [Tag("000f230d")]
        public string KeyF230Comment { get; set; }
        #endregion
    }
}
