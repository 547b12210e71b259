using System;

namespace Dratara.Application.Commands
{
    /// <summary>
    /// Passed to a command's handlers as it travels from target to target; a handler that sets
    /// Handled stops it there.
    /// </summary>
    public class RoutedCommandEventArgs : EventArgs
    {
        public bool Handled { get; set; }
    }
}
