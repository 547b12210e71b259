namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum OperatorPersistanceScopeEnum
    {
        Server,
    }
}
