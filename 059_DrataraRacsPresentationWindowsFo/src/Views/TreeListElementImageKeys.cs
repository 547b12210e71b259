namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The indexes of the map editor's tree images, in the order its image collection adds them.
    /// </summary>
    public enum TreeListElementImageKeys
    {
        AccessDoor,
        AccessPoint,
        AccessZone,
        AlarmZone,
        AutomationPoint,
        Camera,
        GraphicMap,
        AttendanceZone,
        AlarmSystem,
        AlarmSystemInput,
        AlarmSystemOutput,
        AlarmSystemZone,
        FireProtectionSystem,
        FireProtectionSystemInput,
        FireProtectionSystemOutput,
        FireProtectionSystemZone,
        AccessController,
        MapPointer,
        MapArea,
        CommunicationServer,
        CompositeCommand,
        ObjectDeleted,
        VirtualController
    }
}
