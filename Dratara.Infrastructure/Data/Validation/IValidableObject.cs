namespace Dratara.Infrastructure.Data.Validation
{
    /// <summary>
    /// An object that checks itself and throws a <see cref="ValidationException"/> when invalid.
    /// </summary>
    public interface IValidableObject
    {
        void Validate();
    }
}
