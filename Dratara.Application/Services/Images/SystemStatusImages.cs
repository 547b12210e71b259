/*
 * Names the status pictures that GetSvgSystemStatusImage looks up under the KeyOf form of each
 * name.
 */
namespace Dratara.Application.Services.Images
{
    /// <summary>
    /// The status images (states of objects, results, message kinds).
    /// </summary>
    public enum SystemStatusImages
    {
        Unknown,
        /// <summary>
        /// An alias has the same value as its target, so it finds the same picture.
        /// </summary>
        UnknownStatus = Unknown,
        OK,
        Ok = OK,
        Success,
        Check,
        Checked,
        Yes,
        No,
        Active,
        NotActive,
        InProgress,
        AddedExternally,
        KeyChanged,
        Info,
        Information = Info,
        Question,
        Assistance,
        Warning,
        Warning16x16,
        Problem,
        Alarm,
        Error,
        Critical
    }
}
