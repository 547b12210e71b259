/*
 * Part of the partial MD70Configuration class: it declares a pair of auto-properties for each
 * function key from F27 to F51, an OnOff switch and a free-text comment, plus one OnOff switch for
 * F52. The properties hold no logic of their own. Their attributes describe them to whatever code
 * reads the metadata: a shared category key, per-key name and description keys, a default, a text
 * edit control and pattern for comments, and a tag string. For each key, the two tags differ only
 * in the last letter, e for the switch and d for the comment, and the digits before that letter
 * repeat the key number.
 */
using System.ComponentModel;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils;

namespace Dratara.Infrastructure.Device.MD70
{
    public partial class MD70Configuration : IConfiguration, IValidableObject
    {
        #region Properties

        #region Function key F27.

        /// <summary>
        /// F27 switch. Under System.ComponentModel, DefaultValue(OnOff.Off) is only metadata and
        /// does not assign the property. A new instance therefore holds default(OnOff) until other
        /// code applies the attribute value. Tag 000f027e pairs with 000f027d on the comment below.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF27ParameterName")]
        [LocalizedDescription("KeyF27ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [TagAttribute("000f027e")]
        public OnOff KeyF27 { get; set; }

        /// <summary>
        /// F27 comment. The pattern .{0,32} describes zero to 32 characters, so an empty string
        /// fits. The default text "Function key F27" is 16 characters long and also fits. The
        /// property itself starts as null, not as that text, until something assigns it.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF27CommentParameterName")]
        [LocalizedDescription("KeyF27CommentParameterDescription")]
        [DefaultValue("Function key F27")]
        [EditControl(EditControls.Text)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [TagAttribute("000f027d")]
        public string KeyF27Comment { get; set; }
        #endregion

        #region Function key F28.

        /// <summary>
        /// F28 switch, laid out like F27, with 028 in its tag. All these switches pass the same
        /// category key, so they are grouped together wherever the category is read.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF28ParameterName")]
        [LocalizedDescription("KeyF28ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [TagAttribute("000f028e")]
        public OnOff KeyF28 { get; set; }

        /// <summary>
        /// F28 comment. In .NET regex syntax the dot does not match a newline, so a multi-line
        /// comment does not fit .{0,32} when the value is matched as a whole.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF28CommentParameterName")]
        [LocalizedDescription("KeyF28CommentParameterDescription")]
        [DefaultValue("Function key F28")]
        [EditControl(EditControls.Text)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [TagAttribute("000f028d")]
        public string KeyF28Comment { get; set; }
        #endregion

        #region Function key F29.

        /// <summary>
        /// F29 switch. The localized strings are literals rather than nameof expressions, so
        /// renaming the property leaves KeyF29ParameterName and KeyF29ParameterDescription
        /// unchanged; edit them by hand.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF29ParameterName")]
        [LocalizedDescription("KeyF29ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [TagAttribute("000f029e")]
        public OnOff KeyF29 { get; set; }

        /// <summary>
        /// F29 comment. Its tag ends in d while the switch's tag ends in e, which keeps the two
        /// members of the key distinguishable by tag alone.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF29CommentParameterName")]
        [LocalizedDescription("KeyF29CommentParameterDescription")]
        [DefaultValue("Function key F29")]
        [EditControl(EditControls.Text)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [TagAttribute("000f029d")]
        public string KeyF29Comment { get; set; }
        #endregion

        #region Function key F30.

        /// <summary>
        /// F30 switch. Here the tag digits 030 come from the key number itself, not from a running
        /// index of the properties.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF30ParameterName")]
        [LocalizedDescription("KeyF30ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [TagAttribute("000f030e")]
        public OnOff KeyF30 { get; set; }

        /// <summary>
        /// F30 comment. The default text has the form "Function key F" plus the number, here 16
        /// characters, against the pattern's 32-character cap.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF30CommentParameterName")]
        [LocalizedDescription("KeyF30CommentParameterDescription")]
        [DefaultValue("Function key F30")]
        [EditControl(EditControls.Text)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [TagAttribute("000f030d")]
        public string KeyF30Comment { get; set; }
        #endregion

        #region Function key F31.

        /// <summary>
        /// F31 switch. When copying a region to add a key, update the category-independent parts:
        /// both localized keys, the default text of the comment, and the digits in both tags.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF31ParameterName")]
        [LocalizedDescription("KeyF31ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [TagAttribute("000f031e")]
        public OnOff KeyF31 { get; set; }

        /// <summary>
        /// F31 comment, with tag 000f031d. An empty comment also fits the pattern, since the lower
        /// bound is zero.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF31CommentParameterName")]
        [LocalizedDescription("KeyF31CommentParameterDescription")]
        [DefaultValue("Function key F31")]
        [EditControl(EditControls.Text)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [TagAttribute("000f031d")]
        public string KeyF31Comment { get; set; }
        #endregion

        #region Function key F32.

        /// <summary>
        /// F32 switch, tag 000f032e. It shares only the category key with its neighbours; every
        /// other attribute value is specific to F32.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF32ParameterName")]
        [LocalizedDescription("KeyF32ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [TagAttribute("000f032e")]
        public OnOff KeyF32 { get; set; }

        /// <summary>
        /// F32 comment. The remaining TextControlSettings arguments, false, false and an empty
        /// string, are identical for every comment in this part.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF32CommentParameterName")]
        [LocalizedDescription("KeyF32CommentParameterDescription")]
        [DefaultValue("Function key F32")]
        [EditControl(EditControls.Text)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [TagAttribute("000f032d")]
        public string KeyF32Comment { get; set; }
        #endregion

        #region Function key F33.

        /// <summary>
        /// F33 switch. The same DefaultValue caveat applies: tools that reset to defaults read
        /// OnOff.Off, while the auto-property itself is not set by the attribute.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF33ParameterName")]
        [LocalizedDescription("KeyF33ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [TagAttribute("000f033e")]
        public OnOff KeyF33 { get; set; }

        /// <summary>
        /// F33 comment. Its 16-character default, "Function key F33", leaves 16 characters of room
        /// under the 32-character pattern.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF33CommentParameterName")]
        [LocalizedDescription("KeyF33CommentParameterDescription")]
        [DefaultValue("Function key F33")]
        [EditControl(EditControls.Text)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [TagAttribute("000f033d")]
        public string KeyF33Comment { get; set; }
        #endregion

        #region Function key F34.

        /// <summary>
        /// F34 switch, tag 000f034e. Name and description keys follow the KeyF34Parameter pattern.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF34ParameterName")]
        [LocalizedDescription("KeyF34ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [TagAttribute("000f034e")]
        public OnOff KeyF34 { get; set; }

        /// <summary>
        /// F34 comment. EditControls.Text selects the text editor, and the pattern beside it
        /// restricts what that editor's value may look like.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF34CommentParameterName")]
        [LocalizedDescription("KeyF34CommentParameterDescription")]
        [DefaultValue("Function key F34")]
        [EditControl(EditControls.Text)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [TagAttribute("000f034d")]
        public string KeyF34Comment { get; set; }
        #endregion

        #region Function key F35.

        /// <summary>
        /// F35 switch. Its tag is 000f035e; the comment's tag, 000f035d, differs only in the final
        /// letter.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF35ParameterName")]
        [LocalizedDescription("KeyF35ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [TagAttribute("000f035e")]
        public OnOff KeyF35 { get; set; }

        /// <summary>
        /// F35 comment. Any value from the empty string up to 32 non-newline characters fits the
        /// pattern.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF35CommentParameterName")]
        [LocalizedDescription("KeyF35CommentParameterDescription")]
        [DefaultValue("Function key F35")]
        [EditControl(EditControls.Text)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [TagAttribute("000f035d")]
        public string KeyF35Comment { get; set; }
        #endregion

        #region Function key F36.

        /// <summary>
        /// F36 switch. Like every switch here, it declares OnOff.Off as its default.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF36ParameterName")]
        [LocalizedDescription("KeyF36ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [TagAttribute("000f036e")]
        public OnOff KeyF36 { get; set; }

        /// <summary>
        /// F36 comment, tag 000f036d. The default text repeats the key label, "Function key F36".
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF36CommentParameterName")]
        [LocalizedDescription("KeyF36CommentParameterDescription")]
        [DefaultValue("Function key F36")]
        [EditControl(EditControls.Text)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [TagAttribute("000f036d")]
        public string KeyF36Comment { get; set; }
        #endregion

        #region Function key F37.

        /// <summary>
        /// F37 switch. The tag string is not computed from the property name, so a mismatch between
        /// KeyF37 and 037 would not be caught by the compiler.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF37ParameterName")]
        [LocalizedDescription("KeyF37ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [TagAttribute("000f037e")]
        public OnOff KeyF37 { get; set; }

        /// <summary>
        /// F37 comment. Because the default is only an attribute, code that constructs the object
        /// without applying defaults sees null here, not "Function key F37".
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF37CommentParameterName")]
        [LocalizedDescription("KeyF37CommentParameterDescription")]
        [DefaultValue("Function key F37")]
        [EditControl(EditControls.Text)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [TagAttribute("000f037d")]
        public string KeyF37Comment { get; set; }
        #endregion

        #region Function key F38.

        /// <summary>
        /// F38 switch, tag 000f038e, using the shared function-key category.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF38ParameterName")]
        [LocalizedDescription("KeyF38ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [TagAttribute("000f038e")]
        public OnOff KeyF38 { get; set; }

        /// <summary>
        /// F38 comment. The pattern is a plain string argument, so a change to the limit has to be
        /// made in each comment's attribute separately.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF38CommentParameterName")]
        [LocalizedDescription("KeyF38CommentParameterDescription")]
        [DefaultValue("Function key F38")]
        [EditControl(EditControls.Text)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [TagAttribute("000f038d")]
        public string KeyF38Comment { get; set; }
        #endregion

        #region Function key F39.

        /// <summary>
        /// F39 switch. The KeyF39ParameterName and KeyF39ParameterDescription keys supply its
        /// display name and help text through the localized attributes.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF39ParameterName")]
        [LocalizedDescription("KeyF39ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [TagAttribute("000f039e")]
        public OnOff KeyF39 { get; set; }

        /// <summary>
        /// F39 comment, tag 000f039d; the default "Function key F39" is 16 characters.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF39CommentParameterName")]
        [LocalizedDescription("KeyF39CommentParameterDescription")]
        [DefaultValue("Function key F39")]
        [EditControl(EditControls.Text)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [TagAttribute("000f039d")]
        public string KeyF39Comment { get; set; }
        #endregion

        #region Function key F40.

        /// <summary>
        /// F40 switch. With 040 in its tag, F40 opens the run of keys whose number starts with 4.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF40ParameterName")]
        [LocalizedDescription("KeyF40ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [TagAttribute("000f040e")]
        public OnOff KeyF40 { get; set; }

        /// <summary>
        /// F40 comment. An entry of 33 characters, one more than the pattern's cap of 32, does not
        /// fit the pattern when matched as a whole.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF40CommentParameterName")]
        [LocalizedDescription("KeyF40CommentParameterDescription")]
        [DefaultValue("Function key F40")]
        [EditControl(EditControls.Text)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [TagAttribute("000f040d")]
        public string KeyF40Comment { get; set; }
        #endregion

        #region Function key F41.

        /// <summary>
        /// F41 switch, tag 000f041e, default OnOff.Off.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF41ParameterName")]
        [LocalizedDescription("KeyF41ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [TagAttribute("000f041e")]
        public OnOff KeyF41 { get; set; }

        /// <summary>
        /// F41 comment, tag 000f041d. Like the others, its string auto-property accepts any value
        /// at the language level; the pattern lives only in the attribute.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF41CommentParameterName")]
        [LocalizedDescription("KeyF41CommentParameterDescription")]
        [DefaultValue("Function key F41")]
        [EditControl(EditControls.Text)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [TagAttribute("000f041d")]
        public string KeyF41Comment { get; set; }
        #endregion

        #region Function key F42.

        /// <summary>
        /// F42 switch. Its attributes follow the F27 template with 42 substituted throughout.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF42ParameterName")]
        [LocalizedDescription("KeyF42ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [TagAttribute("000f042e")]
        public OnOff KeyF42 { get; set; }

        /// <summary>
        /// F42 comment, with default "Function key F42" and the usual 0-to-32-character pattern.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF42CommentParameterName")]
        [LocalizedDescription("KeyF42CommentParameterDescription")]
        [DefaultValue("Function key F42")]
        [EditControl(EditControls.Text)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [TagAttribute("000f042d")]
        public string KeyF42Comment { get; set; }
        #endregion

        #region Function key F43.

        /// <summary>
        /// F43 switch, tag 000f043e.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF43ParameterName")]
        [LocalizedDescription("KeyF43ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [TagAttribute("000f043e")]
        public OnOff KeyF43 { get; set; }

        /// <summary>
        /// F43 comment, tag 000f043d. The localized keys use the KeyF43Comment prefix rather than
        /// KeyF43, which separates the comment's texts from the switch's texts.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF43CommentParameterName")]
        [LocalizedDescription("KeyF43CommentParameterDescription")]
        [DefaultValue("Function key F43")]
        [EditControl(EditControls.Text)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [TagAttribute("000f043d")]
        public string KeyF43Comment { get; set; }
        #endregion

        #region Function key F44.

        /// <summary>
        /// F44 switch, tag 000f044e, grouped under the function-key category.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF44ParameterName")]
        [LocalizedDescription("KeyF44ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [TagAttribute("000f044e")]
        public OnOff KeyF44 { get; set; }

        /// <summary>
        /// F44 comment; default text of 16 characters, within the 32-character cap.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF44CommentParameterName")]
        [LocalizedDescription("KeyF44CommentParameterDescription")]
        [DefaultValue("Function key F44")]
        [EditControl(EditControls.Text)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [TagAttribute("000f044d")]
        public string KeyF44Comment { get; set; }
        #endregion

        #region Function key F45.

        /// <summary>
        /// F45 switch. Setting it does not change KeyF45Comment; the two properties are
        /// independent, with no code in this part linking them.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF45ParameterName")]
        [LocalizedDescription("KeyF45ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [TagAttribute("000f045e")]
        public OnOff KeyF45 { get; set; }

        /// <summary>
        /// F45 comment, tag 000f045d.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF45CommentParameterName")]
        [LocalizedDescription("KeyF45CommentParameterDescription")]
        [DefaultValue("Function key F45")]
        [EditControl(EditControls.Text)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [TagAttribute("000f045d")]
        public string KeyF45Comment { get; set; }
        #endregion

        #region Function key F46.

        /// <summary>
        /// F46 switch, tag 000f046e.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF46ParameterName")]
        [LocalizedDescription("KeyF46ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [TagAttribute("000f046e")]
        public OnOff KeyF46 { get; set; }

        /// <summary>
        /// F46 comment. Since the dot excludes newlines, a comment with a line break fails the
        /// pattern even if it is short.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF46CommentParameterName")]
        [LocalizedDescription("KeyF46CommentParameterDescription")]
        [DefaultValue("Function key F46")]
        [EditControl(EditControls.Text)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [TagAttribute("000f046d")]
        public string KeyF46Comment { get; set; }
        #endregion

        #region Function key F47.

        /// <summary>
        /// F47 switch, tag 000f047e, default OnOff.Off.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF47ParameterName")]
        [LocalizedDescription("KeyF47ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [TagAttribute("000f047e")]
        public OnOff KeyF47 { get; set; }

        /// <summary>
        /// F47 comment, default "Function key F47", tag 000f047d.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF47CommentParameterName")]
        [LocalizedDescription("KeyF47CommentParameterDescription")]
        [DefaultValue("Function key F47")]
        [EditControl(EditControls.Text)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [TagAttribute("000f047d")]
        public string KeyF47Comment { get; set; }
        #endregion

        #region Function key F48.

        /// <summary>
        /// F48 switch, tag 000f048e.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF48ParameterName")]
        [LocalizedDescription("KeyF48ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [TagAttribute("000f048e")]
        public OnOff KeyF48 { get; set; }

        /// <summary>
        /// F48 comment. An empty string fits the pattern, so clearing the text is an accepted
        /// value.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF48CommentParameterName")]
        [LocalizedDescription("KeyF48CommentParameterDescription")]
        [DefaultValue("Function key F48")]
        [EditControl(EditControls.Text)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [TagAttribute("000f048d")]
        public string KeyF48Comment { get; set; }
        #endregion

        #region Function key F49.

        /// <summary>
        /// F49 switch, tag 000f049e.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF49ParameterName")]
        [LocalizedDescription("KeyF49ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [TagAttribute("000f049e")]
        public OnOff KeyF49 { get; set; }

        /// <summary>
        /// F49 comment, tag 000f049d, with the same text control and pattern as every other
        /// comment.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF49CommentParameterName")]
        [LocalizedDescription("KeyF49CommentParameterDescription")]
        [DefaultValue("Function key F49")]
        [EditControl(EditControls.Text)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [TagAttribute("000f049d")]
        public string KeyF49Comment { get; set; }
        #endregion

        #region Function key F50.

        /// <summary>
        /// F50 switch, tag 000f050e, default OnOff.Off.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF50ParameterName")]
        [LocalizedDescription("KeyF50ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [TagAttribute("000f050e")]
        public OnOff KeyF50 { get; set; }

        /// <summary>
        /// F50 comment; default "Function key F50" is 16 characters, under the 32-character limit.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF50CommentParameterName")]
        [LocalizedDescription("KeyF50CommentParameterDescription")]
        [DefaultValue("Function key F50")]
        [EditControl(EditControls.Text)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [TagAttribute("000f050d")]
        public string KeyF50Comment { get; set; }
        #endregion

        #region Function key F51.

        /// <summary>
        /// F51 switch, tag 000f051e.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF51ParameterName")]
        [LocalizedDescription("KeyF51ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [TagAttribute("000f051e")]
        public OnOff KeyF51 { get; set; }

        /// <summary>
        /// F51 comment, tag 000f051d, closing the last paired region in this part.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF51CommentParameterName")]
        [LocalizedDescription("KeyF51CommentParameterDescription")]
        [DefaultValue("Function key F51")]
        [EditControl(EditControls.Text)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [TagAttribute("000f051d")]
        public string KeyF51Comment { get; set; }
        #endregion

        #region Function key F52.

        /// <summary>
        /// F52 switch, tag 000f052e. In this part it is declared alone, with no comment property
        /// beside it.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF52ParameterName")]
        [LocalizedDescription("KeyF52ParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [TagAttribute("000f052e")]
        public OnOff KeyF52 { get; set; }

        #endregion
        #endregion

    }
}
