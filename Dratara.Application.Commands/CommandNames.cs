namespace Dratara.Application.Commands
{
    /// <summary>
    /// Commands named by what they do on a tree node.
    /// </summary>
    public static class CommandNames
    {
        /// <summary>Assigning objects (as the assigned-list views' Assign, code 1024).</summary>
        public const short Assign = 1024;

        /// <summary>Setting an operator's password: no caller gives its code, so it has one of its own.</summary>
        public const short SetPassword = 3000;

        /// <summary>A device's replacement, its state and an input's read state, as the device nodes name them.</summary>
        public const short ReplaceDeviceCommandName = 5189;

        public const short ShowDeviceStateCommandName = 5190;

        public const short ShowInputReadStateCommandName = 5191;
    }
}
