namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum OperatorActivityLogEventTypes
    {
        ImportControlCommands,
        ImportCustomFieldDefinitions,
    }
}
