/*
 * Runs the built program as a smoke test. Start rewrites the program's configuration for the test
 * database and creates a ProgramRun in a new application domain, whose Run invokes the program's
 * entry point while two WinForms timers drive it. The dialog timer answers the login once and
 * closes every other modal window. The step timer, once the main window shows, plans a queue of
 * named steps, one per navigation tree and one per ribbon item, and runs one per tick through
 * Record, CloseScreens and ViewErrors. Exceptions, shown errors and logged errors all go into
 * _failures, which is returned and is empty when nothing went wrong.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Core;
using TreeView = Dratara.Presentation.WindowsForms.TreeView.Core.TreeView;

namespace Dratara.Racs.WindowsApplication.Tests
{
    /// <summary>
    /// The built program run in an application domain whose configuration file is the program's, pointed at the test's
    /// database: <c>Program.Main</c> as the user starts it, the login window answered Admin/Admin, then in the main window
    /// each navigation tree's group shown, its folders opened and each node selected and double-clicked, and the ribbon
    /// items named clicked (those named after a "!" must be disabled); each screen closed after. What went wrong:
    /// exceptions, message boxes, errors shown by the views and the trees, errors the program logs, a ribbon item that opened
    /// nothing or that was enabled where it must be refused.
    /// </summary>
    public class ProgramRun : MarshalByRefObject
    {
        /// <summary>
        /// BaseView's lblError, read on every view found to see the error it shows.
        /// </summary>
        private static readonly FieldInfo ErrorLabel = typeof(BaseView).GetField("lblError", BindingFlags.Instance | BindingFlags.NonPublic);
        /// <summary>
        /// Read in place of Visible, whose getter is also false when any parent is hidden.
        /// </summary>
        private static readonly FieldInfo OwnVisible = typeof(Control).GetField("is_visible", BindingFlags.Instance | BindingFlags.NonPublic);
        /// <summary>
        /// The tree view's private OnNodeEvent, called to run a node's open-document command as a
        /// double-click would.
        /// </summary>
        private static readonly MethodInfo RaiseNodeEvent = typeof(TreeView).GetMethod("OnNodeEvent", BindingFlags.Instance | BindingFlags.NonPublic);

        private readonly List<string> _failures = new List<string>();
        /// <summary>
        /// Steps run in the order Plan enqueued them; each key is the name used in failure
        /// messages.
        /// </summary>
        private readonly Queue<KeyValuePair<string, Action>> _steps = new Queue<KeyValuePair<string, Action>>();
        /// <summary>
        /// Started when the instance is created in the program's domain; the 4 minute limit in Tick
        /// counts from here.
        /// </summary>
        private readonly Stopwatch _time = Stopwatch.StartNew();
        private Collected _log;
        /// <summary>
        /// Name of the running step, put before failures and logged lines so they point at the
        /// screen that caused them.
        /// </summary>
        private string _step = "start";
        /// <summary>
        /// Set while a Tick works, so a tick dispatched by Pump inside it returns at once.
        /// </summary>
        private bool _busy;
        private bool _loginAnswered;
        /// <summary>
        /// Counts modal windows AnswerDialog closed; a ribbon step compares it before and after its
        /// click.
        /// </summary>
        private int _dialogs;
        private Form _main;

        /// <summary>Runs the built program on the database (which it creates when missing); what went wrong.</summary>
        public static string[] Start(string databaseName, params string[] ribbonItems)
        {
            var binDirectory = Path.GetDirectoryName(typeof(ProgramRun).Assembly.Location);
            var exe = Path.Combine(binDirectory, "Dratara.Racs.WindowsApplication.exe");
            var configFile = Path.Combine(Path.GetTempPath(), "racs_run_" + Guid.NewGuid().ToString("N") + ".config");
            var config = XDocument.Load(exe + ".config");
            foreach (var add in config.Root.Element("connectionStrings").Elements("add"))
                add.SetAttributeValue("connectionString", add.Attribute("connectionString").Value.Replace("Database=racs;", "Database=" + databaseName + ";Pooling=false;"));
            config.Save(configFile);
            // The rewritten copy becomes the new domain's configuration file.
            var domain = AppDomain.CreateDomain("program", null, new AppDomainSetup { ApplicationBase = binDirectory, ConfigurationFile = configFile });
            try
            {
                var run = (ProgramRun)domain.CreateInstanceAndUnwrap(typeof(ProgramRun).Assembly.FullName, typeof(ProgramRun).FullName);
                // Run executes in the new domain; only the array of failures comes back.
                return run.Run(exe, ribbonItems);
            }
            finally
            {
                foreach (var file in new[] { configFile, configFile + ".bak" }.Where(File.Exists))
                    File.Delete(file);
            }
        }

        public string[] Run(string exe, string[] ribbonItems)
        {
            // Error and above from any logger goes to this in-memory target, rendered as logger,
            // message, then exception type and message.
            _log = new Collected { Layout = "${logger}: ${message} ${exception:format=type,message}" };
            NLog.Config.SimpleConfigurator.ConfigureForTargetLogging(_log, NLog.LogLevel.Error);
            // two timers: a tick doesn't come again while the one before runs (a step showing a modal window)
            var steps = new Timer { Interval = 100 };
            steps.Tick += (s, e) => Tick(ribbonItems);
            steps.Start();
            var dialogs = new Timer { Interval = 100 };
            dialogs.Tick += (s, e) => AnswerDialog();
            dialogs.Start();
            try
            {
                var result = Assembly.LoadFrom(exe).EntryPoint.Invoke(null, null);
                // Any result other than a boxed 0, null included, is reported.
                if (!Equals(result, 0))
                    _failures.Add("the program ended with " + result);
            }
            catch (TargetInvocationException e)
            {
                _failures.Add("the program threw " + e.InnerException);
            }
            finally
            {
                steps.Dispose();
                dialogs.Dispose();
            }
            // _main is set only when Tick found a visible MainView.
            if (_main == null)
                _failures.Add("no main window after the login");
            // Lines logged after the last step, such as while the program shut down, are collected
            // too.
            LogErrors();
            return _failures.ToArray();
        }

        /// <summary>A modal window: the login answered once, any other closed (a message box is a failure).</summary>
        private void AnswerDialog()
        {
            var modal = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
            if (modal == null)
                return;
            // The login view is searched for at any depth inside the modal form, by type name.
            var login = All(modal).FirstOrDefault(c => c.GetType().Name == "LoginView");
            if (login != null && !_loginAnswered)
            {
                _loginAnswered = true;
                All(login).Single(c => c.Name == "txtLogin").Text = "Admin";
                All(login).Single(c => c.Name == "txtPassword").Text = "Admin";
                var ok = All(modal).OfType<DevExpress.XtraEditors.SimpleButton>().Single(b => b.Text == "OK");
                ok.PerformClick();
                return;
            }
            // The login is answered only once, so a second login window means the first was
            // refused; it is then closed like any dialog.
            if (login != null)
                _failures.Add("the login was refused");
            // Message boxes are reported with all their private string fields joined by spaces,
            // under the current step.
            if (modal.GetType().Name.Contains("MessageBox"))
                _failures.Add(_step + ": message \"" + string.Join(" ", modal.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(modal))) + "\"");
            // Counted for every dialog, message box or not, so a ribbon item that opens a dialog
            // counts as having opened something.
            _dialogs++;
            ViewErrors(modal);
            modal.Close();
        }

        private void Tick(string[] ribbonItems)
        {
            // Nothing runs while a modal window is open: the dialog timer handles it, and a step
            // must not act behind it.
            if (_busy || System.Windows.Forms.Application.OpenForms.Cast<Form>().Any(f => f.Visible && f.Modal))
                return;
            _busy = true;
            if (_main == null)
            {
                // The first visible MainView ends the wait; Pump lets it finish loading before
                // logged errors are collected and the steps planned.
                _main = System.Windows.Forms.Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MainView" && f.Visible);
                if (_main != null)
                {
                    Pump();
                    LogErrors();
                    Plan(ribbonItems);
                }
            }
            else if (_steps.Count == 0 || _time.Elapsed > TimeSpan.FromMinutes(4))
            {
                if (_steps.Count > 0)
                    _failures.Add("not done in 4 minutes: " + string.Join(", ", _steps.Select(s => s.Key)));
                _main.Close();
                return;
            }
            else
            {
                var step = _steps.Dequeue();
                _step = step.Key;
                Record(_step, step.Value);
                LogErrors();
            }
            _busy = false;
        }

        /// <summary>The trees of the navigation pane, then the ribbon's items.</summary>
        private void Plan(string[] ribbonItems)
        {
            // Trees are searched in every open form, not only the main window.
            var trees = System.Windows.Forms.Application.OpenForms.Cast<Form>().SelectMany(All).OfType<TreeView>().ToList();
            if (trees.Count == 0)
                _failures.Add("the navigation pane shows no tree");
            foreach (var tree in trees)
                _steps.Enqueue(new KeyValuePair<string, Action>(tree.GetType().Name, () => OpenTree(tree)));
            // Ribbon items are the main window's fields of any BarItem type, public or private,
            // with null ones skipped.
            var items = _main.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Where(f => typeof(BarItem).IsAssignableFrom(f.FieldType)).Select(f => (BarItem)f.GetValue(_main)).Where(i => i != null).ToList();
            // Names starting with "!" are checked at once, not queued: the item must already be
            // disabled; Single throws unless exactly one item has the name.
            foreach (var name in ribbonItems.Where(n => n.StartsWith("!")))
            {
                var item = items.Single(i => i.Name == name.Substring(1));
                if (item.Enabled)
                    _failures.Add("ribbon " + item.Name + " (" + item.Caption + "): enabled, not refused");
            }
            foreach (var name in ribbonItems.Where(n => !n.StartsWith("!")))
            {
                var item = items.Single(i => i.Name == name);
                _steps.Enqueue(new KeyValuePair<string, Action>("ribbon " + item.Name + " (" + item.Caption + ")", () =>
                {
                    // A click counts as having opened something if an MDI child exists afterwards
                    // or a dialog was answered, e.g. _dialogs 3 before and 4 after.
                    var dialogs = _dialogs;
                    item.PerformClick();
                    Pump();
                    if (_main.MdiChildren.Length == 0 && _dialogs == dialogs)
                        _failures.Add(_step + ": opened nothing");
                    CloseScreens();
                }));
            }
        }

        /// <summary>
        /// The tree's group of the navigation pane made the active one (as a click on its icon), its folders opened, each
        /// node selected and double-clicked (which opens its document) and the screen it opened closed.
        /// </summary>
        private void OpenTree(TreeView tree)
        {
            // Climbs from the tree to the NavBarControl that holds it; the tree must sit inside
            // one.
            var parent = tree.Parent;
            while (!(parent is NavBarControl))
                parent = parent.Parent;
            var navBar = (NavBarControl)parent;
            navBar.ActiveGroup = navBar.Groups.Cast<NavBarGroup>().Single(g => g.ControlContainer.Contains(tree));
            Pump();
            // treeList is TreeView's private DevExpress TreeList.
            var list = (TreeList)typeof(TreeView).GetField("treeList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree);
            // Expanding can bring in children that are closed folders themselves, so the closed
            // nodes are collected again after each pass until none is left.
            for (var closed = Closed(list); closed.Count > 0; closed = Closed(list))
            {
                foreach (var node in closed)
                {
                    Record(_step + " expand " + node.GetDisplayText(0), () => node.Expanded = true);
                    ViewErrors(tree);
                }
            }
            // Only nodes with a Tag are visited; ToList fixes the set before opening documents can
            // change the tree.
            foreach (var node in list.NodesIterator.All.Where(n => n.Tag != null).ToList())
            {
                var caption = ((TreeNodeData)node.Tag).Caption;
                Record(_step + " open of " + caption, () =>
                {
                    list.FocusedNode = node;
                    Pump();
                    // OnNodeEvent gets the node and the action to run on its view, here the
                    // open-document command.
                    RaiseNodeEvent.Invoke(tree, new object[] { node, (Action<BaseTreeNodeView>)(v => v.OnOpenDocumentCommand()) });
                    Pump();
                    CloseScreens();
                });
                ViewErrors(tree);
            }
        }

        /// <summary>
        /// Nodes with data that have children and are not expanded.
        /// </summary>
        private static List<TreeListNode> Closed(TreeList list) =>
            list.NodesIterator.All.Where(n => n.Tag != null && !n.Expanded && n.Nodes.Count > 0).ToList();

        /// <summary>The documents and floating windows opened, closed (an error one of their views shows is a failure).</summary>
        private void CloseScreens()
        {
            // Five waits of 50 ms with messages dispatched between them give opened screens about
            // 250 ms to appear before errors are read.
            for (var i = 0; i < 5; i++)
            {
                System.Threading.Thread.Sleep(50);
                Pump();
            }
            ViewErrors(_main);
            // MDI documents are closed first, then the visible forms the main window owns.
            foreach (var form in _main.MdiChildren)
                form.Close();
            foreach (var form in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f != _main && f.Visible && f.Owner == _main).ToList())
                form.Close();
            Pump();
        }

        /// <summary>The errors the views show in their error label.</summary>
        private void ViewErrors(Control root)
        {
            // MDI children are not part of the container's Controls tree, so they are added when
            // root is a form hosting them.
            var controls = All(root).Concat(root is Form form && form.IsMdiContainer ? form.MdiChildren.SelectMany(All) : Enumerable.Empty<Control>());
            foreach (var view in controls.OfType<BaseView>())
            {
                var error = (Control)ErrorLabel.GetValue(view);
                // Only a non-empty label that is itself set visible counts; HideError is called
                // after it is reported.
                if (!string.IsNullOrEmpty(error.Text) && (bool)OwnVisible.GetValue(error))
                {
                    _failures.Add(_step + " " + view.GetType().Name + ": " + error.Text);
                    view.HideError();
                }
            }
        }

        private void Record(string what, Action action)
        {
            try
            {
                action();
                Pump();
            }
            catch (Exception e)
            {
                // Exceptions from reflection calls such as RaiseNodeEvent.Invoke arrive wrapped;
                // the inner one is reported by type name and message.
                var inner = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
                _failures.Add(what + ": " + inner.GetType().Name + " " + inner.Message);
            }
        }

        private void LogErrors()
        {
            // Drains the queue; lines logged by other threads meanwhile wait for the next call.
            while (_log.Lines.TryDequeue(out var line))
                _failures.Add(_step + ": logged " + line);
        }

        /// <summary>The lines the program logs (from any of its threads).</summary>
        private class Collected : NLog.Targets.TargetWithLayout
        {
            /// <summary>
            /// A concurrent queue, as the program may log from other threads while the UI thread
            /// drains it.
            /// </summary>
            public readonly System.Collections.Concurrent.ConcurrentQueue<string> Lines = new System.Collections.Concurrent.ConcurrentQueue<string>();

            protected override void Write(NLog.LogEventInfo logEvent) => Lines.Enqueue(Layout.Render(logEvent));
        }

        /// <summary>
        /// Every descendant, depth first, each control before its children; root itself is left
        /// out.
        /// </summary>
        private static IEnumerable<Control> All(Control root) =>
            root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        /// <summary>
        /// DoEvents ten times in a row, so messages posted while earlier ones were handled run as
        /// well.
        /// </summary>
        private static void Pump()
        {
            for (var i = 0; i < 10; i++)
                System.Windows.Forms.Application.DoEvents();
        }
    }
}
