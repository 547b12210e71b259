namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum OperatorActivityLogEventCategories
    {
        Import,
    }
}
