using Dratara.Application.Commands.CommandTargetBindings;

namespace Dratara.Application.Commands
{
    /// <summary>
    /// Something that executes commands and tells their states through its bindings (a presenter).
    /// </summary>
    public interface ICommandTarget
    {
        CommandTargetBindingList CommandTargetBindings { get; }
    }
}
