/*
 * Immutable description of a command offered on a map element, holding its code, name,
 * description, image key and enabled state. BeginGroup defaults to false when the constructor
 * argument is omitted, and every value is fixed once constructed.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public class MapElementCommandDefinition
    {
        public MapElementCommandDefinition(int commandCode, string commandName, string commandDescription, string imageKey, bool enabled, bool beginGroup = false)
        {
            CommandCode = commandCode;
            CommandName = commandName;
            CommandDescription = commandDescription;
            ImageKey = imageKey;
            Enabled = enabled;
            BeginGroup = beginGroup;
        }

        public int CommandCode { get; }

        public string CommandName { get; }

        public string CommandDescription { get; }

        public string ImageKey { get; }

        public bool Enabled { get; }

        public bool BeginGroup { get; }
    }
}
