/*
 * Event data holding the name of a command to run for a map element, set once in the constructor.
 */
namespace Dratara.Presentation.Components
{
    using System;

    public class MapElementCommandExecuteEventArgs : EventArgs
    {
        private readonly string _commandName;

        public MapElementCommandExecuteEventArgs(string commandName)
        {
            _commandName = commandName;
        }

        public string CommandName
        {
            get
            {
                return _commandName;
            }
        }
    }
}
