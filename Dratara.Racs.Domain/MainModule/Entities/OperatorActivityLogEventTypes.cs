namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The operator activity log's object codes of some imports (the imported object type's code).
    /// </summary>
    public static class OperatorActivityLogEventTypes
    {
        public const short ImportControlCommands = 1082;

        public const short ImportCustomFieldDefinitions = 3127;
    }
}
