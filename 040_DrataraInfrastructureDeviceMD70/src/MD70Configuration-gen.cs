/*
 * Holds the user-editable text comments for inputs IN25 to IN32 and outputs OUT 1 to OUT 32, plus
 * an on/off setting for function key F1, as plain auto-properties of the MD70Configuration partial
 * class. The properties have no logic. Everything an editor or serializer can use sits in their
 * attributes: category, name and description resource keys, a DefaultValue, an edit-control kind,
 * a text pattern and an eight-character tag. Changing any of these attribute arguments therefore
 * changes what is attached to the property, while leaving its get/set behaviour untouched.
 */
using System.Xml.Serialization;
using System.ComponentModel;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils;


namespace Dratara.Infrastructure.Device.MD70
{
	public partial class MD70Configuration: IConfiguration, IValidableObject
	{
		#region Parameters
		/// <summary>
		/// Input comments start at IN25 in this declaration. The default "Input IN25" is 10
		/// characters, well inside the 0-to-32 pattern. DefaultValueAttribute only records that
		/// value as metadata and does not assign it, so the auto-property holds null until
		/// something sets it.
		/// </summary>
		[LocalizedCategory("InputCommentsCategoryDisplayText")]
		[LocalizedName("InpObject25CommentParameterName")]
		[LocalizedDescription("InpObject25CommentParameterDescription")]
		[DefaultValue("Input IN25")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"000in25c")]
		public string InpObject25Comment
		{
		  // The getter and setter are compiler-generated and do no trimming or length check. The
		  // 32-character limit exists only as the TextControlSettings pattern, so direct
		  // assignment in code can still store longer text.
		  get;
		  set;
		}
		/// <summary>
		/// Tag "000in26c" differs from the IN25 tag only in its digits. Every tag here has eight
		/// characters and no two are equal, so a new property should follow that shape with a fresh
		/// value.
		/// </summary>
		[LocalizedCategory("InputCommentsCategoryDisplayText")]
		[LocalizedName("InpObject26CommentParameterName")]
		[LocalizedDescription("InpObject26CommentParameterDescription")]
		[DefaultValue("Input IN26")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"000in26c")]
		public string InpObject26Comment
		{
		  // As with every comment property here, no backing field is visible, and the value lives
		  // only in the auto-property.
		  get;
		  set;
		}
		/// <summary>
		/// The default "Input IN27" is 10 characters. The pattern ".{0,32}" also accepts an empty
		/// string, so clearing a comment is allowed.
		/// </summary>
		[LocalizedCategory("InputCommentsCategoryDisplayText")]
		[LocalizedName("InpObject27CommentParameterName")]
		[LocalizedDescription("InpObject27CommentParameterDescription")]
		[DefaultValue("Input IN27")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"000in27c")]
		public string InpObject27Comment
		{
		  get;
		  set;
		}
		/// <summary>
		/// The two false flags and the empty final string in TextControlSettings are identical on
		/// all 40 comment properties. Their meaning is defined by the attribute type, not here.
		/// </summary>
		[LocalizedCategory("InputCommentsCategoryDisplayText")]
		[LocalizedName("InpObject28CommentParameterName")]
		[LocalizedDescription("InpObject28CommentParameterDescription")]
		[DefaultValue("Input IN28")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"000in28c")]
		public string InpObject28Comment
		{
		  get;
		  set;
		}
		/// <summary>
		/// The resource keys follow the property name plus "ParameterName" or
		/// "ParameterDescription", so renaming the property without renaming the keys breaks that
		/// pairing.
		/// </summary>
		[LocalizedCategory("InputCommentsCategoryDisplayText")]
		[LocalizedName("InpObject29CommentParameterName")]
		[LocalizedDescription("InpObject29CommentParameterDescription")]
		[DefaultValue("Input IN29")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"000in29c")]
		public string InpObject29Comment
		{
		  get;
		  set;
		}
		/// <summary>
		/// The default "Input IN30" is 10 characters, inside the pattern limit.
		/// </summary>
		[LocalizedCategory("InputCommentsCategoryDisplayText")]
		[LocalizedName("InpObject30CommentParameterName")]
		[LocalizedDescription("InpObject30CommentParameterDescription")]
		[DefaultValue("Input IN30")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"000in30c")]
		public string InpObject30Comment
		{
		  get;
		  set;
		}
		/// <summary>
		/// Same attribute set as the other inputs. Only the number in the keys, default and tag
		/// changes.
		/// </summary>
		[LocalizedCategory("InputCommentsCategoryDisplayText")]
		[LocalizedName("InpObject31CommentParameterName")]
		[LocalizedDescription("InpObject31CommentParameterDescription")]
		[DefaultValue("Input IN31")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"000in31c")]
		public string InpObject31Comment
		{
		  get;
		  set;
		}
		/// <summary>
		/// IN32 is the last input comment. Its tag "000in32c" keeps the three leading zeros so that
		/// it stays eight characters long.
		/// </summary>
		[LocalizedCategory("InputCommentsCategoryDisplayText")]
		[LocalizedName("InpObject32CommentParameterName")]
		[LocalizedDescription("InpObject32CommentParameterDescription")]
		[DefaultValue("Input IN32")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"000in32c")]
		public string InpObject32Comment
		{
		  // Plain auto-property like the others, with no change notification on set.
		  get;
		  set;
		}
		/// <summary>
		/// The category key switches to OutputCommentsCategoryDisplayText, so OUT 1 to OUT 32 group
		/// separately from the inputs. The default "Output OUT 1" is 12 characters. The tag
		/// zero-pads the number to "01", giving "00out01c", eight characters like the input tags.
		/// </summary>
		[LocalizedCategory("OutputCommentsCategoryDisplayText")]
		[LocalizedName("OutObject1CommentParameterName")]
		[LocalizedDescription("OutObject1CommentParameterDescription")]
		[DefaultValue("Output OUT 1")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"00out01c")]
		public string OutObject1Comment
		{
		  get;
		  set;
		}
		/// <summary>
		/// The default "Output OUT 2" is 12 characters, and the tag is zero-padded to "02".
		/// </summary>
		[LocalizedCategory("OutputCommentsCategoryDisplayText")]
		[LocalizedName("OutObject2CommentParameterName")]
		[LocalizedDescription("OutObject2CommentParameterDescription")]
		[DefaultValue("Output OUT 2")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"00out02c")]
		public string OutObject2Comment
		{
		  get;
		  set;
		}
		/// <summary>
		/// Same shape as OUT 1, with only the number changed in the keys, default and tag.
		/// </summary>
		[LocalizedCategory("OutputCommentsCategoryDisplayText")]
		[LocalizedName("OutObject3CommentParameterName")]
		[LocalizedDescription("OutObject3CommentParameterDescription")]
		[DefaultValue("Output OUT 3")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"00out03c")]
		public string OutObject3Comment
		{
		  get;
		  set;
		}
		/// <summary>
		/// The default "Output OUT 4" is 12 characters, within the 0-to-32 pattern.
		/// </summary>
		[LocalizedCategory("OutputCommentsCategoryDisplayText")]
		[LocalizedName("OutObject4CommentParameterName")]
		[LocalizedDescription("OutObject4CommentParameterDescription")]
		[DefaultValue("Output OUT 4")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"00out04c")]
		public string OutObject4Comment
		{
		  get;
		  set;
		}
		/// <summary>
		/// The tag "00out05c" keeps two leading zeros before "out", while input tags use three
		/// before "in". Both reach eight characters.
		/// </summary>
		[LocalizedCategory("OutputCommentsCategoryDisplayText")]
		[LocalizedName("OutObject5CommentParameterName")]
		[LocalizedDescription("OutObject5CommentParameterDescription")]
		[DefaultValue("Output OUT 5")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"00out05c")]
		public string OutObject5Comment
		{
		  get;
		  set;
		}
		/// <summary>
		/// Same attribute set as the other outputs.
		/// </summary>
		[LocalizedCategory("OutputCommentsCategoryDisplayText")]
		[LocalizedName("OutObject6CommentParameterName")]
		[LocalizedDescription("OutObject6CommentParameterDescription")]
		[DefaultValue("Output OUT 6")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"00out06c")]
		public string OutObject6Comment
		{
		  get;
		  set;
		}
		/// <summary>
		/// The default "Output OUT 7" is 12 characters.
		/// </summary>
		[LocalizedCategory("OutputCommentsCategoryDisplayText")]
		[LocalizedName("OutObject7CommentParameterName")]
		[LocalizedDescription("OutObject7CommentParameterDescription")]
		[DefaultValue("Output OUT 7")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"00out07c")]
		public string OutObject7Comment
		{
		  get;
		  set;
		}
		/// <summary>
		/// Same attribute set as the other outputs. Only the number changes.
		/// </summary>
		[LocalizedCategory("OutputCommentsCategoryDisplayText")]
		[LocalizedName("OutObject8CommentParameterName")]
		[LocalizedDescription("OutObject8CommentParameterDescription")]
		[DefaultValue("Output OUT 8")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"00out08c")]
		public string OutObject8Comment
		{
		  get;
		  set;
		}
		/// <summary>
		/// OUT 9 is the last single-digit output, and its tag is padded to "09".
		/// </summary>
		[LocalizedCategory("OutputCommentsCategoryDisplayText")]
		[LocalizedName("OutObject9CommentParameterName")]
		[LocalizedDescription("OutObject9CommentParameterDescription")]
		[DefaultValue("Output OUT 9")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"00out09c")]
		public string OutObject9Comment
		{
		  get;
		  set;
		}
		/// <summary>
		/// From OUT 10 the number already has two digits, so the tag "00out10c" needs no padding.
		/// The default "Output OUT 10" is 13 characters, still under 32.
		/// </summary>
		[LocalizedCategory("OutputCommentsCategoryDisplayText")]
		[LocalizedName("OutObject10CommentParameterName")]
		[LocalizedDescription("OutObject10CommentParameterDescription")]
		[DefaultValue("Output OUT 10")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"00out10c")]
		public string OutObject10Comment
		{
		  get;
		  set;
		}
		/// <summary>
		/// The default "Output OUT 11" is 13 characters.
		/// </summary>
		[LocalizedCategory("OutputCommentsCategoryDisplayText")]
		[LocalizedName("OutObject11CommentParameterName")]
		[LocalizedDescription("OutObject11CommentParameterDescription")]
		[DefaultValue("Output OUT 11")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"00out11c")]
		public string OutObject11Comment
		{
		  get;
		  set;
		}
		/// <summary>
		/// Same attribute set as the other outputs.
		/// </summary>
		[LocalizedCategory("OutputCommentsCategoryDisplayText")]
		[LocalizedName("OutObject12CommentParameterName")]
		[LocalizedDescription("OutObject12CommentParameterDescription")]
		[DefaultValue("Output OUT 12")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"00out12c")]
		public string OutObject12Comment
		{
		  get;
		  set;
		}
		/// <summary>
		/// The tag "00out13c" stays distinct from all other tags.
		/// </summary>
		[LocalizedCategory("OutputCommentsCategoryDisplayText")]
		[LocalizedName("OutObject13CommentParameterName")]
		[LocalizedDescription("OutObject13CommentParameterDescription")]
		[DefaultValue("Output OUT 13")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"00out13c")]
		public string OutObject13Comment
		{
		  get;
		  set;
		}
		/// <summary>
		/// Same attribute set as the other outputs.
		/// </summary>
		[LocalizedCategory("OutputCommentsCategoryDisplayText")]
		[LocalizedName("OutObject14CommentParameterName")]
		[LocalizedDescription("OutObject14CommentParameterDescription")]
		[DefaultValue("Output OUT 14")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"00out14c")]
		public string OutObject14Comment
		{
		  get;
		  set;
		}
		/// <summary>
		/// The default "Output OUT 15" is 13 characters.
		/// </summary>
		[LocalizedCategory("OutputCommentsCategoryDisplayText")]
		[LocalizedName("OutObject15CommentParameterName")]
		[LocalizedDescription("OutObject15CommentParameterDescription")]
		[DefaultValue("Output OUT 15")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"00out15c")]
		public string OutObject15Comment
		{
		  get;
		  set;
		}
		/// <summary>
		/// Same attribute set as the other outputs.
		/// </summary>
		[LocalizedCategory("OutputCommentsCategoryDisplayText")]
		[LocalizedName("OutObject16CommentParameterName")]
		[LocalizedDescription("OutObject16CommentParameterDescription")]
		[DefaultValue("Output OUT 16")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"00out16c")]
		public string OutObject16Comment
		{
		  get;
		  set;
		}
		/// <summary>
		/// Same attribute set as the other outputs. Only the number changes.
		/// </summary>
		[LocalizedCategory("OutputCommentsCategoryDisplayText")]
		[LocalizedName("OutObject17CommentParameterName")]
		[LocalizedDescription("OutObject17CommentParameterDescription")]
		[DefaultValue("Output OUT 17")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"00out17c")]
		public string OutObject17Comment
		{
		  get;
		  set;
		}
		/// <summary>
		/// The default "Output OUT 18" is 13 characters.
		/// </summary>
		[LocalizedCategory("OutputCommentsCategoryDisplayText")]
		[LocalizedName("OutObject18CommentParameterName")]
		[LocalizedDescription("OutObject18CommentParameterDescription")]
		[DefaultValue("Output OUT 18")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"00out18c")]
		public string OutObject18Comment
		{
		  get;
		  set;
		}
		/// <summary>
		/// Same attribute set as the other outputs.
		/// </summary>
		[LocalizedCategory("OutputCommentsCategoryDisplayText")]
		[LocalizedName("OutObject19CommentParameterName")]
		[LocalizedDescription("OutObject19CommentParameterDescription")]
		[DefaultValue("Output OUT 19")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"00out19c")]
		public string OutObject19Comment
		{
		  get;
		  set;
		}
		/// <summary>
		/// The tag "00out20c" keeps the eight-character shape.
		/// </summary>
		[LocalizedCategory("OutputCommentsCategoryDisplayText")]
		[LocalizedName("OutObject20CommentParameterName")]
		[LocalizedDescription("OutObject20CommentParameterDescription")]
		[DefaultValue("Output OUT 20")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"00out20c")]
		public string OutObject20Comment
		{
		  get;
		  set;
		}
		/// <summary>
		/// Same attribute set as the other outputs.
		/// </summary>
		[LocalizedCategory("OutputCommentsCategoryDisplayText")]
		[LocalizedName("OutObject21CommentParameterName")]
		[LocalizedDescription("OutObject21CommentParameterDescription")]
		[DefaultValue("Output OUT 21")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"00out21c")]
		public string OutObject21Comment
		{
		  get;
		  set;
		}
		/// <summary>
		/// The default "Output OUT 22" is 13 characters.
		/// </summary>
		[LocalizedCategory("OutputCommentsCategoryDisplayText")]
		[LocalizedName("OutObject22CommentParameterName")]
		[LocalizedDescription("OutObject22CommentParameterDescription")]
		[DefaultValue("Output OUT 22")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"00out22c")]
		public string OutObject22Comment
		{
		  get;
		  set;
		}
		/// <summary>
		/// Same attribute set as the other outputs.
		/// </summary>
		[LocalizedCategory("OutputCommentsCategoryDisplayText")]
		[LocalizedName("OutObject23CommentParameterName")]
		[LocalizedDescription("OutObject23CommentParameterDescription")]
		[DefaultValue("Output OUT 23")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"00out23c")]
		public string OutObject23Comment
		{
		  get;
		  set;
		}
		/// <summary>
		/// Same attribute set as the other outputs. Only the number changes.
		/// </summary>
		[LocalizedCategory("OutputCommentsCategoryDisplayText")]
		[LocalizedName("OutObject24CommentParameterName")]
		[LocalizedDescription("OutObject24CommentParameterDescription")]
		[DefaultValue("Output OUT 24")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"00out24c")]
		public string OutObject24Comment
		{
		  get;
		  set;
		}
		/// <summary>
		/// OUT 25 has the same number as input IN25, but its tag "00out25c" differs from
		/// "000in25c", so the two do not collide.
		/// </summary>
		[LocalizedCategory("OutputCommentsCategoryDisplayText")]
		[LocalizedName("OutObject25CommentParameterName")]
		[LocalizedDescription("OutObject25CommentParameterDescription")]
		[DefaultValue("Output OUT 25")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"00out25c")]
		public string OutObject25Comment
		{
		  get;
		  set;
		}
		/// <summary>
		/// Same attribute set as the other outputs.
		/// </summary>
		[LocalizedCategory("OutputCommentsCategoryDisplayText")]
		[LocalizedName("OutObject26CommentParameterName")]
		[LocalizedDescription("OutObject26CommentParameterDescription")]
		[DefaultValue("Output OUT 26")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"00out26c")]
		public string OutObject26Comment
		{
		  get;
		  set;
		}
		/// <summary>
		/// The default "Output OUT 27" is 13 characters.
		/// </summary>
		[LocalizedCategory("OutputCommentsCategoryDisplayText")]
		[LocalizedName("OutObject27CommentParameterName")]
		[LocalizedDescription("OutObject27CommentParameterDescription")]
		[DefaultValue("Output OUT 27")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"00out27c")]
		public string OutObject27Comment
		{
		  get;
		  set;
		}
		/// <summary>
		/// Same attribute set as the other outputs.
		/// </summary>
		[LocalizedCategory("OutputCommentsCategoryDisplayText")]
		[LocalizedName("OutObject28CommentParameterName")]
		[LocalizedDescription("OutObject28CommentParameterDescription")]
		[DefaultValue("Output OUT 28")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"00out28c")]
		public string OutObject28Comment
		{
		  get;
		  set;
		}
		/// <summary>
		/// Same attribute set as the other outputs. Only the number changes.
		/// </summary>
		[LocalizedCategory("OutputCommentsCategoryDisplayText")]
		[LocalizedName("OutObject29CommentParameterName")]
		[LocalizedDescription("OutObject29CommentParameterDescription")]
		[DefaultValue("Output OUT 29")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"00out29c")]
		public string OutObject29Comment
		{
		  get;
		  set;
		}
		/// <summary>
		/// The default "Output OUT 30" is 13 characters.
		/// </summary>
		[LocalizedCategory("OutputCommentsCategoryDisplayText")]
		[LocalizedName("OutObject30CommentParameterName")]
		[LocalizedDescription("OutObject30CommentParameterDescription")]
		[DefaultValue("Output OUT 30")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"00out30c")]
		public string OutObject30Comment
		{
		  get;
		  set;
		}
		/// <summary>
		/// Same attribute set as the other outputs.
		/// </summary>
		[LocalizedCategory("OutputCommentsCategoryDisplayText")]
		[LocalizedName("OutObject31CommentParameterName")]
		[LocalizedDescription("OutObject31CommentParameterDescription")]
		[DefaultValue("Output OUT 31")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"00out31c")]
		public string OutObject31Comment
		{
		  get;
		  set;
		}
		/// <summary>
		/// OUT 32 is the last output comment. The outputs cover 1 to 32, against 25 to 32 for the
		/// inputs in this declaration.
		/// </summary>
		[LocalizedCategory("OutputCommentsCategoryDisplayText")]
		[LocalizedName("OutObject32CommentParameterName")]
		[LocalizedDescription("OutObject32CommentParameterDescription")]
		[DefaultValue("Output OUT 32")]
		[EditControl(EditControls.FreeText)]
		[TextControlSettings(@".{0,32}", false, false, @"")]
		[Tag(@"00out32c")]
		public string OutObject32Comment
		{
		  // Plain auto-property with no validation in the setter.
		  get;
		  set;
		}
		/// <summary>
		/// KeyF1 is the only non-string property here. It uses the OnOff type with default
		/// OnOff.On, and it carries neither EditControl nor TextControlSettings. Its tag "000f001e"
		/// is also eight characters.
		/// </summary>
		[LocalizedCategory("FunctionKeysCategoryDisplayText")]
		[LocalizedName("KeyF1ParameterName")]
		[LocalizedDescription("KeyF1ParameterDescription")]
		[DefaultValue(OnOff.On)]
		[Tag(@"000f001e")]
		public OnOff KeyF1
		{
		  // Being a non-nullable OnOff, KeyF1 starts at the type's default value, not OnOff.On,
		  // until it is assigned. The DefaultValue attribute is metadata only.
		  get;
		  set;
		}
		#endregion
	}
}
