/*
 * Groups fixed identifier strings into static classes by kind. Each value carries a short prefix
 * (RS_, SS_, SE_, DS_ or T_) that matches its class. A two-member Language enum sits alongside
 * them.
 */
namespace SeldeVia.Constants
{
    internal static class RacsEventTypeCategories
    {
        public const string ServerStatus = "RS_ServerStatus";
        public const string DoorStatus = "RS_DoorStatus";
    }

    /// <summary>
    /// ServerStatusId and ServerEventId both have members named Connected and Disconnected, but
    /// with different string values. So the class name a reference uses decides which text it gets.
    /// </summary>
    internal static class ServerStatusId
    {
        public const string Connected = "SS_Connected";
        public const string Disconnected = "SS_Disconnected";
    }

    internal static class ServerEventId
    {
        public const string Connected = "SE_ServerConnected";
        public const string Disconnected = "SE_ServerDisconnected";
    }

    internal static class DoorStatusId
    {
        public const string Unknown = "DS_Unknown";
        public const string Open = "DS_Open";
        public const string Closed = "DS_Closed";
        public const string Locked = "DS_Locked";
        public const string Unlocked = "DS_Unlocked";
        public const string NormalMode = "DS_NormalMode";
        public const string AlarmForcefullyOpen = "DS_AlarmForcefullyOpen";
        public const string AlarmTooLongOpen = "DS_AlarmTooLongOpen";
    }

    internal static class TypeId
    {
        public const string Server = "T_Server";
        public const string DoorController = "T_DoorController";
        public const string Door = "T_Door";
        public const string AccessPoint = "T_AccessPoint";
    }

    /// <summary>
    /// Language is public while the string classes here are internal, so only this enum is visible
    /// outside the assembly.
    /// </summary>
    public enum Language
    {
        ENG,
        PL,
    }
}
