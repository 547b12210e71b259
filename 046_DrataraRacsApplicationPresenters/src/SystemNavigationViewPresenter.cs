/*
 * Builds and fills the system navigation view, whose panels are seven tree presenters created by
 * ControllerCreatorCallback. Filling decides which navigation groups the view shows. Groups tied
 * to a license module are shown, hidden or shown disabled, depending on the license and on a style
 * field that GetDataFromDatasource switches to Disable. After that, groups are hidden by operator
 * scope and by command permissions from the shared permission cache. Group captions come from
 * NavigationViewLocalization and are set on localization and again on culture change.
 */
namespace Dratara.Racs.Application.Presenters.NavigationView
{
    using System;
    using System.Collections.Generic;

    using Dratara.Application.Commands;
    using Dratara.Application.Commands.System;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Services.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Services.Data;
    using Dratara.Application.Presenters.NavigationView.Core;
    using Dratara.Application.Views.Core;
    using Dratara.Infrastructure.Licensing.Validation;
    using Dratara.Racs.Application.Presenters.StandardView;
    using Dratara.Racs.Application.Presenters.TreeView;
    using Dratara.Racs.Application.Views.NavigationView;
    using Dratara.Application.Presenters.TreeView.Common;
    using Dratara.Domain.Security.Enumerations;
    using Dratara.Racs.Application.Services.Data;

    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class SystemNavigationViewPresenter : NavigationViewPresenter<ISystemNavigationView>, ISystemNavigationViewPresenter
    {
        /// <summary>
        /// Factory: asks the presenter manager for each tree presenter with the same run parameters
        /// and passes them to the constructor. The array order differs from the creation order,
        /// with the organization presenter placed last, after attendance zone.
        /// </summary>
        public static ISystemNavigationViewPresenter ControllerCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            IViewPresenterManager viewPresenterManager = services.GetService<IViewPresenterManager>();

            IAccessConfigurationTreeViewPresenter accessConfigurationTreeViewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessConfigurationTreeViewPresenter>(viewRunParameters);

            IEventTreeViewPresenter eventTreeViewPresenter = viewPresenterManager.CreatePresenterInstance<IEventTreeViewPresenter>(viewRunParameters);

            IAdministrationTreeViewPresenter administrationTreeViewPresenter = viewPresenterManager.CreatePresenterInstance<IAdministrationTreeViewPresenter>(viewRunParameters);

            IObjectMapTreeViewPresenter objectMapTreeViewPresenter = viewPresenterManager.CreatePresenterInstance<IObjectMapTreeViewPresenter>(viewRunParameters);

            IOrganizationTreeViewPresenter organizationTreeViewPresenter = viewPresenterManager.CreatePresenterInstance<IOrganizationTreeViewPresenter>(viewRunParameters);

            ICctvIntegrationTreeViewPresenter cctvIntegrationTreeViewPresenter = viewPresenterManager.CreatePresenterInstance<ICctvIntegrationTreeViewPresenter>(viewRunParameters);

            IAttendanceZoneTreeViewPresenter attendanceZoneTreeViewPresenter = viewPresenterManager.CreatePresenterInstance<IAttendanceZoneTreeViewPresenter>(viewRunParameters);

            List<IViewPresenter> panelsPresenters = new List<IViewPresenter>();

            panelsPresenters.AddRange(new List<IViewPresenter>()
            { 
                accessConfigurationTreeViewPresenter, 
                eventTreeViewPresenter, 
                administrationTreeViewPresenter, 
                objectMapTreeViewPresenter,
                cctvIntegrationTreeViewPresenter, 
                attendanceZoneTreeViewPresenter,
                organizationTreeViewPresenter 
            });

            return new SystemNavigationViewPresenter(services, panelsPresenters.ToArray(), viewRunParameters);
        }

        /// <summary>
        /// Decides what happens to a group whose license module is missing: HideGroup until
        /// GetDataFromDatasource runs, Disable afterwards. A FillView before any
        /// GetDataFromDatasource therefore hides unlicensed groups instead of disabling them.
        /// </summary>
        private UnsupportedCommandDisableStyle _unsupportedCommandDisableStyle = UnsupportedCommandDisableStyle.HideGroup;
      
        public SystemNavigationViewPresenter(IServiceProvider services, IViewPresenter[] panelsPresenters, string viewRunParameters)
                    : base(services, panelsPresenters, viewRunParameters)
        {
        }

        /// <summary>
        /// Base localization runs first, then the header and group captions are set. The
        /// attendance-control caption is taken from the GroupAttendanceZoneText resource.
        /// </summary>
        public override void LocalizeView()
        {
            base.LocalizeView();

            View.HeaderText = NavigationViewLocalization.HeaderText;
            View.GroupAccessConfigurationText = NavigationViewLocalization.GroupAccessConfigurationText;
            View.GroupEventBrowserText = NavigationViewLocalization.GroupEventBrowserText;
            View.GroupAdministrationText = NavigationViewLocalization.GroupAdministrationText;
            View.GroupObjectMapText = NavigationViewLocalization.GroupObjectMapText;
            View.GroupOrganizationText = NavigationViewLocalization.GroupOrganizationText;
            View.GroupCctvIntegrationText = NavigationViewLocalization.GroupCctvIntegrationText;
            View.GroupAttendanceControlText = NavigationViewLocalization.GroupAttendanceZoneText;
        }

        /// <summary>
        /// Repeats the caption assignments of LocalizeView without calling the base, so the two
        /// lists must be changed together. Afterwards the current state reruns its panel-change
        /// handling, after the captions are already updated.
        /// </summary>
        public override void OnCultureChanged()
        {
            View.HeaderText = NavigationViewLocalization.HeaderText;
            View.GroupAccessConfigurationText = NavigationViewLocalization.GroupAccessConfigurationText;
            View.GroupEventBrowserText = NavigationViewLocalization.GroupEventBrowserText;
            View.GroupAdministrationText = NavigationViewLocalization.GroupAdministrationText;
            View.GroupObjectMapText = NavigationViewLocalization.GroupObjectMapText;
            View.GroupOrganizationText = NavigationViewLocalization.GroupOrganizationText;
            View.GroupCctvIntegrationText = NavigationViewLocalization.GroupCctvIntegrationText;
            View.GroupAttendanceControlText = NavigationViewLocalization.GroupAttendanceZoneText;

            CurrentState.OnCurrentPanelChanged();
        }

        /// <summary>
        /// Fetches nothing and reports NoDataChanged; its only effect is switching unlicensed
        /// groups to the disabled style. If that throws, the exception is stored in LastException
        /// and FetchingFailed is returned.
        /// </summary>
        public override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            try
            {
                _unsupportedCommandDisableStyle = UnsupportedCommandDisableStyle.Disable;

                return GetDataFromDatasourceResult.NoDataChanged;
            }
            catch (Exception ex)
            {
                LastException = ex;

                return GetDataFromDatasourceResult.FetchingFailed;
            }
        }

        /// <summary>
        /// License matching must come before operator matching: license matching can show a group,
        /// while operator matching only hides. A licensed group the operator may not use therefore
        /// ends up hidden; for example, with the Cctv module licensed but its command not enabled,
        /// CCTV is first shown and then hidden.
        /// </summary>
        public override void FillView()
        {
            MatchViewToLicense();

            MatchViewToCurrentOperator();

            View.MarkViewAsFilled();
        }

        /// <summary>
        /// Virtual so a subclass can change which groups depend on which license modules.
        /// </summary>
        protected virtual void MatchViewToLicense()
        {
            MatchViewOrganizationToLicense();

            MatchViewCctvToLicense();
        }

        private void MatchViewOrganizationToLicense()
        {
            string licenseModuleName = "RowLevelSecurity";
            string groupTitle = "Organization";

            MatchViewToLicense(licenseModuleName, groupTitle);
        }
        
        private void MatchViewCctvToLicense()
        {
            string licenseModuleName = "Cctv";
            string groupTitle = "CCTV";

            MatchViewToLicense(licenseModuleName, groupTitle);
        }

        /// <summary>
        /// Looks up the license validator through the server proxy on every call. If the module is
        /// licensed, the group is shown. If not, the HideGroup style hides it, and the Disable
        /// style shows it and then disables it. The group name must match the names the view and
        /// MatchViewToCurrentOperator use, such as Organization and CCTV.
        /// </summary>
        private void MatchViewToLicense(string licenseModule, string groupName)
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            
            ILicenseValidator licenseValidator = serverProxy.GetService<ILicenseValidator>();

            // depending on the module license availability we hide/disable the group

            bool licenseExist = licenseValidator.LicenseForModuleExist(licenseModule);

            bool disableStyle = _unsupportedCommandDisableStyle.Equals(UnsupportedCommandDisableStyle.Disable);
                

            if (licenseExist == false)
            {
                if (disableStyle == false)
                {
                    View.HideGroup(groupName);
                }
                else
                {
                    // generaly any item in the group will match
                    // any other command of that module
                    View.ShowGroup(groupName);
                    // The group is shown before it is disabled, so it is visible in its disabled
                    // form even if an earlier fill hid it.
                    View.DisableGroup(groupName);
                }
            }
            else
            {
                View.ShowGroup(groupName);
            }
        }
        
        /// <summary>
        /// Only hides groups and never shows them, so every hide here stays in place for this fill.
        /// Operators whose Scope equals 1 lose the event log, administration and organization
        /// groups regardless of their permissions.
        /// </summary>
        protected virtual void MatchViewToCurrentOperator()
        {
            if (CurrentOperator.Scope == 1)
            {
                View.HideGroup("EventLog");

                View.HideGroup("Administration");

                View.HideGroup("Organization");
            }

            // Match group visibility by command availibility
            // any command from the command group will do the job

            bool eventLogCommandAvailable = CommandPermissionCache.Instance.HasPermission(
                                                (short)1060, (short)2) == 
                                            CommandState.Enabled
                                            ||
                                            CommandPermissionCache.Instance.HasPermission(
                                                (short)1058, (short)2) ==
                                            CommandState.Enabled;
            // The event log group stays only if at least one of its two commands is enabled in the
            // permission cache. Administration below follows the same either-or rule.
            if (!eventLogCommandAvailable)
            {
                View.HideGroup("EventLog");
            }

            bool administrationCommandAvailable = CommandPermissionCache.Instance.HasPermission(
                                                      (short)3,
                                                      (short)2) ==
                                                  CommandState.Enabled
                                                  ||
                                                  CommandPermissionCache.Instance.HasPermission(
                                                      (short)5,
                                                      (short)2) ==
                                                  CommandState.Enabled;
            if (!administrationCommandAvailable)
            {
                View.HideGroup("Administration");
            }


            // Organization, CCTV, attendance control and object map each depend on a single
            // command being enabled. A group may already be hidden by scope or by license.
            bool organizationCommandAvailable = CommandPermissionCache.Instance.HasPermission(
                                                    (short)2,
                                                    (short)2) ==
                                                CommandState.Enabled;
            if (!organizationCommandAvailable) // did not have permisions
            {
                View.HideGroup("Organization");
            }

            //CCTV link
            bool cctvCommandAvailable = CommandPermissionCache.Instance.HasPermission(
                                            (short)1064,
                                            (short)2) == CommandState.Enabled;
            if (!cctvCommandAvailable) // did not have permisions
            {
                View.HideGroup("CCTV");
            }

            //Attendance control link
            bool attendanceControlCommandAvailable = CommandPermissionCache.Instance.HasPermission(
                                                         (short)1072,
                                                         (short)2) == CommandState.Enabled;
            if (!attendanceControlCommandAvailable) // did not have permisions
            {
                // The view's group name here is AttendanceControl, unlike the AttendanceZone
                // naming of its caption resource and tree presenter.
                View.HideGroup("AttendanceControl");
            }

            //Object map link
            bool objectMapCommandAvailable = CommandPermissionCache.Instance.HasPermission(
                                                 (short)1067,
                                                 (short)2) == CommandState.Enabled;
            if (!objectMapCommandAvailable) // did not have permisions
            {
                View.HideGroup("ObjectMap");
            }
        }

        public override void ShowViewLoadingError()
        { }

        public override void ShowViewFillingError()
        { }

        #region Properties

        /// <summary>
        /// Typed view: the getter casts the base view to ISystemNavigationView, so a base view of
        /// another type makes the getter throw.
        /// </summary>
        public ISystemNavigationView View
        {
            get { return (ISystemNavigationView)base.View; }
            set { base.View = value; }
        }

        #endregion

        #region SYSTEM_OBJECT_CODE

        public override short SystemObjectCode
        {
            get
            {
                return 0;
            }
        }

        #endregion
    }
}
