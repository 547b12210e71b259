using System;
using Dratara.Application.Commands;

namespace Dratara.Application.Views.TreeView.Core.TreeNode
{
    /// <summary>
    /// A node view passes on a command state its presenter set, for the tree to apply to its menu.
    /// </summary>
    public class SetCommandStateEventArgs : EventArgs
    {
        public SetCommandStateEventArgs(ICommand command, CommandState commandState)
        {
            Command = command;
            CommandState = commandState;
        }

        public ICommand Command { get; }

        public CommandState CommandState { get; }
    }
}
