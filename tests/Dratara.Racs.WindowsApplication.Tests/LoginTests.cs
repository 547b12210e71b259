/*
 * Drives the built Windows program end to end from xunit tests. Each test makes its own test
 * database, and Run.Start loads the program's executable in a new application domain, using a copy
 * of its configuration whose connection strings point at that database. Inside that domain a
 * WinForms timer calls Tick every 100 ms while the program's entry point runs on the same thread.
 * Each Tick looks at the open forms, fills and confirms dialogs through controls found by name,
 * and raises ribbon and list clicks through private fields reached by reflection. Each Run
 * subclass scripts its own Tick and records what it saw in Seen; the test compares that list and
 * then reads the sessions and operators the program stored.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.WindowsApplication.Tests
{
    /// <summary>
    /// Run.Start returns only after the program's entry point has returned, so the database checks
    /// that follow each run see everything the program wrote.
    /// </summary>
    public class LoginTests
    {
        /// <summary>
        /// The program as the user starts it: the login window refuses a wrong password and takes Admin/Admin; the main
        /// window's operator button offers the password change (it offered nothing: the window was never given its
        /// options), whose dialog refuses a wrong present password and a new one retyped otherwise, then stores it; an
        /// exception nobody handles is shown and the program goes on; on closing, the session is closed.
        /// </summary>
        [Fact]
        public void The_program_logs_in_after_a_refusal_and_changes_the_operators_password_from_the_main_window()
        {
            using (var database = new MigratedDatabase())
            {
                // The base Run's own Tick is the script here: a wrong then right login, the
                // password change in three tries, an exception thrown in a Paint handler, then
                // closing.
                var seen = Run.Start<Run>(database.Name);

                // The order follows the base Tick's branches: the login refusal, the operator
                // button's entries once the main window shows, two refusals from the password
                // dialog, the message for the Paint exception, and the entry point's return value
                // added by Main.
                Assert.Equal(new[]
                {
                    "login: " + LoginViewLocalization.WrongLoginOrPasswordText,
                    "options: " + OperatorCommonElementsLocalization.ChangePasswordText + ", " + OperatorCommonElementsLocalization.LogoutText,
                    "password: " + OperatorCommonElementsLocalization.WrongOldPasswordText,
                    "password: " + OperatorCommonElementsLocalization.NewPasswordsDifferText,
                    "message: a fault",
                    "ended 0"
                }, seen);
                using (var context = database.ContextFactory.Create())
                {
                    // Verify with the stored salt and hash proves the third OK stored New1, not
                    // the New2 of the refused attempt.
                    var admin = context.Set<Operator>().Single(o => o.Login == "Admin");
                    Assert.True(OperatorPasswordHasher.Verify("New1", admin.Salt, admin.Password));
                    // Single demands exactly one closed session of Admin, and its LogOffTime must
                    // be set once the main window has closed.
                    Assert.NotNull(context.Set<Session>().Single(s => s.OperatorID == admin.ID && s.IsClosed).LogOffTime);
                }
            }
        }

        /// <summary>
        /// Logout from the main window's operator button: the main window hides and the login window comes again, a
        /// login there brings the main window back; the first session ends (its log-off time) and a new one begins.
        /// </summary>
        [Fact]
        public void The_operator_logs_out_from_the_main_window_and_logs_in_again()
        {
            using (var database = new MigratedDatabase())
            {
                // LogoutRun logs in, logs out through the operator button, logs in again and then
                // closes the main window.
                var seen = Run.Start<LogoutRun>(database.Name);

                // The first login window comes before any main window exists; the second one finds
                // the main window hidden, not closed.
                Assert.Equal(new[] { "login", "main window of Admin", "login, main window hidden", "main window of Admin", "ended 0" }, seen);
                using (var context = database.ContextFactory.Create())
                {
                    // Ordering by LoginTime makes sessions[0] the one the logout ended; its
                    // LogOffTime must not be later than the second login.
                    var sessions = context.Set<Session>().OrderBy(s => s.LoginTime).ToList();
                    Assert.Equal(2, sessions.Count);
                    Assert.True(sessions[0].IsClosed && sessions[0].LogOffTime <= sessions[1].LoginTime);
                }
            }
        }

        /// <summary>
        /// Application menu › Connection: choosing another database, one the program has not made yet, ends the session on
        /// the database it was opened on, makes the chosen one and asks the login on it; the login there opens a session in it.
        /// </summary>
        [Fact]
        public void Switching_the_connection_closes_the_session_where_it_was_opened_and_logs_in_on_the_database_made_for_it()
        {
            using (var database = new MigratedDatabase())
            using (var other = new TestDatabase())
            {
                // Passing other.Name adds a connection named Other that points at the second
                // database.
                var seen = Run.Start<SwitchRun>(database.Name, other.Name);

                // SwitchRun closes the main window only after the second login, so two logins and
                // two main windows are recorded.
                Assert.Equal(new[] { "login", "main window", "login", "main window", "ended 0" }, seen);
                using (var context = database.ContextFactory.Create())
                {
                    // The first database must hold exactly one session, closed by the switch.
                    Assert.True(context.Set<Session>().Single().IsClosed);
                }
                using (var context = other.ContextFactory.Create())
                {
                    // The other database must hold exactly one session, and its operator must be
                    // Admin.
                    Assert.Equal("Admin", context.Set<Operator>().Single(o => o.ID == context.Set<Session>().Single().OperatorID).Login);
                }
            }
        }

        /// <summary>
        /// Script for the connection switch: answers each login window with Admin/Admin and counts
        /// it, records any other modal dialog by its title and closes it, and on the first main
        /// window chooses the Other connection; after the second login it closes the main window.
        /// </summary>
        public class SwitchRun : Run
        {
            private int _logins;
            private bool _switched;

            protected override void Tick()
            {
                var forms = System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList();
                // LastOrDefault takes the most recently opened visible modal form, the one in
                // front when dialogs nest.
                var modal = forms.LastOrDefault(f => f.Visible && f.Modal);
                // Matched by type name, as the test does not reference the program's form types;
                // this one may be hidden.
                var main = forms.FirstOrDefault(f => f.GetType().Name == "MainView");
                if (modal != null && Has(modal, "LoginView"))
                {
                    _logins++;
                    Seen.Add("login");
                    Ok(modal, ("txtLogin", "Admin"), ("txtPassword", "Admin"));
                }
                else if (modal != null)
                {
                    Seen.Add("dialog " + modal.Text);
                    modal.Close();
                }
                else if (main != null && main.Visible && (!_switched || _logins > 1))
                {
                    Seen.Add("main window");
                    if (_switched)
                    {
                        main.Close();
                        return;
                    }
                    // the connection menu's item "Other", as a click on it
                    _switched = true;
                    // The connection name goes into the private field before the parameterless
                    // handler runs, as a click on the Other item would leave it.
                    main.GetType().GetField("_selectedConnectionName", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, "Other");
                    // BeginInvoke posts the handler to the main window's message queue, so it runs
                    // after this Tick has returned rather than inside it.
                    main.BeginInvoke(new Action(() => main.GetType().GetMethod("OnConnectionItemClick", Type.EmptyTypes).Invoke(main, null)));
                }
            }
        }

        /// <summary>
        /// Script for logout: answers every login window with Admin/Admin, noting whether the main
        /// window existed and was shown; on a visible main window it reads the operator button's
        /// caption, raises the logout entry the first time and closes the program the second time.
        /// </summary>
        public class LogoutRun : Run
        {
            private bool _loggedOut;

            protected override void Tick()
            {
                var forms = System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList();
                var modal = forms.LastOrDefault(f => f.Visible && f.Modal);
                var main = forms.FirstOrDefault(f => f.GetType().Name == "MainView");
                if (modal != null && Has(modal, "LoginView"))
                {
                    // main is looked up regardless of visibility here, so the second login window
                    // can record the hidden main window.
                    Seen.Add(main == null ? "login" : "login, main window " + (main.Visible ? "shown" : "hidden"));
                    Ok(modal, ("txtLogin", "Admin"), ("txtPassword", "Admin"));
                }
                else if (modal == null && main != null && main.Visible)
                {
                    // btnOperator is a private field of the main window, read by reflection.
                    var item = (BarListItem)main.GetType().GetField("btnOperator", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
                    Seen.Add(item.Caption.EndsWith(": Admin") ? "main window of Admin" : "main window: " + item.Caption);
                    if (_loggedOut)
                    {
                        main.Close();
                        return;
                    }
                    // the operator button's last entry (logout), as a click on it in its drop-down list
                    _loggedOut = true;
                    // ListItemClick is the private delegate field behind BarListItem's event;
                    // invoking it calls every handler the main window attached, as a pick in the
                    // drop-down list would.
                    var click = (Delegate)typeof(BarListItem).GetField("ListItemClick", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(item);
                    // Strings.Count - 1 picks the last entry: with the two entries Change password
                    // and Logout expected in the first test, that is Logout.
                    main.BeginInvoke(click, item, new ListItemClickEventArgs(item, item.Strings.Count - 1));
                }
            }
        }

        /// <summary>
        /// The navigation pane is the one of the operator logged in: Admin (unlicensed) has every group; after a logout the
        /// operator "viewer", whose role may view persons and credentials only, has the access configuration's alone (the
        /// pane was never matched to the licence and the operator, and a login kept the pane of the operator before).
        /// </summary>
        [Fact]
        public void The_navigation_pane_shows_the_groups_of_the_operator_logged_in()
        {
            using (var database = new MigratedDatabase())
            {
                using (var context = database.ContextFactory.Create())
                {
                    var admin = context.Set<Operator>().Single(o => o.Login == "Admin");
                    // Copying Admin's salt and hash gives viewer the password Admin, which
                    // NavigationRun types for both logins.
                    var viewer = new Operator { Login = "viewer", Name = "Viewer", ActiveAuthenticationMode = 1, Salt = admin.Salt, Password = admin.Password };
                    var viewers = new Role { Name = "Viewers" };
                    context.AddRange(viewer, viewers);
                    // Saved before linking, so viewer.ID and viewers.ID hold the keys the database
                    // assigned.
                    context.SaveChanges();
                    context.Link(typeof(Operator), "Roles", viewer.ID, new[] { viewers.ID });
                    context.AddRange(new RoleCommandPermission { RoleID = viewers.ID, SystemObjectCode = 1027, CommandCode = 2 },
                        new RoleCommandPermission { RoleID = viewers.ID, SystemObjectCode = 1025, CommandCode = 2 });
                    context.SaveChanges();
                }

                var seen = Run.Start<NavigationRun>(database.Name);

                // Only visible groups are listed, by name, in the pane's order; the viewer line
                // must show AccessConfiguration alone.
                Assert.Equal(new[]
                {
                    "Admin: AccessConfiguration, EventLog, Organization, Administration, CCTV, ObjectMap, AttendanceControl",
                    "viewer: AccessConfiguration", "ended 0"
                }, seen);
            }
        }

        /// <summary>
        /// Script for the navigation pane: logs in with each name from the queue in turn, waits ten
        /// ticks with the main window visible and no dialog, and records the visible groups; it
        /// then logs out through the operator button's last entry, or closes the program once the
        /// queue is empty.
        /// </summary>
        public class NavigationRun : Run
        {
            /// <summary>
            /// Dequeue throws on an empty queue, so at most two login windows may appear.
            /// </summary>
            private readonly Queue<string> _logins = new Queue<string>(new[] { "Admin", "viewer" });
            private string _operator;
            /// <summary>
            /// Reset at each login, so each operator's pane is read about a second (10 ticks of 100
            /// ms) after the main window shows.
            /// </summary>
            private int _waits;

            protected override void Tick()
            {
                var forms = System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList();
                var modal = forms.LastOrDefault(f => f.Visible && f.Modal);
                var main = forms.FirstOrDefault(f => f.GetType().Name == "MainView" && f.Visible);
                if (modal != null && Has(modal, "LoginView"))
                {
                    _operator = _logins.Dequeue();
                    _waits = 0;
                    Ok(modal, ("txtLogin", _operator), ("txtPassword", "Admin"));
                }
                else if (modal == null && main != null && ++_waits == 10)
                {
                    // Single demands exactly one NavBarControl named navBarControl across all open
                    // forms.
                    var navigation = forms.SelectMany(f => f.Controls.Find("navBarControl", true)).OfType<NavBarControl>().Single();
                    Seen.Add(_operator + ": " + string.Join(", ", navigation.Groups.Cast<NavBarGroup>().Where(g => g.Visible).Select(g => g.Name)));
                    if (_logins.Count == 0)
                    {
                        main.Close();
                        return;
                    }
                    var item = (BarListItem)main.GetType().GetField("btnOperator", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
                    var click = (Delegate)typeof(BarListItem).GetField("ListItemClick", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(item);
                    main.BeginInvoke(click, item, new ListItemClickEventArgs(item, item.Strings.Count - 1));
                }
            }
        }

        /// <summary>
        /// The alarm stack closed by its x comes back with Navigation View (its panels stayed closed: the view and its
        /// presenter were kept as if open).
        /// </summary>
        [Fact]
        public void The_alarm_stack_closed_by_its_x_comes_back_with_navigation_view()
        {
            using (var database = new MigratedDatabase())
            {
                Assert.Equal(new[] { "alarm stack shown", "closed: none", "navigation view: alarm stack shown", "ended 0" },
                    Run.Start<AlarmStackRun>(database.Name));
            }
        }

        /// <summary>
        /// Script for the alarm stack: logs in, then on every tenth idle tick checks the
        /// FaultAlarmStack dock panel. At 10 it records the panel and closes its container, at 20
        /// records it again and clicks Navigation View, and at 30 records it once more and closes
        /// the program.
        /// </summary>
        public class AlarmStackRun : Run
        {
            private int _waits;

            protected override void Tick()
            {
                var forms = System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList();
                var modal = forms.LastOrDefault(f => f.Visible && f.Modal);
                var main = forms.FirstOrDefault(f => f.GetType().Name == "MainView" && f.Visible);
                if (modal != null && Has(modal, "LoginView"))
                {
                    Ok(modal, ("txtLogin", "Admin"), ("txtPassword", "Admin"));
                    return;
                }
                // _waits counts only ticks with the main window visible and no dialog open, so the
                // three checks come one second apart.
                if (modal != null || main == null || ++_waits % 10 != 0)
                    return;
                var stack = forms.SelectMany(f => f.Controls.Find("FaultAlarmStack", true)).OfType<DockPanel>().SingleOrDefault();
                // A panel docked with others is shown or hidden through its ParentPanel, so the
                // container's visibility is tested when there is one; a missing or disposed panel
                // counts as not shown.
                var shown = stack != null && !stack.IsDisposed && (stack.ParentPanel ?? stack).Visibility != DockVisibility.Hidden;
                switch (_waits)
                {
                    case 10:
                        Seen.Add(shown ? "alarm stack shown" : "no alarm stack");
                        // its x, on the container of its panels
                        stack?.ParentPanel?.Close();
                        break;
                    case 20:
                        Seen.Add("closed: " + (shown ? "alarm stack shown" : "none"));
                        ((BarButtonItem)main.GetType().GetField("btnShowNavigationView", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main)).PerformClick();
                        break;
                    case 30:
                        Seen.Add("navigation view: " + (shown ? "alarm stack shown" : "none"));
                        main.Close();
                        break;
                }
            }
        }

        /// <summary>The program run in a domain of its own on the test's database; what it showed.</summary>
        public class Run : MarshalByRefObject
        {
            /// <summary>
            /// Main returns Seen as an array, the only data that crosses back to the test's domain;
            /// Run itself is MarshalByRefObject, so the test calls Main through a proxy.
            /// </summary>
            protected readonly List<string> Seen = new List<string>();
            /// <summary>
            /// One-shot flags that move the base script through its stages: login, reading the
            /// options, password change, exception, then closing once _waits passes 50.
            /// </summary>
            private bool _loggedIn;
            private bool _asked;
            private bool _changed;
            private bool _thrown;
            private int _waits;

            /// <summary>Runs the program on the database; a second connection, "Other", names the other database where one is given.</summary>
            public static string[] Start<T>(string databaseName, string otherDatabaseName = null) where T : Run
            {
                // The program's executable is expected next to the test assembly, and its own
                // .config serves as the template.
                var binDirectory = Path.GetDirectoryName(typeof(Run).Assembly.Location);
                var exe = Path.Combine(binDirectory, "Dratara.Racs.WindowsApplication.exe");
                // A unique temporary name keeps runs from sharing one configuration file.
                var configFile = Path.Combine(Path.GetTempPath(), "racs_login_" + Guid.NewGuid().ToString("N") + ".config");
                var config = XDocument.Load(exe + ".config");
                var connections = config.Root.Element("connectionStrings");
                // The copy is taken before the loop rewrites the originals, so Other starts from
                // the first connection string, which still holds Database=racs;.
                var other = new XElement(connections.Elements("add").First());
                foreach (var add in connections.Elements("add"))
                    add.SetAttributeValue("connectionString", add.Attribute("connectionString").Value.Replace("Database=racs;", "Database=" + databaseName + ";Pooling=false;"));
                if (otherDatabaseName != null)
                {
                    other.SetAttributeValue("name", "Other");
                    other.SetAttributeValue("connectionString", other.Attribute("connectionString").Value.Replace("Database=racs;", "Database=" + otherDatabaseName + ";Pooling=false;"));
                    connections.Add(other);
                }
                config.Save(configFile);
                // ApplicationBase makes the program's assemblies load from the bin directory;
                // ConfigurationFile makes the domain read the rewritten copy as its configuration.
                var domain = AppDomain.CreateDomain("program", null, new AppDomainSetup { ApplicationBase = binDirectory, ConfigurationFile = configFile });
                try
                {
                    // CreateInstanceAndUnwrap builds T inside the new domain, so Main and the
                    // program run there.
                    return ((Run)domain.CreateInstanceAndUnwrap(typeof(T).Assembly.FullName, typeof(T).FullName)).Main(exe);
                }
                finally
                {
                    // A .bak beside the copy is deleted too if one has appeared.
                    foreach (var file in new[] { configFile, configFile + ".bak" }.Where(File.Exists))
                        File.Delete(file);
                }
            }

            /// <summary>
            /// Runs on the calling thread: the timer is started before the entry point, so its
            /// ticks are dispatched by the program's own message loop, on the thread of the
            /// program's forms.
            /// </summary>
            public string[] Main(string exe)
            {
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) => Tick();
                timer.Start();
                try
                {
                    // The entry point is invoked with no arguments; its boxed return value becomes
                    // the last entry, "ended 0" in the expected traces.
                    Seen.Add("ended " + Assembly.LoadFrom(exe).EntryPoint.Invoke(null, null));
                }
                finally
                {
                    // Disposed in finally, so no Tick runs after the program has returned or
                    // thrown.
                    timer.Dispose();
                }
                return Seen.ToArray();
            }

            protected virtual void Tick()
            {
                var forms = System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList();
                var modal = forms.LastOrDefault(f => f.Visible && f.Modal);
                var main = forms.FirstOrDefault(f => f.GetType().Name == "MainView" && f.Visible);
                // The first login window is answered twice in one Tick: a wrong password that
                // leaves the dialog open with lblError filled, then the right one; txtLogin keeps
                // Admin from the first call.
                if (modal != null && Has(modal, "LoginView") && !_loggedIn)
                {
                    _loggedIn = true;
                    Ok(modal, ("txtLogin", "Admin"), ("txtPassword", "wrong"));
                    Seen.Add("login: " + Find(modal, "lblError").Text);
                    Ok(modal, ("txtPassword", "Admin"));
                }
                else if (modal != null && Has(modal, "OperatorPasswordChangeView") && !_changed)
                {
                    _changed = true;
                    Ok(modal, ("txtOldPassword", "wrong"), ("txtNewPassword", "New1"), ("txtNewPasswordConfirmation", "New1"));
                    Seen.Add("password: " + Find(modal, "lblError").Text);
                    Ok(modal, ("txtOldPassword", "Admin"), ("txtNewPasswordConfirmation", "New2"));
                    Seen.Add("password: " + Find(modal, "lblError").Text);
                    Ok(modal, ("txtNewPasswordConfirmation", "New1"));
                }
                else if (modal != null)
                {
                    var texts = modal.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(f => f.GetValue(modal)).OfType<string>();
                    Seen.Add("message: " + texts.FirstOrDefault(t => t.Contains("fault")));
                    // Setting _waits to 50 makes the next idle tick pass ++_waits > 50 and close
                    // the main window.
                    _waits = 50;
                    modal.Close();
                }
                else if (main != null && !_asked)
                {
                    _asked = true;
                    // the operator button's first entry, as a click on it in its drop-down list
                    var item = (BarListItem)main.GetType().GetField("btnOperator", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
                    Seen.Add("options: " + string.Join(", ", item.Strings));
                    var click = (Delegate)typeof(BarListItem).GetField("ListItemClick", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(item);
                    _changed = item.Strings.Count == 0;
                    // click is null when no handler is attached to the event.
                    if (click != null && !_changed)
                        main.BeginInvoke(click, item, new ListItemClickEventArgs(item, 0));
                }
                else if (main != null && _changed && !_thrown)
                {
                    // an exception nobody handles, in the main window's thread
                    _thrown = true;
                    // The Paint handler runs in the main window's message loop, so the exception
                    // reaches the program's own handling; the control removes itself first so
                    // later paints do not throw again.
                    var faulty = new Control { Dock = DockStyle.Top, Height = 5 };
                    faulty.Paint += (s, e) =>
                    {
                        faulty.Parent.Controls.Remove(faulty);
                        throw new InvalidOperationException("a fault");
                    };
                    main.Controls.Add(faulty);
                }
                else if (main != null && _changed && ++_waits > 50)
                {
                    main.Close();
                }
            }

            /// <summary>
            /// Sets each named field's text, then clicks btnOK; Find takes the first control of
            /// that name at any depth and throws when there is none.
            /// </summary>
            protected static void Ok(Control dialog, params (string Name, string Text)[] fields)
            {
                foreach (var field in fields)
                    Find(dialog, field.Name).Text = field.Text;
                ((SimpleButton)Find(dialog, "btnOK")).PerformClick();
            }

            /// <summary>
            /// Depth-first search by type name over the control tree, true also when root itself
            /// matches.
            /// </summary>
            protected static bool Has(Control root, string typeName) =>
                root.GetType().Name == typeName || root.Controls.Cast<Control>().Any(c => Has(c, typeName));

            private static Control Find(Control root, string name) => root.Controls.Find(name, true).First();
        }
    }
}
