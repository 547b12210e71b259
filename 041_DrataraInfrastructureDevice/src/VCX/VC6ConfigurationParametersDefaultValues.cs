namespace Dratara.Infrastructure.Device.VCX
{
    /// <summary>
    /// VC6 Configuration parameters default values
    /// </summary>
    public class VC6ConfigurationParametersDefaultValues
    {
        #region Out / In

        /// <summary>
        /// Normally Open / Normally Closed
        /// </summary>
        public const Polarization REL2_OUTPUT_POLARIZATION = Polarization.Normal;

        #endregion

        #region Peripheries

        /// <summary>
        /// Enabling / Disabling terminal operations
        /// </summary>
        public const OnOff TERMINAL_OPERATION1 = OnOff.On;

        /// <summary>
        /// Enabling / Disabling terminal operations
        /// </summary>
        public const OnOff TERMINAL_OPERATION2 = OnOff.On;

        /// <summary>
        /// Enabling / Disabling terminal operations
        /// </summary>
        public const OnOff TERMINAL_OPERATION3 = OnOff.On;

        /// <summary>
        /// Enabling / Disabling terminal operations
        /// </summary>
        public const OnOff TERMINAL_OPERATION4 = OnOff.On;

        /// <summary>
        /// Enabling / Disabling terminal operations
        /// </summary>
        public const OnOff TERMINAL_OPERATION5 = OnOff.On;

        /// <summary>
        /// Enabling / Disabling terminal operations
        /// </summary>
        public const OnOff TERMINAL_OPERATION6 = OnOff.On;

        /// <summary>
        /// Enabling / Disabling terminal operations
        /// </summary>
        public const OnOff TERMINAL_OPERATION7 = OnOff.On;

        /// <summary>
        /// Enabling / Disabling terminal operations
        /// </summary>
        public const OnOff TERMINAL_OPERATION8 = OnOff.On;

        /// <summary>
        /// Enabling / Disabling terminal operations
        /// </summary>
        public const OnOff TERMINAL_OPERATION9 = OnOff.On;

        /// <summary>
        /// Enabling / Disabling terminal operations
        /// </summary>
        public const OnOff TERMINAL_OPERATION10 = OnOff.On;

        /// <summary>
        /// Enabling / Disabling terminal operations
        /// </summary>
        public const OnOff TERMINAL_OPERATION11 = OnOff.On;

        /// <summary>
        /// Enabling / Disabling terminal function keys operations
        /// </summary>
        public const OnOff TERMINAL_FUNC_KEYS_OPERATION = OnOff.On;

        /// <summary>
        /// Enabling / Disabling expander operations
        /// </summary>
        public const OnOff EXPANDER_OPERATION1 = OnOff.On;

        /// <summary>
        /// Enabling / Disabling expander operations
        /// </summary>
        public const OnOff EXPANDER_OPERATION2 = OnOff.On;

        #endregion
    }
}
