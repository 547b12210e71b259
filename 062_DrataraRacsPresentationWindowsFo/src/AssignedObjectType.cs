namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The kind of object an <see cref="ObjectAssignedFunctionControl"/> assigns; it names the
    /// identifier its lookup is validated under.
    /// </summary>
    public enum AssignedObjectType
    {
        Input,
        FunctionKey,
        ControlCommand
    }
}
