using System;
using System.ComponentModel;
using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Infrastructure.Device.MD70
{
    /// <summary>Konfiguration des Tastenfelds.</summary>
    public partial class MD70Configuration : IConfiguration, IValidableObject
    {
        #region F1 Parameters

        /// <summary>Displaytext für F1.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF1CommentParameterName")]
        [LocalizedDescription("KeyF1CommentParameterDescription")]
        [DefaultValue("Function key F1")]
        [EditControl(EditControls.TextText)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [Tag("000f001d")]
        public String KeyF1Comment { get; set; }

        #endregion

        #region F2 Parameters

        /// <summary>F2 aktiv.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF2ParameterName")]
        [LocalizedDescription("KeyF2ParameterDescription")]
        [DefaultValue(OnOff.Enabled)]
        [Tag("000f002e")]
        public OnOff KeyF2 { get; set; }

        /// <summary>Displaytext für F2.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF2CommentParameterName")]
        [LocalizedDescription("KeyF2CommentParameterDescription")]
        [DefaultValue("Function key F2")]
        [EditControl(EditControls.TextText)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [Tag("000f002d")]
        public String KeyF2Comment { get; set; }

        #endregion

        #region F3 Parameters

        /// <summary>F3 aktiv.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF3ParameterName")]
        [LocalizedDescription("KeyF3ParameterDescription")]
        [DefaultValue(OnOff.Enabled)]
        [Tag("000f003e")]
        public OnOff KeyF3 { get; set; }

        /// <summary>Displaytext für F3.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF3CommentParameterName")]
        [LocalizedDescription("KeyF3CommentParameterDescription")]
        [DefaultValue("Function key F3")]
        [EditControl(EditControls.TextText)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [Tag("000f003d")]
        public String KeyF3Comment { get; set; }

        #endregion

        #region F4 Parameters

        /// <summary>F4 aktiv.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF4ParameterName")]
        [LocalizedDescription("KeyF4ParameterDescription")]
        [DefaultValue(OnOff.Enabled)]
        [Tag("000f004e")]
        public OnOff KeyF4 { get; set; }

        /// <summary>Displaytext für F4.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF4CommentParameterName")]
        [LocalizedDescription("KeyF4CommentParameterDescription")]
        [DefaultValue("Function key F4")]
        [EditControl(EditControls.TextText)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [Tag("000f004d")]
        public String KeyF4Comment { get; set; }

        #endregion

        #region F5 Parameters

        /// <summary>F5 aktiv.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF5ParameterName")]
        [LocalizedDescription("KeyF5ParameterDescription")]
        [DefaultValue(OnOff.Enabled)]
        [Tag("000f005e")]
        public OnOff KeyF5 { get; set; }

        /// <summary>Displaytext für F5.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF5CommentParameterName")]
        [LocalizedDescription("KeyF5CommentParameterDescription")]
        [DefaultValue("Function key F5")]
        [EditControl(EditControls.TextText)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [Tag("000f005d")]
        public String KeyF5Comment { get; set; }

        #endregion

        #region F6 Parameters

        /// <summary>F6 aktiv.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF6ParameterName")]
        [LocalizedDescription("KeyF6ParameterDescription")]
        [DefaultValue(OnOff.Enabled)]
        [Tag("000f006e")]
        public OnOff KeyF6 { get; set; }

        /// <summary>Displaytext für F6.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF6CommentParameterName")]
        [LocalizedDescription("KeyF6CommentParameterDescription")]
        [DefaultValue("Function key F6")]
        [EditControl(EditControls.TextText)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [Tag("000f006d")]
        public String KeyF6Comment { get; set; }

        #endregion

        #region F7 Parameters

        /// <summary>F7 aktiv.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF7ParameterName")]
        [LocalizedDescription("KeyF7ParameterDescription")]
        [DefaultValue(OnOff.Enabled)]
        [Tag("000f007e")]
        public OnOff KeyF7 { get; set; }

        /// <summary>Displaytext für F7.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF7CommentParameterName")]
        [LocalizedDescription("KeyF7CommentParameterDescription")]
        [DefaultValue("Function key F7")]
        [EditControl(EditControls.TextText)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [Tag("000f007d")]
        public String KeyF7Comment { get; set; }

        #endregion

        #region F8 Parameters

        /// <summary>F8 aktiv.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF8ParameterName")]
        [LocalizedDescription("KeyF8ParameterDescription")]
        [DefaultValue(OnOff.Enabled)]
        [Tag("000f008e")]
        public OnOff KeyF8 { get; set; }

        /// <summary>Displaytext für F8.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF8CommentParameterName")]
        [LocalizedDescription("KeyF8CommentParameterDescription")]
        [DefaultValue("Function key F8")]
        [EditControl(EditControls.TextText)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [Tag("000f008d")]
        public String KeyF8Comment { get; set; }

        #endregion

        #region F9 Parameters

        /// <summary>F9 aktiv.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF9ParameterName")]
        [LocalizedDescription("KeyF9ParameterDescription")]
        [DefaultValue(OnOff.Enabled)]
        [Tag("000f009e")]
        public OnOff KeyF9 { get; set; }

        /// <summary>Displaytext für F9.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF9CommentParameterName")]
        [LocalizedDescription("KeyF9CommentParameterDescription")]
        [DefaultValue("Function key F9")]
        [EditControl(EditControls.TextText)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [Tag("000f009d")]
        public String KeyF9Comment { get; set; }

        #endregion

        #region F10 Parameters

        /// <summary>F10 aktiv.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF10ParameterName")]
        [LocalizedDescription("KeyF10ParameterDescription")]
        [DefaultValue(OnOff.Enabled)]
        [Tag("000f010e")]
        public OnOff KeyF10 { get; set; }

        /// <summary>Displaytext für F10.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF10CommentParameterName")]
        [LocalizedDescription("KeyF10CommentParameterDescription")]
        [DefaultValue("Function key F10")]
        [EditControl(EditControls.TextText)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [Tag("000f010d")]
        public String KeyF10Comment { get; set; }

        #endregion

        #region F11 Parameters

        /// <summary>F11 aktiv.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF11ParameterName")]
        [LocalizedDescription("KeyF11ParameterDescription")]
        [DefaultValue(OnOff.Enabled)]
        [Tag("000f011e")]
        public OnOff KeyF11 { get; set; }

        /// <summary>Displaytext für F11.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF11CommentParameterName")]
        [LocalizedDescription("KeyF11CommentParameterDescription")]
        [DefaultValue("Function key F11")]
        [EditControl(EditControls.TextText)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [Tag("000f011d")]
        public String KeyF11Comment { get; set; }

        #endregion

        #region F12 Parameters

        /// <summary>F12 aktiv.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF12ParameterName")]
        [LocalizedDescription("KeyF12ParameterDescription")]
        [DefaultValue(OnOff.Enabled)]
        [Tag("000f012e")]
        public OnOff KeyF12 { get; set; }

        /// <summary>Displaytext für F12.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF12CommentParameterName")]
        [LocalizedDescription("KeyF12CommentParameterDescription")]
        [DefaultValue("Function key F12")]
        [EditControl(EditControls.TextText)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [Tag("000f012d")]
        public String KeyF12Comment { get; set; }

        #endregion

        #region F13 Parameters

        /// <summary>F13 aktiv.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF13ParameterName")]
        [LocalizedDescription("KeyF13ParameterDescription")]
        [DefaultValue(OnOff.Enabled)]
        [Tag("000f013e")]
        public OnOff KeyF13 { get; set; }

        /// <summary>Displaytext für F13.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF13CommentParameterName")]
        [LocalizedDescription("KeyF13CommentParameterDescription")]
        [DefaultValue("Function key F13")]
        [EditControl(EditControls.TextText)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [Tag("000f013d")]
        public String KeyF13Comment { get; set; }

        #endregion

        #region F14 Parameters

        /// <summary>F14 aktiv.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF14ParameterName")]
        [LocalizedDescription("KeyF14ParameterDescription")]
        [DefaultValue(OnOff.Enabled)]
        [Tag("000f014e")]
        public OnOff KeyF14 { get; set; }

        /// <summary>Displaytext für F14.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF14CommentParameterName")]
        [LocalizedDescription("KeyF14CommentParameterDescription")]
        [DefaultValue("Function key F14")]
        [EditControl(EditControls.TextText)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [Tag("000f014d")]
        public String KeyF14Comment { get; set; }

        #endregion

        #region F15 Parameters

        /// <summary>F15 aktiv.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF15ParameterName")]
        [LocalizedDescription("KeyF15ParameterDescription")]
        [DefaultValue(OnOff.Enabled)]
        [Tag("000f015e")]
        public OnOff KeyF15 { get; set; }

        /// <summary>Displaytext für F15.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF15CommentParameterName")]
        [LocalizedDescription("KeyF15CommentParameterDescription")]
        [DefaultValue("Function key F15")]
        [EditControl(EditControls.TextText)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [Tag("000f015d")]
        public String KeyF15Comment { get; set; }

        #endregion

        #region F16 Parameters

        /// <summary>F16 aktiv.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF16ParameterName")]
        [LocalizedDescription("KeyF16ParameterDescription")]
        [DefaultValue(OnOff.Enabled)]
        [Tag("000f016e")]
        public OnOff KeyF16 { get; set; }

        /// <summary>Displaytext für F16.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF16CommentParameterName")]
        [LocalizedDescription("KeyF16CommentParameterDescription")]
        [DefaultValue("Function key F16")]
        [EditControl(EditControls.TextText)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [Tag("000f016d")]
        public String KeyF16Comment { get; set; }

        #endregion

        #region F17 Parameters

        /// <summary>F17 aktiv.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF17ParameterName")]
        [LocalizedDescription("KeyF17ParameterDescription")]
        [DefaultValue(OnOff.Disabled)]
        [Tag("000f017e")]
        public OnOff KeyF17 { get; set; }

        /// <summary>Displaytext für F17.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF17CommentParameterName")]
        [LocalizedDescription("KeyF17CommentParameterDescription")]
        [DefaultValue("Function key F17")]
        [EditControl(EditControls.TextText)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [Tag("000f017d")]
        public String KeyF17Comment { get; set; }

        #endregion

        #region F18 Parameters

        /// <summary>F18 aktiv.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF18ParameterName")]
        [LocalizedDescription("KeyF18ParameterDescription")]
        [DefaultValue(OnOff.Disabled)]
        [Tag("000f018e")]
        public OnOff KeyF18 { get; set; }

        /// <summary>Displaytext für F18.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF18CommentParameterName")]
        [LocalizedDescription("KeyF18CommentParameterDescription")]
        [DefaultValue("Function key F18")]
        [EditControl(EditControls.TextText)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [Tag("000f018d")]
        public String KeyF18Comment { get; set; }

        #endregion

        #region F19 Parameters

        /// <summary>F19 aktiv.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF19ParameterName")]
        [LocalizedDescription("KeyF19ParameterDescription")]
        [DefaultValue(OnOff.Disabled)]
        [Tag("000f019e")]
        public OnOff KeyF19 { get; set; }

        /// <summary>Displaytext für F19.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF19CommentParameterName")]
        [LocalizedDescription("KeyF19CommentParameterDescription")]
        [DefaultValue("Function key F19")]
        [EditControl(EditControls.TextText)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [Tag("000f019d")]
        public String KeyF19Comment { get; set; }

        #endregion

        #region F20 Parameters

        /// <summary>F20 aktiv.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF20ParameterName")]
        [LocalizedDescription("KeyF20ParameterDescription")]
        [DefaultValue(OnOff.Disabled)]
        [Tag("000f020e")]
        public OnOff KeyF20 { get; set; }

        /// <summary>Displaytext für F20.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF20CommentParameterName")]
        [LocalizedDescription("KeyF20CommentParameterDescription")]
        [DefaultValue("Function key F20")]
        [EditControl(EditControls.TextText)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [Tag("000f020d")]
        public String KeyF20Comment { get; set; }

        #endregion

        #region F21 Parameters

        /// <summary>F21 aktiv.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF21ParameterName")]
        [LocalizedDescription("KeyF21ParameterDescription")]
        [DefaultValue(OnOff.Disabled)]
        [Tag("000f021e")]
        public OnOff KeyF21 { get; set; }

        /// <summary>Displaytext für F21.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF21CommentParameterName")]
        [LocalizedDescription("KeyF21CommentParameterDescription")]
        [DefaultValue("Function key F21")]
        [EditControl(EditControls.TextText)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [Tag("000f021d")]
        public String KeyF21Comment { get; set; }

        #endregion

        #region F22 Parameters

        /// <summary>F22 aktiv.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF22ParameterName")]
        [LocalizedDescription("KeyF22ParameterDescription")]
        [DefaultValue(OnOff.Disabled)]
        [Tag("000f022e")]
        public OnOff KeyF22 { get; set; }

        /// <summary>Displaytext für F22.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF22CommentParameterName")]
        [LocalizedDescription("KeyF22CommentParameterDescription")]
        [DefaultValue("Function key F22")]
        [EditControl(EditControls.TextText)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [Tag("000f022d")]
        public String KeyF22Comment { get; set; }

        #endregion

        #region F23 Parameters

        /// <summary>F23 aktiv.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF23ParameterName")]
        [LocalizedDescription("KeyF23ParameterDescription")]
        [DefaultValue(OnOff.Disabled)]
        [Tag("000f023e")]
        public OnOff KeyF23 { get; set; }

        /// <summary>Displaytext für F23.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF23CommentParameterName")]
        [LocalizedDescription("KeyF23CommentParameterDescription")]
        [DefaultValue("Function key F23")]
        [EditControl(EditControls.TextText)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [Tag("000f023d")]
        public String KeyF23Comment { get; set; }

        #endregion

        #region F24 Parameters

        /// <summary>F24 aktiv.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF24ParameterName")]
        [LocalizedDescription("KeyF24ParameterDescription")]
        [DefaultValue(OnOff.Disabled)]
        [Tag("000f024e")]
        public OnOff KeyF24 { get; set; }

        /// <summary>Displaytext für F24.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF24CommentParameterName")]
        [LocalizedDescription("KeyF24CommentParameterDescription")]
        [DefaultValue("Function key F24")]
        [EditControl(EditControls.TextText)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [Tag("000f024d")]
        public String KeyF24Comment { get; set; }

        #endregion

        #region F25 Parameters

        /// <summary>F25 aktiv.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF25ParameterName")]
        [LocalizedDescription("KeyF25ParameterDescription")]
        [DefaultValue(OnOff.Disabled)]
        [Tag("000f025e")]
        public OnOff KeyF25 { get; set; }

        /// <summary>Displaytext für F25.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF25CommentParameterName")]
        [LocalizedDescription("KeyF25CommentParameterDescription")]
        [DefaultValue("Function key F25")]
        [EditControl(EditControls.TextText)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [Tag("000f025d")]
        public String KeyF25Comment { get; set; }

        #endregion

        #region F26 Parameters

        /// <summary>F26 aktiv.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF26ParameterName")]
        [LocalizedDescription("KeyF26ParameterDescription")]
        [DefaultValue(OnOff.Disabled)]
        [Tag("000f026e")]
        public OnOff KeyF26 { get; set; }

        /// <summary>Displaytext für F26.</summary>
        [LocalizedCategory("FunctionKeysCategoryDisplayText")]
        [LocalizedName("KeyF26CommentParameterName")]
        [LocalizedDescription("KeyF26CommentParameterDescription")]
        [DefaultValue("Function key F26")]
        [EditControl(EditControls.TextText)]
        [TextControlSettings(".{0,32}", false, false, "")]
        [Tag("000f026d")]
        public String KeyF26Comment { get; set; }

        #endregion
    }
}
