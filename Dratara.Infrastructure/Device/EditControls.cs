namespace Dratara.Infrastructure.Device
{
    /// <summary>
    /// The editor the property grid shows for a configuration parameter. The configurations name
    /// the same editors in several ways; each other name stands for one of the first five.
    /// </summary>
    public enum EditControls
    {
        /// <summary>One line of free text, checked by the parameter's text settings.</summary>
        FreeText,
        /// <summary>A number in a spin box, within the parameter's range.</summary>
        IntegerUpDown,
        /// <summary>A number on a slider, within the parameter's range.</summary>
        SliderControl,
        /// <summary>A secret, shown masked.</summary>
        Password,
        /// <summary>A text shown with its label, not edited.</summary>
        StringWithLabel,

        Text = FreeText,
        TextBox = FreeText,
        TextBoxControl = FreeText,
        Edit = FreeText,
        ShortTextBox = FreeText,
        Singleline = FreeText,
        TextText = FreeText,
        SimpleTextBox = FreeText,
        TextControl = FreeText,
        NumericUpDown = IntegerUpDown,
        NumericBox = IntegerUpDown,
        NumericRange = SliderControl,
        TextPassword = Password
    }
}
