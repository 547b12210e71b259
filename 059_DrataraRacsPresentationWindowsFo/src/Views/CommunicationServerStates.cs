using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Infrastructure.Device
{
    /// <summary>
    /// A communication server's states as its list shows them (its ServerState): working, stopped, and the
    /// reasons it works with another database, lost its own, runs another version or waits for a restart; any
    /// other state (a server the client is still trying to reach) is unknown.
    /// </summary>
    public static class CommunicationServerStates
    {
        public const byte ACTIVE = (byte)CommunicationServerWorkingState.Active;

        public const byte INACTIVE = (byte)CommunicationServerWorkingState.InActive;

        public const byte UNKNOWN_STATE = (byte)CommunicationServerWorkingState.TryForConnecting;

        public const byte OTHER_DATABASE = 3;

        public const byte MAIN_DATABASE_CONNECTION_PROBLEM = 4;

        public const byte INCOMPATIBLE_VERSION = 5;

        public const byte RESTART_REQUIRED = 6;
    }
}
