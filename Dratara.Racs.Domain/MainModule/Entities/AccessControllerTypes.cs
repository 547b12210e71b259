namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// Controller types under the names some presenters compare them with.
    /// </summary>
    public static class AccessControllerTypes
    {
        public const AccessControllerType UNKNOWN = AccessControllerType.Undefined;
    }
}
