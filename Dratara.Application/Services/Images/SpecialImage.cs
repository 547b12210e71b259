/*
 * Names the pictures that mark an object's condition. GetSpecialImage draws them at 16x16 after
 * looking each one up under the KeyOf form of its name.
 */
namespace Dratara.Application.Services.Images
{
    /// <summary>
    /// The images that mark an object's special condition (missing, deleted, inactive, faulty...).
    /// </summary>
    public enum SpecialImage
    {
        /// <summary>
        /// This gives the key "unknown_system_object", not "unknown"; it reaches the "unknown"
        /// picture only through the indexer's fallback.
        /// </summary>
        UnknownSystemObject,
        GenericObject,
        DeviceObject,
        CircuitBreaker,
        CloseBolt,
        CommandRefusal,
        DeleteWarningOverlay,
        DeletedDevice,
        DeviceMissing,
        MissingDevice,
        InactiveDevice,
        EntityNotExistingOnPhysicalSide,
        NotExistingOnPhysicalSide,
        Error,
        ErrorCircle,
        FaultGlobalIcon,
        Invalid,
        Missing,
        MissedObject,
        ObjectMissed,
        RedCrossMark,
        TexnologicalModeIsSwicthedOn,
        TimeoutWarning,
        UserModifiedRecord,
        VideoSignalIsOff,
        WebMapCheckPointMissed
    }
}
