namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    /// <summary>
    /// The parameter of a door function that means all the doors of the access point (a door's number means that door).
    /// </summary>
    public enum DoorFunctionParameter
    {
        All = 0
    }
}
