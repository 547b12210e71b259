namespace Dratara.Infrastructure.Device.MD70
{
    using System.ComponentModel;
    using Dratara.Infrastructure.Data.Validation;

    /// <summary>
    /// Represents a configuration for the MD70 device.
    /// </summary>
    public partial class MD70Configuration : IConfiguration, IValidableObject
    {
        /// <summary>
        /// Gets or sets the comment of the function key F103.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF103CommentParameterName")]
        [LocalizedDescription("KeyF103CommentParameterDescription")]
        [Tag("000f103d")]
        [TextControlSettings(".{0,32}", false, false, "")]
        [EditControl(EditControls.TextControl)]
        [DefaultValue("Function key F103")]
        public string KeyF103Comment { get; set; }

        /// <summary>
        /// Gets or sets whether the function key F104 is enabled.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF104ParameterName")]
        [LocalizedDescription("KeyF104ParameterDescription")]
        [Tag("000f104e")]
        [DefaultValue(OnOff.Off)]
        public OnOff KeyF104 { get; set; }

        /// <summary>
        /// Gets or sets the comment of the function key F104.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF104CommentParameterName")]
        [LocalizedDescription("KeyF104CommentParameterDescription")]
        [Tag("000f104d")]
        [TextControlSettings(".{0,32}", false, false, "")]
        [EditControl(EditControls.TextControl)]
        [DefaultValue("Function key F104")]
        public string KeyF104Comment { get; set; }

        /// <summary>
        /// Gets or sets whether the function key F105 is enabled.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF105ParameterName")]
        [LocalizedDescription("KeyF105ParameterDescription")]
        [Tag("000f105e")]
        [DefaultValue(OnOff.Off)]
        public OnOff KeyF105 { get; set; }

        /// <summary>
        /// Gets or sets the comment of the function key F105.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF105CommentParameterName")]
        [LocalizedDescription("KeyF105CommentParameterDescription")]
        [Tag("000f105d")]
        [TextControlSettings(".{0,32}", false, false, "")]
        [EditControl(EditControls.TextControl)]
        [DefaultValue("Function key F105")]
        public string KeyF105Comment { get; set; }

        /// <summary>
        /// Gets or sets whether the function key F106 is enabled.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF106ParameterName")]
        [LocalizedDescription("KeyF106ParameterDescription")]
        [Tag("000f106e")]
        [DefaultValue(OnOff.Off)]
        public OnOff KeyF106 { get; set; }

        /// <summary>
        /// Gets or sets the comment of the function key F106.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF106CommentParameterName")]
        [LocalizedDescription("KeyF106CommentParameterDescription")]
        [Tag("000f106d")]
        [TextControlSettings(".{0,32}", false, false, "")]
        [EditControl(EditControls.TextControl)]
        [DefaultValue("Function key F106")]
        public string KeyF106Comment { get; set; }

        /// <summary>
        /// Gets or sets whether the function key F107 is enabled.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF107ParameterName")]
        [LocalizedDescription("KeyF107ParameterDescription")]
        [Tag("000f107e")]
        [DefaultValue(OnOff.Off)]
        public OnOff KeyF107 { get; set; }

        /// <summary>
        /// Gets or sets the comment of the function key F107.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF107CommentParameterName")]
        [LocalizedDescription("KeyF107CommentParameterDescription")]
        [Tag("000f107d")]
        [TextControlSettings(".{0,32}", false, false, "")]
        [EditControl(EditControls.TextControl)]
        [DefaultValue("Function key F107")]
        public string KeyF107Comment { get; set; }

        /// <summary>
        /// Gets or sets whether the function key F108 is enabled.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF108ParameterName")]
        [LocalizedDescription("KeyF108ParameterDescription")]
        [Tag("000f108e")]
        [DefaultValue(OnOff.Off)]
        public OnOff KeyF108 { get; set; }

        /// <summary>
        /// Gets or sets the comment of the function key F108.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF108CommentParameterName")]
        [LocalizedDescription("KeyF108CommentParameterDescription")]
        [Tag("000f108d")]
        [TextControlSettings(".{0,32}", false, false, "")]
        [EditControl(EditControls.TextControl)]
        [DefaultValue("Function key F108")]
        public string KeyF108Comment { get; set; }

        /// <summary>
        /// Gets or sets whether the function key F109 is enabled.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF109ParameterName")]
        [LocalizedDescription("KeyF109ParameterDescription")]
        [Tag("000f109e")]
        [DefaultValue(OnOff.Off)]
        public OnOff KeyF109 { get; set; }

        /// <summary>
        /// Gets or sets the comment of the function key F109.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF109CommentParameterName")]
        [LocalizedDescription("KeyF109CommentParameterDescription")]
        [Tag("000f109d")]
        [TextControlSettings(".{0,32}", false, false, "")]
        [EditControl(EditControls.TextControl)]
        [DefaultValue("Function key F109")]
        public string KeyF109Comment { get; set; }

        /// <summary>
        /// Gets or sets whether the function key F110 is enabled.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF110ParameterName")]
        [LocalizedDescription("KeyF110ParameterDescription")]
        [Tag("000f110e")]
        [DefaultValue(OnOff.Off)]
        public OnOff KeyF110 { get; set; }

        /// <summary>
        /// Gets or sets the comment of the function key F110.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF110CommentParameterName")]
        [LocalizedDescription("KeyF110CommentParameterDescription")]
        [Tag("000f110d")]
        [TextControlSettings(".{0,32}", false, false, "")]
        [EditControl(EditControls.TextControl)]
        [DefaultValue("Function key F110")]
        public string KeyF110Comment { get; set; }

        /// <summary>
        /// Gets or sets whether the function key F111 is enabled.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF111ParameterName")]
        [LocalizedDescription("KeyF111ParameterDescription")]
        [Tag("000f111e")]
        [DefaultValue(OnOff.Off)]
        public OnOff KeyF111 { get; set; }

        /// <summary>
        /// Gets or sets the comment of the function key F111.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF111CommentParameterName")]
        [LocalizedDescription("KeyF111CommentParameterDescription")]
        [Tag("000f111d")]
        [TextControlSettings(".{0,32}", false, false, "")]
        [EditControl(EditControls.TextControl)]
        [DefaultValue("Function key F111")]
        public string KeyF111Comment { get; set; }

        /// <summary>
        /// Gets or sets whether the function key F112 is enabled.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF112ParameterName")]
        [LocalizedDescription("KeyF112ParameterDescription")]
        [Tag("000f112e")]
        [DefaultValue(OnOff.Off)]
        public OnOff KeyF112 { get; set; }

        /// <summary>
        /// Gets or sets the comment of the function key F112.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF112CommentParameterName")]
        [LocalizedDescription("KeyF112CommentParameterDescription")]
        [Tag("000f112d")]
        [TextControlSettings(".{0,32}", false, false, "")]
        [EditControl(EditControls.TextControl)]
        [DefaultValue("Function key F112")]
        public string KeyF112Comment { get; set; }

        /// <summary>
        /// Gets or sets whether the function key F113 is enabled.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF113ParameterName")]
        [LocalizedDescription("KeyF113ParameterDescription")]
        [Tag("000f113e")]
        [DefaultValue(OnOff.Off)]
        public OnOff KeyF113 { get; set; }

        /// <summary>
        /// Gets or sets the comment of the function key F113.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF113CommentParameterName")]
        [LocalizedDescription("KeyF113CommentParameterDescription")]
        [Tag("000f113d")]
        [TextControlSettings(".{0,32}", false, false, "")]
        [EditControl(EditControls.TextControl)]
        [DefaultValue("Function key F113")]
        public string KeyF113Comment { get; set; }

        /// <summary>
        /// Gets or sets whether the function key F114 is enabled.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF114ParameterName")]
        [LocalizedDescription("KeyF114ParameterDescription")]
        [Tag("000f114e")]
        [DefaultValue(OnOff.Off)]
        public OnOff KeyF114 { get; set; }

        /// <summary>
        /// Gets or sets the comment of the function key F114.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF114CommentParameterName")]
        [LocalizedDescription("KeyF114CommentParameterDescription")]
        [Tag("000f114d")]
        [TextControlSettings(".{0,32}", false, false, "")]
        [EditControl(EditControls.TextControl)]
        [DefaultValue("Function key F114")]
        public string KeyF114Comment { get; set; }

        /// <summary>
        /// Gets or sets whether the function key F115 is enabled.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF115ParameterName")]
        [LocalizedDescription("KeyF115ParameterDescription")]
        [Tag("000f115e")]
        [DefaultValue(OnOff.Off)]
        public OnOff KeyF115 { get; set; }

        /// <summary>
        /// Gets or sets the comment of the function key F115.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF115CommentParameterName")]
        [LocalizedDescription("KeyF115CommentParameterDescription")]
        [Tag("000f115d")]
        [TextControlSettings(".{0,32}", false, false, "")]
        [EditControl(EditControls.TextControl)]
        [DefaultValue("Function key F115")]
        public string KeyF115Comment { get; set; }

        /// <summary>
        /// Gets or sets whether the function key F116 is enabled.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF116ParameterName")]
        [LocalizedDescription("KeyF116ParameterDescription")]
        [Tag("000f116e")]
        [DefaultValue(OnOff.Off)]
        public OnOff KeyF116 { get; set; }

        /// <summary>
        /// Gets or sets the comment of the function key F116.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF116CommentParameterName")]
        [LocalizedDescription("KeyF116CommentParameterDescription")]
        [Tag("000f116d")]
        [TextControlSettings(".{0,32}", false, false, "")]
        [EditControl(EditControls.TextControl)]
        [DefaultValue("Function key F116")]
        public string KeyF116Comment { get; set; }

        /// <summary>
        /// Gets or sets whether the function key F117 is enabled.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF117ParameterName")]
        [LocalizedDescription("KeyF117ParameterDescription")]
        [Tag("000f117e")]
        [DefaultValue(OnOff.Off)]
        public OnOff KeyF117 { get; set; }

        /// <summary>
        /// Gets or sets the comment of the function key F117.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF117CommentParameterName")]
        [LocalizedDescription("KeyF117CommentParameterDescription")]
        [Tag("000f117d")]
        [TextControlSettings(".{0,32}", false, false, "")]
        [EditControl(EditControls.TextControl)]
        [DefaultValue("Function key F117")]
        public string KeyF117Comment { get; set; }

        /// <summary>
        /// Gets or sets whether the function key F118 is enabled.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF118ParameterName")]
        [LocalizedDescription("KeyF118ParameterDescription")]
        [Tag("000f118e")]
        [DefaultValue(OnOff.Off)]
        public OnOff KeyF118 { get; set; }

        /// <summary>
        /// Gets or sets the comment of the function key F118.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF118CommentParameterName")]
        [LocalizedDescription("KeyF118CommentParameterDescription")]
        [Tag("000f118d")]
        [TextControlSettings(".{0,32}", false, false, "")]
        [EditControl(EditControls.TextControl)]
        [DefaultValue("Function key F118")]
        public string KeyF118Comment { get; set; }

        /// <summary>
        /// Gets or sets whether the function key F119 is enabled.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF119ParameterName")]
        [LocalizedDescription("KeyF119ParameterDescription")]
        [Tag("000f119e")]
        [DefaultValue(OnOff.Off)]
        public OnOff KeyF119 { get; set; }

        /// <summary>
        /// Gets or sets the comment of the function key F119.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF119CommentParameterName")]
        [LocalizedDescription("KeyF119CommentParameterDescription")]
        [Tag("000f119d")]
        [TextControlSettings(".{0,32}", false, false, "")]
        [EditControl(EditControls.TextControl)]
        [DefaultValue("Function key F119")]
        public string KeyF119Comment { get; set; }

        /// <summary>
        /// Gets or sets whether the function key F120 is enabled.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF120ParameterName")]
        [LocalizedDescription("KeyF120ParameterDescription")]
        [Tag("000f120e")]
        [DefaultValue(OnOff.Off)]
        public OnOff KeyF120 { get; set; }

        /// <summary>
        /// Gets or sets the comment of the function key F120.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF120CommentParameterName")]
        [LocalizedDescription("KeyF120CommentParameterDescription")]
        [Tag("000f120d")]
        [TextControlSettings(".{0,32}", false, false, "")]
        [EditControl(EditControls.TextControl)]
        [DefaultValue("Function key F120")]
        public string KeyF120Comment { get; set; }

        /// <summary>
        /// Gets or sets whether the function key F121 is enabled.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF121ParameterName")]
        [LocalizedDescription("KeyF121ParameterDescription")]
        [Tag("000f121e")]
        [DefaultValue(OnOff.Off)]
        public OnOff KeyF121 { get; set; }

        /// <summary>
        /// Gets or sets the comment of the function key F121.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF121CommentParameterName")]
        [LocalizedDescription("KeyF121CommentParameterDescription")]
        [Tag("000f121d")]
        [TextControlSettings(".{0,32}", false, false, "")]
        [EditControl(EditControls.TextControl)]
        [DefaultValue("Function key F121")]
        public string KeyF121Comment { get; set; }

        /// <summary>
        /// Gets or sets whether the function key F122 is enabled.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF122ParameterName")]
        [LocalizedDescription("KeyF122ParameterDescription")]
        [Tag("000f122e")]
        [DefaultValue(OnOff.Off)]
        public OnOff KeyF122 { get; set; }

        /// <summary>
        /// Gets or sets the comment of the function key F122.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF122CommentParameterName")]
        [LocalizedDescription("KeyF122CommentParameterDescription")]
        [Tag("000f122d")]
        [TextControlSettings(".{0,32}", false, false, "")]
        [EditControl(EditControls.TextControl)]
        [DefaultValue("Function key F122")]
        public string KeyF122Comment { get; set; }

        /// <summary>
        /// Gets or sets whether the function key F123 is enabled.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF123ParameterName")]
        [LocalizedDescription("KeyF123ParameterDescription")]
        [Tag("000f123e")]
        [DefaultValue(OnOff.Off)]
        public OnOff KeyF123 { get; set; }

        /// <summary>
        /// Gets or sets the comment of the function key F123.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF123CommentParameterName")]
        [LocalizedDescription("KeyF123CommentParameterDescription")]
        [Tag("000f123d")]
        [TextControlSettings(".{0,32}", false, false, "")]
        [EditControl(EditControls.TextControl)]
        [DefaultValue("Function key F123")]
        public string KeyF123Comment { get; set; }

        /// <summary>
        /// Gets or sets whether the function key F124 is enabled.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF124ParameterName")]
        [LocalizedDescription("KeyF124ParameterDescription")]
        [Tag("000f124e")]
        [DefaultValue(OnOff.Off)]
        public OnOff KeyF124 { get; set; }

        /// <summary>
        /// Gets or sets the comment of the function key F124.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF124CommentParameterName")]
        [LocalizedDescription("KeyF124CommentParameterDescription")]
        [Tag("000f124d")]
        [TextControlSettings(".{0,32}", false, false, "")]
        [EditControl(EditControls.TextControl)]
        [DefaultValue("Function key F124")]
        public string KeyF124Comment { get; set; }

        /// <summary>
        /// Gets or sets whether the function key F125 is enabled.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF125ParameterName")]
        [LocalizedDescription("KeyF125ParameterDescription")]
        [Tag("000f125e")]
        [DefaultValue(OnOff.Off)]
        public OnOff KeyF125 { get; set; }

        /// <summary>
        /// Gets or sets the comment of the function key F125.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF125CommentParameterName")]
        [LocalizedDescription("KeyF125CommentParameterDescription")]
        [Tag("000f125d")]
        [TextControlSettings(".{0,32}", false, false, "")]
        [EditControl(EditControls.TextControl)]
        [DefaultValue("Function key F125")]
        public string KeyF125Comment { get; set; }

        /// <summary>
        /// Gets or sets whether the function key F126 is enabled.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF126ParameterName")]
        [LocalizedDescription("KeyF126ParameterDescription")]
        [Tag("000f126e")]
        [DefaultValue(OnOff.Off)]
        public OnOff KeyF126 { get; set; }

        /// <summary>
        /// Gets or sets the comment of the function key F126.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF126CommentParameterName")]
        [LocalizedDescription("KeyF126CommentParameterDescription")]
        [Tag("000f126d")]
        [TextControlSettings(".{0,32}", false, false, "")]
        [EditControl(EditControls.TextControl)]
        [DefaultValue("Function key F126")]
        public string KeyF126Comment { get; set; }

        /// <summary>
        /// Gets or sets whether the function key F127 is enabled.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF127ParameterName")]
        [LocalizedDescription("KeyF127ParameterDescription")]
        [Tag("000f127e")]
        [DefaultValue(OnOff.Off)]
        public OnOff KeyF127 { get; set; }

        /// <summary>
        /// Gets or sets the comment of the function key F127.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF127CommentParameterName")]
        [LocalizedDescription("KeyF127CommentParameterDescription")]
        [Tag("000f127d")]
        [TextControlSettings(".{0,32}", false, false, "")]
        [EditControl(EditControls.TextControl)]
        [DefaultValue("Function key F127")]
        public string KeyF127Comment { get; set; }

        /// <summary>
        /// Gets or sets whether the function key F128 is enabled.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF128ParameterName")]
        [LocalizedDescription("KeyF128ParameterDescription")]
        [Tag("000f128e")]
        [DefaultValue(OnOff.Off)]
        public OnOff KeyF128 { get; set; }

        /// <summary>
        /// Gets or sets the comment of the function key F128.
        /// </summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF128CommentParameterName")]
        [LocalizedDescription("KeyF128CommentParameterDescription")]
        [Tag("000f128d")]
        [TextControlSettings(".{0,32}", false, false, "")]
        [EditControl(EditControls.TextControl)]
        [DefaultValue("Function key F128")]
        public string KeyF128Comment { get; set; }
    }
}
