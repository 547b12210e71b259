/*
 * Declares part of the MD70 device settings as plain auto-properties whose behaviour is carried
 * entirely by attributes. Each property has a localized category, name and description key, a
 * default value, an eight-character Tag string and, for most of them, an edit control with range
 * or pattern settings. The category keys split them into four groups: MIFARE DESFire card access,
 * a QR key, free-text comments for device objects and displays, and comments for inputs IN1 to
 * IN24. Nothing in this part reads the attributes or the values, and the properties share no state
 * and need no call order.
 */
using Dratara.Infrastructure.Device.RSCP.Mifare;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.Web;
using System.Windows.Forms;
using System.Xml.Serialization;
using Dratara.Infrastructure.Cryptography;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils;

namespace Dratara.Infrastructure.Device.MD70
{
    public partial class MD70Configuration : IConfiguration, IValidableObject
    {
        #region MifareDesfire category

        /// <summary>
        /// The range settings pass 0 and 31 as their first two arguments, which gives 32 whole
        /// values. The declared default of 0 sits at the low end and matches what an int
        /// auto-property holds before any assignment, since the declaration has no initializer.
        /// Grouping comes from the LocalizedCategory key, not from the surrounding region, so
        /// moving a property between groups means changing that key.
        /// </summary>
        [LocalizedCategory("MifareDesfireCategoryDisplayText"),
            LocalizedName("MDFieldIDParameterName"),
            LocalizedDescription("MDFieldIDParameterDescription"),
            DefaultValue(0),
            EditControl(EditControls.NumericRange),

            RangeControlSettings(0, 31, false, 1, "", false, 0, false, ""),
            Tag("00000052")]
        public int MDFieldID { get; set; }

        /// <summary>
        /// Bounded by 0 and 13 like MDKeyNumberMain below, which is 14 possible values. Keeping the
        /// two ranges equal keeps both key-number settings on the same scale.
        /// </summary>
        [LocalizedCategory("MifareDesfireCategoryDisplayText"),
            LocalizedName("MDKeyNumberParameterName"),
            LocalizedDescription("MDKeyNumberParameterDescription"),
            DefaultValue(0),
            EditControl(EditControls.NumericRange),
            RangeControlSettings(0, 13, false, 1, "", false, 0, false, ""),
            Tag("00000056")]
        public int MDKeyNumber { get; set; }

        /// <summary>
        /// Unlike the integer settings, this property has no EditControl or range attribute. Only
        /// the enum type limits its values, and the attributes name the Plain member as the
        /// default.
        /// </summary>
        [LocalizedCategory("MifareDesfireCategoryDisplayText"),
            LocalizedName("MDCommunicationProtectionLevelParameterName"),
            LocalizedDescription("MDCommunicationProtectionLevelParameterDescription"),
            DefaultValue(MifareDesfireCommunicationProtectionLevel.Plain),
            Tag("00000057")]
        public MifareDesfireCommunicationProtectionLevel MDCommunicationProtectionLevel { get; set; }

        /// <summary>
        /// Tags in this group are fixed strings and do not follow declaration order. Here 00000061
        /// sits between 00000057 and 00000058, so reordering or inserting properties must not
        /// renumber the existing tags. Shares the 0 to 13 bounds with MDKeyNumber.
        /// </summary>
        [LocalizedCategory("MifareDesfireCategoryDisplayText"),
            LocalizedName("MDKeyNumberMainParameterName"),
            LocalizedDescription("MDKeyNumberMainParameterDescription"),
            DefaultValue(0),
            EditControl(EditControls.NumericRange),
            RangeControlSettings(0, 13, false, 1, "", false, 0, false, ""),
            Tag("00000061")]
        public int MDKeyNumberMain { get; set; }

        /// <summary>
        /// default(MifareDesfireKeyType) is whichever enum member has the underlying value 0. If
        /// the enum's numbering changes, this default follows the value 0 and not a particular
        /// member name.
        /// </summary>
        [LocalizedCategory("MifareDesfireCategoryDisplayText"),
            LocalizedName("MDKeyTypeParameterName"),
            LocalizedDescription("MDKeyTypeParameterDescription"),
            DefaultValue(default(MifareDesfireKeyType)),
            Tag("00000058")]
        public MifareDesfireKeyType MDKeyType { get; set; }

        /// <summary>
        /// The pattern asks for 32 hexadecimal digits in either case, which is 16 bytes when each
        /// pair of digits forms one byte. For example, a key written as 32 characters of 0-9 and
        /// A-F fits, while 30 characters or a letter such as G does not. The value is shown through
        /// a password-style text control rather than plain text.
        /// </summary>
        [LocalizedCategory("MifareDesfireCategoryDisplayText"),
            LocalizedName("MDKeyParameterName"),
                    LocalizedDescription("MDKeyParameterDescription"),
            DefaultValue(""),
            EditControl(EditControls.TextPassword),
            PasswordControlSettings(@"[0-9a-fA-F]{32}", true, "unknown", true),
            Tag("00000059")]
        public string MDKey { get; set; }

        #endregion MifareDesfire category

        #region QRCode category

        /// <summary>
        /// The pattern asks for 16 hexadecimal digits, which is 8 bytes when two digits make one
        /// byte and half the length of MDKey's pattern. The Tag comes from the same digits-only
        /// form as the card settings, not from the letter-based form used by the comment
        /// properties.
        /// </summary>
        [LocalizedCategory("QRCodeCategoryDisplayText"),
            LocalizedName("QRKeyParameterName"),
            LocalizedDescription("QRKeyParameterDescription"),
            DefaultValue(""),
            EditControl(EditControls.TextPassword),
            PasswordControlSettings(@"[0-9a-fA-F]{16}", true, "unknown", true),
            Tag("00010008")]
        public string QRKey { get; set; }

        #endregion QRCode category

        #region Comments category

        /// <summary>
        /// Every comment property uses the pattern .{0,32}, which allows at most 32 characters
        /// other than line breaks. The default "MD70" is 4 characters, well inside that limit. This
        /// string is declared without an initializer, so a fresh instance holds null rather than
        /// "MD70" until something assigns it.
        /// </summary>
        [LocalizedCategory("CommentsCategoryDisplayText"),
        LocalizedName("DevObject1CommentParameterName"),
        LocalizedDescription("DevObject1CommentParameterDescription"),
        DefaultValue("MD70"),
        EditControl(EditControls.Text),
        TextControlSettings(@".{0,32}", false, false, ""),
        Tag("0000devc")]
        public string DevObject1Comment { get; set; }

        /// <summary>
        /// The default "KBD" is 3 characters. The Tag 0000kbdc follows the same padded form as the
        /// device comment, with zeros in front so the string is always 8 characters.
        /// </summary>
        [LocalizedCategory("CommentsCategoryDisplayText"),
        LocalizedName("KbdObject1CommentParameterName"),
        LocalizedDescription("KbdObject1CommentParameterDescription"),
        DefaultValue("KBD"),
        EditControl(EditControls.Text),
        TextControlSettings(@".{0,32}", false, false, ""),
        Tag("0000kbdc")]
        public string KbdObject1Comment { get; set; }

        /// <summary>
        /// The default "CDI" is 3 characters, and the Tag 0000cdic keeps the same 8-character
        /// padded form. Each Tag string in this part is distinct, so a new property needs a value
        /// not already used here.
        /// </summary>
        [LocalizedCategory("CommentsCategoryDisplayText"),
        LocalizedName("CdiObject1CommentParameterName"),
        LocalizedDescription("CdiObject1CommentParameterDescription"),
        DefaultValue("CDI"),
        EditControl(EditControls.Text),
        TextControlSettings(@".{0,32}", false, false, ""),
        Tag("0000cdic")]
        public string CdiObject1Comment { get; set; }

        /// <summary>
        /// The default "LCD1 (fleeting 1x30)" is 20 characters, which fits the 32-character pattern
        /// with 12 to spare. The Tag uses three leading zeros because the letter part is five
        /// characters long.
        /// </summary>
        [LocalizedCategory("CommentsCategoryDisplayText"),
        LocalizedName("Lcd1CommentParameterName"),
        LocalizedDescription("Lcd1CommentParameterDescription"),
        DefaultValue("LCD1 (fleeting 1x30)"),
        EditControl(EditControls.Text),
        TextControlSettings(@".{0,32}", false, false, ""),
        Tag("000lcd1c")]
        public string Lcd1Comment { get; set; }

        /// <summary>
        /// At 27 characters, "LCD2 (fullscreen mode 4x20)" is the longest default among the
        /// comments. That leaves 5 characters of room under the .{0,32} limit if the default text
        /// is ever extended.
        /// </summary>
        [LocalizedCategory("CommentsCategoryDisplayText"),
        LocalizedName("Lcd2CommentParameterName"),
        LocalizedDescription("Lcd2CommentParameterDescription"),
        DefaultValue("LCD2 (fullscreen mode 4x20)"),
        EditControl(EditControls.Text),
        TextControlSettings(@".{0,32}", false, false, ""),
        Tag("000lcd2c")]
        public string Lcd2Comment { get; set; }

        /// <summary>
        /// The default "LCD3 (widget 4x30)" is 18 characters. The Tag 000lcd3c keeps the display
        /// number in the same position as the other display tags.
        /// </summary>
        [LocalizedCategory("CommentsCategoryDisplayText"),
        LocalizedName("Lcd3CommentParameterName"),
        LocalizedDescription("Lcd3CommentParameterDescription"),
        DefaultValue("LCD3 (widget 4x30)"),
        EditControl(EditControls.Text),
        TextControlSettings(@".{0,32}", false, false, ""),
        Tag("000lcd3c")]
        public string Lcd3Comment { get; set; }

        /// <summary>
        /// The default "LCD4 (widget 6x30)" is also 18 characters. Only the number inside the Tag
        /// changes from the neighbouring display entries.
        /// </summary>
        [LocalizedCategory("CommentsCategoryDisplayText"),
        LocalizedName("Lcd4CommentParameterName"),
        LocalizedDescription("Lcd4CommentParameterDescription"),
        DefaultValue("LCD4 (widget 6x30)"),
        EditControl(EditControls.Text),
        TextControlSettings(@".{0,32}", false, false, ""),
        Tag("000lcd4c")]
        public string Lcd4Comment { get; set; }

        /// <summary>
        /// The default "LCD5 (widget 1x30)" is 18 characters as well. This is the last display
        /// comment whose Tag follows the 000lcdNc form.
        /// </summary>
        [LocalizedCategory("CommentsCategoryDisplayText"),
        LocalizedName("Lcd5CommentParameterName"),
        LocalizedDescription("Lcd5CommentParameterDescription"),
        DefaultValue("LCD5 (widget 1x30)"),
        EditControl(EditControls.Text),
        TextControlSettings(@".{0,32}", false, false, ""),
        Tag("000lcd5c")]
        public string Lcd5Comment { get; set; }

        /// <summary>
        /// This Tag is digits-only (00010025), unlike the letter form used for LCD1 to LCD5. A
        /// display's Tag therefore cannot be derived from its name and has to be copied exactly as
        /// written. The default "LCD6" is 4 characters.
        /// </summary>
        [LocalizedCategory("CommentsCategoryDisplayText"),
        LocalizedName("Lcd6CommentParameterName"),
        LocalizedDescription("Lcd6CommentParameterDescription"),
        DefaultValue("LCD6"),
        EditControl(EditControls.Text),
        TextControlSettings(@".{0,32}", false, false, ""),
        Tag("00010025")]
        public string Lcd6Comment { get; set; }

        #endregion Comments category

        #region Input Comments category

        /// <summary>
        /// Each input n from 1 to 24 follows one scheme: the name keys use InpObjectn, the default
        /// is "Input INn" and the Tag is "000in" plus n as two digits plus "c". For example, n = 1
        /// gives "Input IN1" and 000in01c. The two-digit padding is what keeps every input Tag at 8
        /// characters.
        /// </summary>
        [LocalizedCategory("InputCommentsCategoryDisplayText"),
        LocalizedName("InpObject1CommentParameterName"),
        LocalizedDescription("InpObject1CommentParameterDescription"),
        DefaultValue("Input IN1"),
        EditControl(EditControls.Text),
        TextControlSettings(@".{0,32}", false, false, ""),
        Tag("000in01c")]
        public string InpObject1Comment { get; set; }

        [LocalizedCategory("InputCommentsCategoryDisplayText"),
        LocalizedName("InpObject2CommentParameterName"),
        LocalizedDescription("InpObject2CommentParameterDescription"),
        DefaultValue("Input IN2"),
        EditControl(EditControls.Text),
        TextControlSettings(@".{0,32}", false, false, ""),
        Tag("000in02c")]
        public string InpObject2Comment { get; set; }

        [LocalizedCategory("InputCommentsCategoryDisplayText"),
        LocalizedName("InpObject3CommentParameterName"),
        LocalizedDescription("InpObject3CommentParameterDescription"),
        DefaultValue("Input IN3"),
        EditControl(EditControls.Text),
        TextControlSettings(@".{0,32}", false, false, ""),
        Tag("000in03c")]
        public string InpObject3Comment { get; set; }

        [LocalizedCategory("InputCommentsCategoryDisplayText"),
        LocalizedName("InpObject4CommentParameterName"),
        LocalizedDescription("InpObject4CommentParameterDescription"),
        DefaultValue("Input IN4"),
        EditControl(EditControls.Text),
        TextControlSettings(@".{0,32}", false, false, ""),
        Tag("000in04c")]
        public string InpObject4Comment { get; set; }

        /// <summary>
        /// Input 5 traced through the scheme gives the default "Input IN5" and the Tag 000in05c.
        /// The leading zero in 05 is needed to keep the 8-character length.
        /// </summary>
        [LocalizedCategory("InputCommentsCategoryDisplayText"),
        LocalizedName("InpObject5CommentParameterName"),
        LocalizedDescription("InpObject5CommentParameterDescription"),
        DefaultValue("Input IN5"),
        EditControl(EditControls.Text),
        TextControlSettings(@".{0,32}", false, false, ""),
        Tag("000in05c")]
        public string InpObject5Comment { get; set; }

        [LocalizedCategory("InputCommentsCategoryDisplayText"),
        LocalizedName("InpObject6CommentParameterName"),
        LocalizedDescription("InpObject6CommentParameterDescription"),
        DefaultValue("Input IN6"),
        EditControl(EditControls.Text),
        TextControlSettings(@".{0,32}", false, false, ""),
        Tag("000in06c")]
        public string InpObject6Comment { get; set; }

        [LocalizedCategory("InputCommentsCategoryDisplayText"),
        LocalizedName("InpObject7CommentParameterName"),
        LocalizedDescription("InpObject7CommentParameterDescription"),
        DefaultValue("Input IN7"),
        EditControl(EditControls.Text),
        TextControlSettings(@".{0,32}", false, false, ""),
        Tag("000in07c")]
        public string InpObject7Comment { get; set; }

        [LocalizedCategory("InputCommentsCategoryDisplayText"),
        LocalizedName("InpObject8CommentParameterName"),
        LocalizedDescription("InpObject8CommentParameterDescription"),
        DefaultValue("Input IN8"),
        EditControl(EditControls.Text),
        TextControlSettings(@".{0,32}", false, false, ""),
        Tag("000in08c")]
        public string InpObject8Comment { get; set; }

        [LocalizedCategory("InputCommentsCategoryDisplayText"),
        LocalizedName("InpObject9CommentParameterName"),
        LocalizedDescription("InpObject9CommentParameterDescription"),
        DefaultValue("Input IN9"),
        EditControl(EditControls.Text),
        TextControlSettings(@".{0,32}", false, false, ""),
        Tag("000in09c")]
        public string InpObject9Comment { get; set; }

        /// <summary>
        /// This is the first input with a two-digit number. No padding is needed, so the Tag is
        /// 000in10c, and the default "Input IN10" grows to 10 characters, still far below the
        /// 32-character limit.
        /// </summary>
        [LocalizedCategory("InputCommentsCategoryDisplayText"),
        LocalizedName("InpObject10CommentParameterName"),
        LocalizedDescription("InpObject10CommentParameterDescription"),
        DefaultValue("Input IN10"),
        EditControl(EditControls.Text),
        TextControlSettings(@".{0,32}", false, false, ""),
        Tag("000in10c")]
        public string InpObject10Comment { get; set; }

        [LocalizedCategory("InputCommentsCategoryDisplayText"),
        LocalizedName("InpObject11CommentParameterName"),
        LocalizedDescription("InpObject11CommentParameterDescription"),
        DefaultValue("Input IN11"),
        EditControl(EditControls.Text),
        TextControlSettings(@".{0,32}", false, false, ""),
        Tag("000in11c")]
        public string InpObject11Comment { get; set; }

        [LocalizedCategory("InputCommentsCategoryDisplayText"),
        LocalizedName("InpObject12CommentParameterName"),
        LocalizedDescription("InpObject12CommentParameterDescription"),
        DefaultValue("Input IN12"),
        EditControl(EditControls.Text),
        TextControlSettings(@".{0,32}", false, false, ""),
        Tag("000in12c")]
        public string InpObject12Comment { get; set; }

        [LocalizedCategory("InputCommentsCategoryDisplayText"),
        LocalizedName("InpObject13CommentParameterName"),
        LocalizedDescription("InpObject13CommentParameterDescription"),
        DefaultValue("Input IN13"),
        EditControl(EditControls.Text),
        TextControlSettings(@".{0,32}", false, false, ""),
        Tag("000in13c")]
        public string InpObject13Comment { get; set; }

        [LocalizedCategory("InputCommentsCategoryDisplayText"),
        LocalizedName("InpObject14CommentParameterName"),
        LocalizedDescription("InpObject14CommentParameterDescription"),
        DefaultValue("Input IN14"),
        EditControl(EditControls.Text),
        TextControlSettings(@".{0,32}", false, false, ""),
        Tag("000in14c")]
        public string InpObject14Comment { get; set; }

        [LocalizedCategory("InputCommentsCategoryDisplayText"),
        LocalizedName("InpObject15CommentParameterName"),
        LocalizedDescription("InpObject15CommentParameterDescription"),
        DefaultValue("Input IN15"),
        EditControl(EditControls.Text),
        TextControlSettings(@".{0,32}", false, false, ""),
        Tag("000in15c")]
        public string InpObject15Comment { get; set; }

        [LocalizedCategory("InputCommentsCategoryDisplayText"),
        LocalizedName("InpObject16CommentParameterName"),
        LocalizedDescription("InpObject16CommentParameterDescription"),
        DefaultValue("Input IN16"),
        EditControl(EditControls.Text),
        TextControlSettings(@".{0,32}", false, false, ""),
        Tag("000in16c")]
        public string InpObject16Comment { get; set; }

        /// <summary>
        /// Input 17 gives the default "Input IN17" and the Tag 000in17c. Its localized keys use the
        /// same InpObject17 stem as the property name, so a rename has to change the resource keys
        /// as well.
        /// </summary>
        [LocalizedCategory("InputCommentsCategoryDisplayText"),
        LocalizedName("InpObject17CommentParameterName"),
        LocalizedDescription("InpObject17CommentParameterDescription"),
        DefaultValue("Input IN17"),
        EditControl(EditControls.Text),
        TextControlSettings(@".{0,32}", false, false, ""),
        Tag("000in17c")]
        public string InpObject17Comment { get; set; }

        [LocalizedCategory("InputCommentsCategoryDisplayText"),
        LocalizedName("InpObject18CommentParameterName"),
        LocalizedDescription("InpObject18CommentParameterDescription"),
        DefaultValue("Input IN18"),
        EditControl(EditControls.Text),
        TextControlSettings(@".{0,32}", false, false, ""),
        Tag("000in18c")]
        public string InpObject18Comment { get; set; }

        [LocalizedCategory("InputCommentsCategoryDisplayText"),
        LocalizedName("InpObject19CommentParameterName"),
        LocalizedDescription("InpObject19CommentParameterDescription"),
        DefaultValue("Input IN19"),
        EditControl(EditControls.Text),
        TextControlSettings(@".{0,32}", false, false, ""),
        Tag("000in19c")]
        public string InpObject19Comment { get; set; }

        [LocalizedCategory("InputCommentsCategoryDisplayText"),
        LocalizedName("InpObject20CommentParameterName"),
        LocalizedDescription("InpObject20CommentParameterDescription"),
        DefaultValue("Input IN20"),
        EditControl(EditControls.Text),
        TextControlSettings(@".{0,32}", false, false, ""),
        Tag("000in20c")]
        public string InpObject20Comment { get; set; }

        [LocalizedCategory("InputCommentsCategoryDisplayText"),
        LocalizedName("InpObject21CommentParameterName"),
        LocalizedDescription("InpObject21CommentParameterDescription"),
        DefaultValue("Input IN21"),
        EditControl(EditControls.Text),
        TextControlSettings(@".{0,32}", false, false, ""),
        Tag("000in21c")]
        public string InpObject21Comment { get; set; }

        [LocalizedCategory("InputCommentsCategoryDisplayText"),
        LocalizedName("InpObject22CommentParameterName"),
        LocalizedDescription("InpObject22CommentParameterDescription"),
        DefaultValue("Input IN22"),
        EditControl(EditControls.Text),
        TextControlSettings(@".{0,32}", false, false, ""),
        Tag("000in22c")]
        public string InpObject22Comment { get; set; }

        [LocalizedCategory("InputCommentsCategoryDisplayText"),
        LocalizedName("InpObject23CommentParameterName"),
        LocalizedDescription("InpObject23CommentParameterDescription"),
        DefaultValue("Input IN23"),
        EditControl(EditControls.Text),
        TextControlSettings(@".{0,32}", false, false, ""),
        Tag("000in23c")]
        public string InpObject23Comment { get; set; }

        /// <summary>
        /// IN24 ends the input group, and 000in24c is the highest input Tag here. A further input
        /// would follow the same pattern, for example n = 25 giving "Input IN25" and 000in25c, and
        /// it would need matching name and description resource keys.
        /// </summary>
        [LocalizedCategory("InputCommentsCategoryDisplayText"),
        LocalizedName("InpObject24CommentParameterName"),
        LocalizedDescription("InpObject24CommentParameterDescription"),
        DefaultValue("Input IN24"),
        EditControl(EditControls.Text),
        TextControlSettings(@".{0,32}", false, false, ""),
        Tag("000in24c")]
        public string InpObject24Comment { get; set; }

        #endregion Input Comments category
    }
}
