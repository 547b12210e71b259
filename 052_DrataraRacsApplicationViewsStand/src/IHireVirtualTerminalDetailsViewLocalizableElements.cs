/*
 * Holds write-only caption texts for the hire virtual terminal details screen; the edit view's
 * localizable elements interface extends this one and adds grid captions.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// View localizable elements interface for hire virtual terminal details
    /// </summary>
    public interface IHireVirtualTerminalDetailsViewLocalizableElements
    {
        /// <summary>
        /// Each member is setter-only, so values can be pushed in but never read back.
        /// </summary>
        string LabelName { set; }
        string LabelDevice { set; }
        string LabelDescription { set; }
        string LabelDeviceNullText { set; }
        string LabelAssetReadTimeout { set; }
        string LabelUserAuthorizationTimeout { set; }
        string LabelAutoHireOnUserIdentified { set; }
        string LabelAutoReturnOnAssetIdentified { set; }
        string GroupGeneralText { set; }
        string GroupConfigurationText { set; }
        string LueDeviceObjectClearButtonText { set; }
    }
}
