/*
 * Defines the list screen for access rights. Rows are pushed in as an array through FillControls,
 * and commands raised on the screen reach the presenter through the narrowed events handler. The
 * four assign buttons are switched by paired Enable and Disable calls rather than by a single
 * flag.
 */
namespace Dratara.Racs.Application.Views.StandardView {
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Racs.Domain.MainModule.Entities;

    public interface IBasicAccessRightsListViewLocalizableElements {
        string ButtonAddBaseOnText { set; }
        string ButtonAssignToCredentialsText { set; }
        string ButtonAssignToPersonsText { set; }
        string ButtonAssignToAssetsText { set; }
        string ButtonAssignToGroupsText { set; }
        string ButtonAssignAccessRightText { set; }
        /// <summary>
        /// Unlike the button captions above, the grid column captions can be read as well as
        /// written.
        /// </summary>
        string GridColumnActivationTimeCaption { get; set; }
        string GridColumnExpiryTimeCaption { get; set; }
        string GridColumnActivationTimeNullText { get; set; }
        string GridColumnExpiryTimeNullText { get; set; }
        string GridColumnEnableCaption { get; set; }
        string GridColumnFunctionCaption { get; set; }
    }

    public interface IBasicAccessRightsListViewEvents : IListViewEvents {
        void OnTestCommand();
        void OnAddBaseOnCommand();
        void OnAssignToCredentialsCommand();
        void OnAssignToPersonCommand();
        void OnAssignToAssetCommand();
        void OnAssignToGroupCommand();
    }

    public interface IBasicAccessRightsListView : IListView,
                                                  IBasicAccessRightsListViewLocalizableElements {

        new IBasicAccessRightsListViewEvents EventsHandler {
            get;
            set;
        }

        /// <summary>
        /// Takes an array, so the whole set of rows is handed over in one call.
        /// </summary>
        void FillControls(AccessRights[] accessRightses);
        /// <summary>
        /// Each of the four assign buttons has its own Enable and Disable pair, so setting the
        /// state of all four takes one call per button.
        /// </summary>
        void EnableAssignToCredentialsButton();
        void DisableAssignToCredentialsButton();
        void EnableAssignToPersonsButton();
        void DisableAssignToPersonsButton();
        void EnableAssignToAssetsButton();
        void DisableAssignToAssetsButton();
        void EnableAssignToGroupsButton();
        void DisableAssignToGroupsButton();
    }
}
