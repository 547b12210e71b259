/*
 * Holds compile-time defaults for device configuration parameters, typed with the Polarization,
 * InputType and OnOff enums from the VC namespace. Each constant shares its name with a localized
 * parameter-name resource key minus the _NAME suffix, such as IN1_TYPE and IN1_TYPE_NAME. Because
 * these are const, callers in other assemblies keep the old values until they are recompiled.
 */
using Dratara.Infrastructure.Device.VC;


namespace Dratara.Infrastructure.Device.VCX
{
	/// <summary>
	/// Wartości domyślne parametrów konfiguracyjnych urządzeń
	/// </summary>
	public class VCXConfigurationParametersDefaultValues
	{
		public const Polarization OUT1_OUTPUT_TYPE							= Polarization.Normal;
		public const Polarization OUT2_OUTPUT_TYPE							= Polarization.Normal;
		public const InputType IN1_TYPE							= InputType.NO;
		public const InputType IN2_TYPE							= InputType.NO;
		public const InputType IN3_TYPE							= InputType.NO;
		public const uint IN1_REACTION_TIME							= 50;
		public const uint IN2_REACTION_TIME							= 50;
		public const uint IN3_REACTION_TIME							= 50;
		public const string COMMUNICATION_INTERFACE_ACCESS_KEY							= "";
		public const string FTP_PASSWORD							= "admin";
		public const byte BELL_SIGNALING_TIME							= 6;
		public const OnOff BURGLAR_DETECTION		= OnOff.Off;
		public const short DOOR_TOO_LONG_OPEN_TIME							= 0;
		public const byte ACCESS_FAIL_LIMIT							= 0;
		/// <summary>
		/// Six signaling-time defaults share the value 180 and the short type, so each must be
		/// changed on its own.
		/// </summary>
		public const short BURGLAR_SIGNALING_TIME							= 180;
		public const short DOOR_TOO_LONG_OPEN_SIGNALING_TIME							= 180;
		public const short ACCESS_FAIL_LIMIT_SIGNALING_TIME							= 180;
		public const short APB_VIOLATION_TIME							= 180;
		public const short ACCESS_DENIED_SIGNALING_TIME							= 180;
		public const short ALARM_SIGNALING_TIME							= 180;
		public const OnOff TERMINAL_OPERATION		= OnOff.On;
		public const OnOff EXPANDER_OPERATION		= OnOff.On;
		public const short LOCAL_ATTENDANCE_ZONE_ALARM_SIGNALING_TIME							= 180;
		public const string IP_ADDRESS							= "192.168.88.128";
		public const string IP_MASK							= "255.255.255.0";
		public const string IP_GATE							= "192.168.88.128";
		public const string PREFERRED_DNS							= "8.8.8.8";
		public const string ALTERNATE_DNS							= "8.8.4.4";
		public const string NTP_SERVER_ADDRESS							= "194.146.251.100";
		public const byte UTC_TIME_ZONE							= 0;
		/// <summary>
		/// The sign is stored as the byte code of the '+' character, not as a char, and pairs with
		/// the UTC_TIME_ZONE offset.
		/// </summary>
		public const byte UTC_SYMBOL							= (byte)('+');
		public const string EVENT_MONITOR_IP							= "192.168.77.101";
		/// <summary>
		/// As a short, this default can hold ports only up to 32767.
		/// </summary>
		public const short EVENT_MONITOR_PORT							= 13540;
		public const uint RESISTOR_TAMPER							= 1000;

	}
}
