// Stand-in for the host SDK's built-in icon keys and type categories (VideoOS.Platform.AccessControl,
// VideoOS.Platform.AccessControl.TypeCategories): written from the keys SeldeVia names; each value is its own name.
namespace VideoOS.Platform.AccessControl
{
    public static class ACBuiltInIconKeys
    {
        public const string None = "None";
        public const string DoorClosed = "DoorClosed";
        public const string DoorClosedLocked = "DoorClosedLocked";
        public const string DoorClosedUnlocked = "DoorClosedUnlocked";
        public const string DoorError = "DoorError";
        public const string DoorOpen = "DoorOpen";
        public const string DoorOpenLocked = "DoorOpenLocked";
        public const string DoorOpenUnlocked = "DoorOpenUnlocked";
        public const string DoorUnknown = "DoorUnknown";
        public const string ServerConnected = "ServerConnected";
        public const string ServerDisconnected = "ServerDisconnected";
    }
}

namespace VideoOS.Platform.AccessControl.TypeCategories
{
    public static class ACBuiltInCommandTypeCategories
    {
        public const string GrantAccess = "GrantAccess";
    }

    public static class ACBuiltInEventTypeCategories
    {
        public const string AccessRequest = "AccessRequest";
        public const string Alarm = "Alarm";
        public const string CredentialHolderAccessDenied = "CredentialHolderAccessDenied";
        public const string CredentialHolderAccessGranted = "CredentialHolderAccessGranted";
        public const string Warning = "Warning";
    }

    public static class ACBuiltInStateTypeCategories
    {
        public const string DoorStateClosed = "DoorStateClosed";
        public const string DoorStateLocked = "DoorStateLocked";
        public const string DoorStateOpen = "DoorStateOpen";
        public const string DoorStateUnlocked = "DoorStateUnlocked";
        public const string Error = "Error";
        public const string ServerStatusConnectionConnected = "ServerStatusConnectionConnected";
        public const string ServerStatusConnectionNotConnected = "ServerStatusConnectionNotConnected";
        public const string Warning = "Warning";
    }

    public static class ACBuiltInUnitTypeCategories
    {
        public const string AccessPoint = "AccessPoint";
        public const string Door = "Door";
    }
}
