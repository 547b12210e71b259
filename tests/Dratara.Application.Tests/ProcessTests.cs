/*
 * Drives the program's start, logout and lite-database paths through the Viso process states, over
 * a controller whose actions just record step names. Each test runs the controller and compares
 * the recorded steps with the expected order. A change in which state calls what, or when, shows
 * up as a list mismatch. The public flags LiteDatabase, OpenLiteDatabase and RefuseLogin steer the
 * branches.
 */
using System.Collections.Generic;
using Dratara.Application.Process.Core;
using Dratara.Application.Process.Core.ProcessController.Controller;
using Dratara.Application.Services.Core;
using Dratara.Racs.Application.Process.Common;
using Xunit;

namespace Dratara.Application.Tests
{
    public class ProcessTests
    {
        /// <summary>A controller on the program's process states; it records the steps they ask for.</summary>
        private class RecordingController : ApplicationController, IVisoApplicationControllerActions
        {
            public readonly List<string> Steps = new List<string>();
            public bool LiteDatabase;
            public bool OpenLiteDatabase;
            public bool RefuseLogin;
            private int _configurations;

            public RecordingController() : base(new ServiceContainer()) { }

            /// <summary>
            /// Every factory passes this twice, as the controller and as its Viso action set, so
            /// the states' calls land in the recording overrides.
            /// </summary>
            protected override IApplicationState CreateApplicationCheckingDatabaseSchemaState() => new VisoApplicationCheckingDatabaseSchemaState(this, this);
            protected override IApplicationState CreateApplicationSplashLoadingModulesState() => new VisoApplicationSplashLoadingModulesState(this, this);
            protected override IApplicationState CreateApplicationOperatorLoginState() => new VisoApplicationOperatorLoginState(this, this);
            protected override IApplicationState CreateApplicationIdleState() => new VisoApplicationIdleState(this, this);

            // the second configuration is refused: the start ends
            public override bool InitServerConfiguration() { Steps.Add("configuration"); return ++_configurations == 1; }
            public override bool CheckDatabaseSchema() { Steps.Add("schema"); return true; }
            public override bool LoadModules() { Steps.Add("modules"); return true; }
            /// <summary>
            /// Login succeeds unless RefuseLogin is set, which the logout test uses to reach the
            /// end path.
            /// </summary>
            public override bool LoginOperator() { Steps.Add("login"); return !RefuseLogin; }
            public override void ShowMainView() => Steps.Add("main view");
            public override void ReloadApplication() => Steps.Add("reload");
            public override void CloseApplication() => Steps.Add("close");
            public override void CloseSplashScreen() => Steps.Add("close splash");
            public override void ShowSplashScreen() => Steps.Add("splash");
            public override void EndProcess() => Steps.Add("end");
            public void InitNotificationTimers() => Steps.Add("timers");
            public void InitEventLogFlagMonitor() => Steps.Add("flag monitor");
            public void RegisterEventLogFlagMonitorObserver() { }
            public void StartEventActionsMonitor() => Steps.Add("event actions");
            public bool IsLiteDatabase => LiteDatabase;
            public bool ShowLiteDatabaseLoadingWarning() => OpenLiteDatabase;
            public void MarkDatabaseAsOpenInStandardVersion() => Steps.Add("mark standard");
            public void ShowRecentAlerts() => Steps.Add("alerts");
            public void ClearListOfRecentAlertsToShow() { }
        }

        [Fact]
        public void Start_loads_the_modules_then_starts_the_monitors_logs_in_and_goes_idle()
        {
            var controller = new RecordingController();

            Assert.True(controller.Run(null));

            Assert.Equal(new[] { "configuration", "schema", "splash", "modules", "event actions", "timers", "flag monitor", "close splash", "login", "main view" },
                controller.Steps);
            ((IVisoApplicationState)controller.CurrentState).OnShowAlert();
            Assert.Equal("alerts", controller.Steps[controller.Steps.Count - 1]);
        }

        [Fact]
        public void A_logout_asks_for_the_login_again_a_login_reloads_the_program_and_giving_up_ends_it()
        {
            var controller = new RecordingController();
            controller.Run(null);
            controller.Steps.Clear();

            // First logout: login succeeds, so the program reloads. Second logout, with
            // RefuseLogin: login fails, so the process ends and the application closes.
            controller.Logout();
            controller.RefuseLogin = true;
            controller.Logout();

            Assert.Equal(new[] { "login", "reload", "login", "end", "close" }, controller.Steps);
        }

        [Fact]
        public void A_lite_database_the_operator_refuses_sends_the_start_back_to_the_server_configuration()
        {
            // The warning answers false, so the lite database is declined: the splash closes and
            // the start returns to configuration, which the override now refuses, so Run returns
            // false and the process ends.
            var controller = new RecordingController { LiteDatabase = true, OpenLiteDatabase = false };

            Assert.False(controller.Run(null));

            // No splash or modules step appears, because the decline comes right after the schema
            // check.
            Assert.Equal(new[] { "configuration", "schema", "close splash", "configuration", "end" }, controller.Steps);
        }
    }
}
