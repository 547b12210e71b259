namespace Dratara.Infrastructure.Device.VCX
{
    /// <summary>
    /// VC6 Configuration parameters
    /// </summary>
    public class VC6ConfigurationParameters
    {
        #region Out / In

        /// <summary>
        /// Normally Open / Normally Closed
        /// </summary>
        public const string REL2_OUTPUT_POLARIZATION = "157";

        #endregion

        #region Peripheries

        /// <summary>
        /// Enabling / Disabling terminal operations
        /// </summary>
        public const string TERMINAL_OPERATION1 = "761";

        /// <summary>
        /// Enabling / Disabling terminal operations
        /// </summary>
        public const string TERMINAL_OPERATION2 = "762";

        /// <summary>
        /// Enabling / Disabling terminal operations
        /// </summary>
        public const string TERMINAL_OPERATION3 = "763";

        /// <summary>
        /// Enabling / Disabling terminal operations
        /// </summary>
        public const string TERMINAL_OPERATION4 = "764";
        /// <summary>
        /// Enabling / Disabling terminal operations
        /// </summary>
        public const string TERMINAL_OPERATION5 = "765";

        /// <summary>
        /// Enabling / Disabling terminal operations
        /// </summary>
        public const string TERMINAL_OPERATION6 = "766";

        /// <summary>
        /// Enabling / Disabling terminal operations
        /// </summary>
        public const string TERMINAL_OPERATION7 = "767";

        /// <summary>
        /// Enabling / Disabling terminal operations
        /// </summary>
        public const string TERMINAL_OPERATION8 = "768";

        /// <summary>
        /// Enabling / Disabling terminal operations
        /// </summary>
        public const string TERMINAL_OPERATION9 = "769";

        /// <summary>
        /// Enabling / Disabling terminal operations
        /// </summary>
        public const string TERMINAL_OPERATION10 = "770";

        /// <summary>
        /// Enabling / Disabling terminal operations
        /// </summary>
        public const string TERMINAL_OPERATION11 = "771";

        /// <summary>
        /// Enabling / Disabling terminal function keys operations
        /// </summary>
        public const string TERMINAL_FUNC_KEYS_OPERATION = "772";

        /// <summary>
        /// Enabling / Disabling expander operations
        /// </summary>
        public const string EXPANDER_OPERATION1 = "774";

        /// <summary>
        /// Enabling / Disabling expander operations
        /// </summary>
        public const string EXPANDER_OPERATION2 = "775";

        #endregion
    }
}
