namespace Dratara.Infrastructure.Device.VCX
{
    /// <summary>
    /// VCX Configuration parameters
    /// </summary>
    public class VCXConfigurationParameters
    {
        /// <summary>
        /// Outputs
        /// </summary>
        public const string OUT1_OUTPUT_TYPE = "150";

        /// <summary>
        /// Outputs
        /// </summary>        
        public const string OUT2_OUTPUT_TYPE = "151";
        
        /// <summary>
        /// Outputs
        /// </summary>    
        public const string RESISTOR_TAMPER = "200";        

        /// <summary>
        /// Inputs
        /// </summary>
        public const string IN1_TYPE = "203";

        /// <summary>
        /// Inputs
        /// </summary>
        public const string IN2_TYPE = "204";

        /// <summary>
        /// Inputs
        /// </summary>
        public const string IN3_TYPE = "205";

        /// <summary>
        /// Inputs
        /// </summary>
        public const string IN1_REACTION_TIME = "211";

        /// <summary>
        /// Inputs
        /// </summary>
        public const string IN2_REACTION_TIME = "212";

        /// <summary>
        /// Inputs
        /// </summary>
        public const string IN3_REACTION_TIME = "213";

        /// <summary>
        /// Definicja hasła dostępu z poziomu interfejsu komunikacyjnego
        /// </summary>
        public const string COMMUNICATION_INTERFACE_ACCESS_KEY = "219";

        /// <summary>
        /// Access Register FTP Password
        /// </summary>
        public const string FTP_PASSWORD = "228";

        /// <summary>
        /// GATE/DOOR
        /// </summary>
        public const string BELL_SIGNALING_TIME = "481";
        
        /// <summary>
        /// GATE/DOOR
        /// </summary>
        public const string BURGLAR_DETECTION = "482";
        
        /// <summary>
        /// GATE/DOOR
        /// </summary>
        public const string DOOR_TOO_LONG_OPEN_TIME = "483";
        
        /// <summary>
        /// GATE/DOOR
        /// </summary>
        public const string ACCESS_FAIL_LIMIT = "484";
        
        /// <summary>
        /// GATE/DOOR
        /// </summary>
        public const string BURGLAR_SIGNALING_TIME = "485";
        
        /// <summary>
        /// GATE/DOOR
        /// </summary>
        public const string DOOR_TOO_LONG_OPEN_SIGNALING_TIME = "486";
        
        /// <summary>
        /// GATE/DOOR
        /// </summary>
        public const string ACCESS_FAIL_LIMIT_SIGNALING_TIME = "487";

        /// <summary>
        /// Peripheries
        /// </summary>
        public const string APB_VIOLATION_TIME = "756";

        /// <summary>
        /// Peripheries
        /// </summary>
        public const string ACCESS_DENIED_SIGNALING_TIME = "757";

        /// <summary>
        /// Peripheries
        /// </summary>
        public const string ALARM_SIGNALING_TIME = "758";

        /// <summary>
        /// Peripheries
        /// </summary>
        public const string TERMINAL_OPERATION = "760";

        /// <summary>
        /// Peripheries
        /// </summary>
        public const string EXPANDER_OPERATION = "773";

        /// <summary>
        /// Multi Zone Alarm
        /// </summary>
        public const string LOCAL_ATTENDANCE_ZONE_ALARM_SIGNALING_TIME = "776";

        /// <summary>
        /// IP settings
        /// </summary>
        public const string IP_ADDRESS = "801";

        /// <summary>
        /// IP settings
        /// </summary>
        public const string IP_MASK = "802";

        /// <summary>
        /// IP settings
        /// </summary>
        public const string IP_GATE = "803";

        /// <summary>
        /// IP settings
        /// </summary>
        public const string PREFERRED_DNS = "805";

        /// <summary>
        /// IP settings
        /// </summary>
        public const string ALTERNATE_DNS = "806";

        /// <summary>
        /// IP settings
        /// </summary>
        public const string NTP_SERVER_ADDRESS = "807";

        /// <summary>
        /// IP settings
        /// </summary>
        public const string UTC_TIME_ZONE = "808";

        /// <summary>
        /// IP settings
        /// </summary>
        public const string UTC_SYMBOL = "809";

        /// <summary>
        /// IP settings
        /// </summary>
        public const string EVENT_MONITOR_IP = "811";

        /// <summary>
        /// IP settings
        /// </summary>
        public const string EVENT_MONITOR_PORT = "812";
    }
}
