/*
 * Builds and drives the alarm-stack navigation view, whose panels are one list presenter per alarm
 * source that is switched on. The switches live in a static dictionary shared by every instance.
 * ControllerCreatorCallback first reloads the fire-protection and alarm-system switches from the
 * server's controller counts and licenses, then creates the panel presenters in a fixed order and
 * hands them to the base navigation presenter. Filling is done by
 * AlarmStackNavigationViewFillingViewState, which calls back into UpdatePanelsViewsFromDatasource
 * here, while GetSupportedAlarmStackPanelTypes reports the switches as last loaded.
 */
namespace Dratara.Racs.Application.Presenters.NavigationView
{
    using System.Collections.Generic;
    using System.Linq;

    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.NavigationView.Core;
    using Dratara.Application.Services.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Domain.Common.Enumeration;
    using Dratara.Infrastructure.Licensing.Validation;
    using Dratara.Racs.Application.Presenters.StandardView;
    using Dratara.Racs.Application.Services.Data;
    using Dratara.Racs.Application.Views.NavigationView;
    using Dratara.Racs.Domain.MainModule.Entities;

    public class AlarmStackNavigationViewPresenter : NavigationViewPresenter<IAlarmStackNavigationView>, IAlarmStackNavigationViewPresenter, IAlarmStackNavigationViewPresenterActions
    {
        /// <summary>
        /// Flag per alarm source telling whether its panel is built. Being static, it is written by
        /// every ControllerCreatorCallback and read by every instance, so
        /// GetSupportedAlarmStackPanelTypes reflects the most recent load, not necessarily the one
        /// this instance was built with. Only the FireProtectionSystem and AlarmSystem entries are
        /// reloaded; AccessControl and Fault keep their initial true.
        /// </summary>
        private static readonly Dictionary<AlarmSource, bool> SUPPORTED_ALARM_STACK_PANEL_TYPES = new Dictionary<AlarmSource, bool>()
        {
            { AlarmSource.FireProtectionSystem, true },
            { AlarmSource.AlarmSystem, true },
            { AlarmSource.AccessControl, true },
            { AlarmSource.Fault, true }
        };

        /// <summary>
        /// Factory: reloads the switches, then, for each source that is switched on, asks the
        /// presenter manager for that source's list presenter with the same run parameters. Panel
        /// order is fire protection, alarm system, access control, faults, with switched-off
        /// sources left out; for example, with no licensed fire-protection controller the array
        /// holds three presenters, starting with the alarm-system one.
        /// </summary>
        public static IAlarmStackNavigationViewPresenter ControllerCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            // Must run before the flags are read below, otherwise the panels would follow the
            // previous load.
            LoadSupportedAlarmStackPanels(services);

            IViewPresenterManager viewPresenterManager = services.GetService<IViewPresenterManager>();

            List<IViewPresenter> panelsPresenters = new List<IViewPresenter>();

            if (SUPPORTED_ALARM_STACK_PANEL_TYPES[AlarmSource.FireProtectionSystem])
            {
                IAlarmStackFireProtectionSystemListViewPresenter systemTypePresenter = viewPresenterManager.CreatePresenterInstance<IAlarmStackFireProtectionSystemListViewPresenter>(viewRunParameters);

                panelsPresenters.Add(systemTypePresenter);
            }

            if (SUPPORTED_ALARM_STACK_PANEL_TYPES[AlarmSource.AlarmSystem])
            {
                IAlarmStackAlarmSystemListViewPresenter systemTypePresenter = viewPresenterManager.CreatePresenterInstance<IAlarmStackAlarmSystemListViewPresenter>(viewRunParameters);

                panelsPresenters.Add(systemTypePresenter);
            }

            if (SUPPORTED_ALARM_STACK_PANEL_TYPES[AlarmSource.AccessControl])
            {
                IAlarmStackAccessControlListViewPresenter systemTypePresenter = viewPresenterManager.CreatePresenterInstance<IAlarmStackAccessControlListViewPresenter>(viewRunParameters);

                panelsPresenters.Add(systemTypePresenter);
            }

            if (SUPPORTED_ALARM_STACK_PANEL_TYPES[AlarmSource.Fault])
            {
                IAlarmStackFaultsListViewPresenter systemTypePresenter = viewPresenterManager.CreatePresenterInstance<IAlarmStackFaultsListViewPresenter>(viewRunParameters);

                panelsPresenters.Add(systemTypePresenter);
            }

            return new AlarmStackNavigationViewPresenter(services, panelsPresenters.ToArray(), viewRunParameters);
        }

        /// <summary>
        /// Resolves the controller proxy service through the server proxy, which is passed on as
        /// well so that the license validator can be taken from it.
        /// </summary>
        private static void LoadSupportedAlarmStackPanels(IServiceProvider services)
        {
            IServerProxy serverProxy = services.GetService<IServerProxy>();
            IVirtualControllerProxyService virtualControllerProxyService = serverProxy.GetService<IVirtualControllerProxyService>();

            LoadSupportedAlarmStackPanels(virtualControllerProxyService, serverProxy);
        }

        private static void LoadSupportedAlarmStackPanels(
            IVirtualControllerProxyService virtualControllerProxyService,
            IServerProxy serverProxy)
        {
            ILicenseValidator licenseValidator = serverProxy.GetService<ILicenseValidator>();

            LoadSupportedFireProtectionSystems(licenseValidator, virtualControllerProxyService);

            LoadSupportedAlarmSystems(licenseValidator, virtualControllerProxyService);
        }

        /// <summary>
        /// Sets the fire-protection flag to true when at least one controller type in the list
        /// exists on the server and has a license for its module, and to false otherwise. The flag
        /// is reset first, so a server with none of these controllers ends up false. All six counts
        /// are queried before any license check.
        /// </summary>
        private static void LoadSupportedFireProtectionSystems(ILicenseValidator licenseValidator, IVirtualControllerProxyService virtualControllerProxyService)
        {
            SUPPORTED_ALARM_STACK_PANEL_TYPES[AlarmSource.FireProtectionSystem] = false;

            bool ixdalinFireProtectionControllerExists = virtualControllerProxyService
                                                            .Count(VirtualControllerType.IxdalinFireProtectionSystemVirtualController) > 0;

            bool siemensFireProtectionControllerExists = virtualControllerProxyService
                                                            .Count(VirtualControllerType.SiemensFireProtectionSystemVirtualController) > 0;

            bool esserFireProtectionControllerExists = virtualControllerProxyService
                                                            .Count(VirtualControllerType.EsserFireProtectionSystemVirtualController) > 0;

            bool schrackFireProtectionControllerExists = virtualControllerProxyService
                                                            .Count(VirtualControllerType.SchrackFireProtectionSystemVirtualController) > 0;

            bool polon6000FireProtectionControllerExists = virtualControllerProxyService
                                                            .Count(VirtualControllerType.Polon6000FireProtectionSystemVirtualController) > 0;

            bool polon4000FireProtectionControllerExists = virtualControllerProxyService
                                                            .Count(VirtualControllerType.Polon4000FireProtectionSystemVirtualController) > 0;

            // Types are tried in this order. An existing but unlicensed type leaves the flag false
            // and moves on, and the first licensed existing type returns. For example, if the
            // second type exists without a license and the third exists with one, the flag goes
            // false, then true, and the method returns.
            if (ixdalinFireProtectionControllerExists)
            {
                // The module name given to the validator is a string literal equal to the
                // controller type's name, so renaming the enum member does not change it.
                SUPPORTED_ALARM_STACK_PANEL_TYPES[AlarmSource.FireProtectionSystem] = licenseValidator.
                                                        LicenseForModuleExist("IxdalinFireProtectionSystemVirtualController");
                
                if (SUPPORTED_ALARM_STACK_PANEL_TYPES[AlarmSource.FireProtectionSystem]) return;
            }

            if (siemensFireProtectionControllerExists)
            {
                SUPPORTED_ALARM_STACK_PANEL_TYPES[AlarmSource.FireProtectionSystem] = licenseValidator.
                                                        LicenseForModuleExist("SiemensFireProtectionSystemVirtualController");

                if (SUPPORTED_ALARM_STACK_PANEL_TYPES[AlarmSource.FireProtectionSystem]) return;
            }

            if (esserFireProtectionControllerExists)
            {
                SUPPORTED_ALARM_STACK_PANEL_TYPES[AlarmSource.FireProtectionSystem] = licenseValidator.
                                                        LicenseForModuleExist("EsserFireProtectionSystemVirtualController");

                if (SUPPORTED_ALARM_STACK_PANEL_TYPES[AlarmSource.FireProtectionSystem]) return;
            }

            if (schrackFireProtectionControllerExists)
            {
                SUPPORTED_ALARM_STACK_PANEL_TYPES[AlarmSource.FireProtectionSystem] = licenseValidator.
                                                        LicenseForModuleExist("SchrackFireProtectionSystemVirtualController");

                if (SUPPORTED_ALARM_STACK_PANEL_TYPES[AlarmSource.FireProtectionSystem]) return;
            }

            if (polon6000FireProtectionControllerExists)
            {
                SUPPORTED_ALARM_STACK_PANEL_TYPES[AlarmSource.FireProtectionSystem] = licenseValidator.
                                                        LicenseForModuleExist("Polon6000FireProtectionSystemVirtualController");

                if (SUPPORTED_ALARM_STACK_PANEL_TYPES[AlarmSource.FireProtectionSystem]) return;
            }

            if (polon4000FireProtectionControllerExists)
            {
                SUPPORTED_ALARM_STACK_PANEL_TYPES[AlarmSource.FireProtectionSystem] = licenseValidator.
                                                        LicenseForModuleExist("Polon4000FireProtectionSystemVirtualController");

                if (SUPPORTED_ALARM_STACK_PANEL_TYPES[AlarmSource.FireProtectionSystem]) return;
            }
        }

        /// <summary>
        /// Same rule as for fire protection, over the two alarm-system controller types: true only
        /// when one of them exists and is licensed; if the first exists unlicensed, the second is
        /// still tried.
        /// </summary>
        private static void LoadSupportedAlarmSystems(ILicenseValidator licenseValidator, IVirtualControllerProxyService virtualControllerProxyService)
        {
            SUPPORTED_ALARM_STACK_PANEL_TYPES[AlarmSource.AlarmSystem] = false;

            bool integraControllerExists = virtualControllerProxyService
                                                .Count(VirtualControllerType.IntegraVirtualController) > 0;

            bool galaxyControllerExists = virtualControllerProxyService
                                                .Count(VirtualControllerType.GalaxyVirtualController) > 0;

            if (integraControllerExists)
            {
                SUPPORTED_ALARM_STACK_PANEL_TYPES[AlarmSource.AlarmSystem] = licenseValidator.
                                                        LicenseForModuleExist("IntegraVirtualController");
                
                if (SUPPORTED_ALARM_STACK_PANEL_TYPES[AlarmSource.AlarmSystem]) return;
            }

            if (galaxyControllerExists)
            {
                SUPPORTED_ALARM_STACK_PANEL_TYPES[AlarmSource.AlarmSystem] = licenseValidator.
                                                        LicenseForModuleExist("GalaxyVirtualController");

                if (SUPPORTED_ALARM_STACK_PANEL_TYPES[AlarmSource.AlarmSystem]) return;
            }
        }

        /// <summary>
        /// Panel presenters arrive already built by ControllerCreatorCallback and are passed
        /// unchanged to the base constructor.
        /// </summary>
        public AlarmStackNavigationViewPresenter(IServiceProvider services,
                                            IViewPresenter[] panelsPresenters,
                                            string viewRunParameters)
                    :base(services, panelsPresenters, viewRunParameters)
        {
        }

        /// <summary>
        /// Replaces the base filling state with the alarm-stack one. This presenter serves as the
        /// state machine, the actions and the command states, which is why it implements the
        /// alarm-stack actions interface.
        /// </summary>
        protected override INavigationViewState CreateNavigationViewFillingViewState()
        {
            return new AlarmStackNavigationViewFillingViewState(this, this, this);
        }

        /// <summary>
        /// Always reports NoDataChanged without fetching anything; panel content is refreshed
        /// separately by UpdatePanelsViewsFromDatasource.
        /// </summary>
        public override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            return GetDataFromDatasourceResult.NoDataChanged;
        }

        /// <summary>
        /// Only marks the view as filled; there is no content of its own to copy into it.
        /// </summary>
        public override void FillView()
        {
            View.MarkViewAsFilled();
        }

        public override void ShowViewLoadingError()
        { }

        public override void ShowViewFillingError()
        { }

        /// <summary>
        /// Called from the filling state. Each panel presenter is asked to update itself with a
        /// null argument, in panel order. With no panels nothing happens, and an exception from any
        /// panel stops the loop and sends the filling state to its error path.
        /// </summary>
        public void UpdatePanelsViewsFromDatasource()
        {
            foreach (IViewPresenter panelPresenter in PanelsPresenters)
            {
                panelPresenter.UpdateViewFromDatasource(null);
            }
        }

        /// <summary>
        /// Typed view for this presenter. The getter casts the base view, so a base view of another
        /// type makes the getter throw InvalidCastException, while null stays null.
        /// </summary>
        public IAlarmStackNavigationView View
        {
            get { return (IAlarmStackNavigationView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Lists the alarm sources whose flag is currently true. The result is copied into an
        /// array, so later reloads of the flags do not change a result already returned.
        /// </summary>
        public IEnumerable<AlarmSource> GetSupportedAlarmStackPanelTypes()
        {
            return SUPPORTED_ALARM_STACK_PANEL_TYPES.Where(panelType => panelType.Value)
                                                    .Select(panelType => panelType.Key)
                                                    .ToArray();
        }

        #region SYSTEM_OBJECT_CODE

        public override short SystemObjectCode
        {
            get
            {
                return 0;
            }
        }

        #endregion

        #region EDIT_CANCEL_COMMAND

        public void OnEditCommand()
        {
        }

        public void OnCancelCommand()
        {
        }    

        #endregion
    }
}
