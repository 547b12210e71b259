using System;

namespace Dratara.Application.Commands
{
    /// <summary>
    /// Names the map of commands to handlers that a command target binds.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class CommandBindingAttribute : Attribute
    {
        public CommandBindingAttribute(Type commandsMap)
        {
            CommandsMap = commandsMap;
        }

        public Type CommandsMap { get; }
    }
}
