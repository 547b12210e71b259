namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The kind of a controller that is not known (none loaded).
    /// </summary>
    public class UnknownAccessControllerType : AccessControllerTypeInfo
    {
        public UnknownAccessControllerType()
            : base(AccessControllerType.Undefined)
        {
        }
    }
}
