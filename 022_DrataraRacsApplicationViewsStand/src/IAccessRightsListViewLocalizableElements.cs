/*
 * Localized texts for the access-rights list, both its buttons and its grid columns.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessRightsListViewLocalizableElements
    {
        /// <summary>
        /// The button texts are write-only.
        /// </summary>
        string ButtonAddBaseOnText { set; }
        string ButtonAssignToCredentialsText { set; }
        string ButtonAssignToPersonsText { set; }
        string ButtonAssignToAssetsText { set; }
        string ButtonAssignToGroupsText { set; }
        string ButtonAssignAccessRightText { set; }

        /// <summary>
        /// Grid captions and null texts can also be read back, unlike the button texts above.
        /// </summary>
        string GridColumnEnableCaption { get; set; }
        string GridColumnTypeCaption { get; set; }
        string GridColumnFunctionCaption { get; set; }
        string GridColumnFunctionGroupCaption { get; set; }
        string GridColumnTargetCaption { get; set; }
        string GridColumnActivationTimeCaption { get; set; }
        string GridColumnExpiryTimeCaption { get; set; }
        string GridColumnActivationTimeNullText { get; set; }
        string GridColumnExpiryTimeNullText { get; set; }
        string GridColumnIncludeAuthorizationForAllRulesCaption { get; set; }
        string GridColumnIncludeAuthorizationForAllAccessPointsCaption { get; set; }
        string GridColumnIncludeAuthorizationForAllFunctionParametersCaption { get; set; }
    }
}
