namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// What kind of controller a controller is, and whether it is a standard (door) controller or
    /// one that controls elevators.
    /// </summary>
    public interface IAccessControllerType
    {
        AccessControllerType Type { get; }

        /// <summary>
        /// The kind of the elevator controllers, for comparing with <see cref="Type"/>.
        /// </summary>
        AccessControllerType Kone { get; }

        bool IsStandardController();
    }
}
