// The codes of the custom commands the views compare, which no file holds (own values: nothing in the tree numbers
// them, and no presenter binds them yet).
namespace VISO.Module.Commands.CustomCommands
{
    public enum VisoCommandCode : short
    {
        /// <summary>Reads the zones of an Integra alarm system terminal again.</summary>
        UpdateIntegraZones = 5301,

        /// <summary>Unlinks the focused alarm system zone from its alarm zone.</summary>
        DeleteAlarmZone = 5302
    }
}
