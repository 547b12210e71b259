/*
 * The severity of a ValidationInfo; IsValid and HasErrors look only at Error.
 */
namespace Dratara.Infrastructure.Data.Validation
{
    public enum ValidationInfoType
    {
        Error,
        Warning,
        Information
    }
}
