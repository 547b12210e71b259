/*
 * Finds, creates and tracks the forms that host views inside the main window's document area.
 * LoadFloatView must run first for the main view: it creates the window, stores it in MainView and
 * MainForm, and hooks document activation. LoadToolView, CreateFormAndShowView and GetFloatingForm
 * all go through MainView, so they depend on that first call. LastLoadedView is shared state that
 * these methods and the activation handler each overwrite, so it always holds whichever form was
 * most recently loaded, shown or activated. GetFloatingForm finds an already floating document by
 * the view control it hosts.
 */
using Dratara.Cytabex.Presentation.WindowsForms.Common.Views;
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.Core;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.MainView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Application.Views.NavigationView;
using Dratara.Racs.Presentation.WindowsForms.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;
using Dratara.Racs.Presentation.WindowsForms.ToolViews;
using Dratara.Racs.Presentation.WindowsForms.Views;

namespace Dratara.Racs.Presentation.WindowsForms
{    
    public partial class ViewLoader : RacsBaseViewLoader
    {
        /// <summary>
        /// Chooses the control type to look for from the identifier, and the first matching branch
        /// wins. "StartPage" and "ObjectMapMonitoring" must match exactly and are found by control
        /// type alone. The other branches match a prefix and then compare each control's
        /// Identifier.ToString() with the whole identifier. For example, an identifier beginning
        /// "DoorsMonitorView" returns the floating form whose DoorsMonitorView has that same
        /// Identifier string.
        /// </summary>
        private Form GetFloatingForm(string viewIdentifier)
        {
            BaseDocument document;

            if (viewIdentifier == "StartPage")
            {
                // SingleOrDefault returns null when no floating document matches and throws
                // InvalidOperationException when more than one does. The same rule holds for every
                // branch that uses it.
                document = MainView.TabbedView.FloatDocuments.SingleOrDefault(doc => doc.Form.Controls.Count > 0 && doc.Form.Controls.OfType<StartPageTileView>().Any());
            }
            else if (viewIdentifier  == "ObjectMapMonitoring")
            {
                document = MainView.TabbedView.FloatDocuments.SingleOrDefault(doc => doc.Form.Controls.Count > 0 && doc.Form.Controls.OfType<ObjectMapMonitoringView>().Any());
            }
            else if (viewIdentifier.StartsWith("AccessPreviewView"))
            {
                document = MainView.TabbedView.FloatDocuments.SingleOrDefault(doc => doc.Form.Controls.Count > 0 && doc.Form.Controls.OfType<AccessPreviewView>().Any(c => c.Identifier.ToString() == viewIdentifier));
            }
            else if (viewIdentifier.StartsWith("AttendanceReportView"))
            {
                document = MainView.TabbedView.FloatDocuments.SingleOrDefault(doc => doc.Form.Controls.Count > 0 && doc.Form.Controls.OfType<AttendanceReportView>().Any(c => c.Identifier.ToString() == viewIdentifier));
            }
            else if (viewIdentifier.StartsWith("AttendanceMonitorView"))
            {
                document = MainView.TabbedView.FloatDocuments.SingleOrDefault(doc => doc.Form.Controls.Count > 0 && doc.Form.Controls.OfType<AttendanceMonitorView>().Any(c => c.Identifier.ToString() == viewIdentifier));
            }
            else if (viewIdentifier.StartsWith("CctvDeviceLiveView"))
            {
                document = MainView.TabbedView.FloatDocuments.SingleOrDefault(doc => doc.Form.Controls.Count > 0 && doc.Form.Controls.OfType<CctvDeviceChannelsMonitorView>().Any(c => c.Identifier.ToString() == viewIdentifier));
            }
            else if (viewIdentifier.StartsWith("EntryMonitorView"))
            {
                document = MainView.TabbedView.FloatDocuments.SingleOrDefault(doc => doc.Form.Controls.Count > 0 && doc.Form.Controls.OfType<EntryMonitorView>().Any(c => c.Identifier.ToString() == viewIdentifier));
            }
            else if (viewIdentifier.StartsWith("DoorsMonitorView"))
            {
                document = MainView.TabbedView.FloatDocuments.SingleOrDefault(doc => doc.Form.Controls.Count > 0 && doc.Form.Controls.OfType<DoorsMonitorView>().Any(c => c.Identifier.ToString() == viewIdentifier));
            }
            else if (viewIdentifier.StartsWith("AutomationPointsMonitorView"))
            {
                document = MainView.TabbedView.FloatDocuments.SingleOrDefault(doc => doc.Form.Controls.Count > 0 && doc.Form.Controls.OfType<AutomationPointsMonitorView>().Any(c => c.Identifier.ToString() == viewIdentifier));
            }
            else if (viewIdentifier.StartsWith("AlarmZonesMonitorView"))
            {
                document = MainView.TabbedView.FloatDocuments.SingleOrDefault(doc => doc.Form.Controls.Count > 0 && doc.Form.Controls.OfType<AlarmZonesMonitorView>().Any(c => c.Identifier.ToString() == viewIdentifier));
            }
            else if (viewIdentifier.StartsWith("HotelRoomsMonitorView"))
            {
                document = MainView.TabbedView.FloatDocuments.SingleOrDefault(doc => doc.Form.Controls.Count > 0 && doc.Form.Controls.OfType<HotelRoomsMonitorView>().Any(c => c.Identifier.ToString() == viewIdentifier));
            }
            else if (viewIdentifier.StartsWith("FireProtectionSystemInputsMonitorView"))
            {
                document = MainView.TabbedView.FloatDocuments.SingleOrDefault(doc => doc.Form.Controls.Count > 0 && doc.Form.Controls.OfType<FireProtectionSystemInputsMonitorView>().Any(c => c.Identifier.ToString() == viewIdentifier));
            }
            else if (viewIdentifier.StartsWith("AlarmSystemInputsMonitorView"))
            {
                document = MainView.TabbedView.FloatDocuments.SingleOrDefault(doc => doc.Form.Controls.Count > 0 && doc.Form.Controls.OfType<AlarmSystemInputsMonitorView>().Any(c => c.Identifier.ToString() == viewIdentifier));
            }
            else if (viewIdentifier.StartsWith("VisitsReportView"))
            {
                // The visits report is not a direct child of the form but sits inside a
                // GroupControl on it, so the search goes one level deeper. Forms with no
                // GroupControl are skipped before their group contents are inspected.
                document = MainView.TabbedView.FloatDocuments.SingleOrDefault(doc => doc.Form.Controls.OfType<DevExpress.XtraEditors.GroupControl>().Count() > 0 && doc.Form.Controls.OfType<DevExpress.XtraEditors.GroupControl>().Any(groupControl => groupControl.Controls != null && groupControl.Controls.OfType<VisitsReportView>().Any(c => c.Identifier.ToString() == viewIdentifier)));
            }
            else if (viewIdentifier.StartsWith("TAStatusMonitorView"))
            {
                document = MainView.TabbedView.FloatDocuments.SingleOrDefault(doc => doc.Form.Controls.Count > 0 && doc.Form.Controls.OfType<TAStatusMonitorView>().Any(c => c.Identifier.ToString() == viewIdentifier));
            }
            else if (viewIdentifier.StartsWith("AccessCredentialMasterDetailsView"))
            {
                // FirstOrDefault means several floating documents hosting a credential view with
                // the same Identifier do not throw. The first one in FloatDocuments order is
                // returned.
                document = MainView.TabbedView.FloatDocuments.FirstOrDefault(doc => doc.Form.Controls.Count > 0 && doc.Form.Controls.OfType<AccessCredentialMasterDetailsView>().Any(c => c.Identifier.ToString() == viewIdentifier));
            }
            else
            {
                // Any identifier not caught above is looked up among MasterDetailsView controls
                // with a matching Identifier.
                document = MainView.TabbedView.FloatDocuments.SingleOrDefault(doc => doc.Form.Controls.Count > 0 && doc.Form.Controls.OfType<MasterDetailsView>().Any(c => c.Identifier.ToString() == viewIdentifier));
            }

            // Null means no floating document hosts the requested view.
            return document?.Form;
        }

        /// <summary>
        /// Wraps an existing control in a sizable container form and shows it as an MDI child of
        /// the main window. The DocumentManager then takes the form on as a document.
        /// </summary>
        protected void CreateFormAndShowView(UserControl control, bool showControlInGroup = false)
        {
            // The BeginUpdate/EndUpdate pair batches the document manager's layout changes while
            // the new child form is attached and shown.
            MainView.DocumentManager.BeginUpdate();
            
            var viewForm = new BaseControlContainer(control, showControlInGroup);
            viewForm.FormBorderStyle = FormBorderStyle.Sizable;
            viewForm.MaximizeBox = true;
            viewForm.MinimizeBox = true;
            // Setting MdiParent before Show is what places the form under the main window rather
            // than as a separate top-level window.
            viewForm.MdiParent = MainView;

            viewForm.Show();
            // The new container, not the wrapped control, becomes LastLoadedView.
            LastLoadedView = viewForm;
            MainView.DocumentManager.EndUpdate();
        }

        /// <summary>
        /// Dispatches on the view interface the presenter asks for and creates the matching docked
        /// tool view. An unrecognised interface is silently ignored here, whereas LoadFloatView
        /// throws for one.
        /// </summary>
        public override void LoadToolView(IBaseViewPresenter viewPresenter)
        {
            if (viewPresenter.ViewType == typeof(ISystemNavigationView))
            {
                GetNavigationToolView(viewPresenter).Create();
            }
            else if (viewPresenter.ViewType == typeof(IAlertMasterDetailsView))
            {
                new AlertToolView(MainView, viewPresenter).Create();
            }
            else if (viewPresenter.ViewType == typeof(IAlarmStackNavigationView))
            {
                new AlarmStackToolView(MainView, viewPresenter).Create();
            }
        }

        /// <summary>
        /// Virtual factory, so a derived loader can supply its own navigation tool view while
        /// keeping the dispatch above.
        /// </summary>
        protected virtual NavigationToolView GetNavigationToolView(IBaseViewPresenter viewPresenter)
        {
            return new NavigationToolView(MainView, viewPresenter);
        }

        /// <summary>
        /// Handles the main window and the views shown as modal dialogs. Any other view interface
        /// is rejected with NotSupportedException.
        /// </summary>
        public override void LoadFloatView(IBaseViewPresenter viewPresenter)
        {
            if (viewPresenter.ViewType == typeof(IMainView))
            {
                var mainView = GetMainView();
                // Subscribing here lets LastLoadedView follow whichever document the user
                // activates later.
                mainView.DocumentManager.DocumentActivate += DocumentManagerDocumentActivate;
                // The same instance becomes MainView, MainForm, LastLoadedView and the presenter's
                // view. Every later load depends on MainView being set at this point.
                MainView = mainView;
                MainForm = mainView;
                LastLoadedView = mainView;
                viewPresenter.View = mainView;
            }
            else if (viewPresenter.ViewType == typeof(IEventLogEntryListView))
            {
                var eventLogEntryListView = new EventLogEntryListView();
                    // The presenter receives the view before the dialog opens, because ShowDialog
                    // blocks until the user closes it.
                    viewPresenter.View = eventLogEntryListView;
                using (var viewForm = new BaseControlContainer(eventLogEntryListView))
                {
                    // The using block disposes the dialog form once ShowDialog returns.
                    // LastLoadedView still refers to that disposed form until something else
                    // overwrites it.
                    LastLoadedView = viewForm;
                    viewForm.ShowDialog();
                }
            }
            else if (viewPresenter.ViewType == typeof(ICardTemplateMasterDetailsView))
            {
                    var cardTemplateMasterDetailsView = new CardTemplateMasterDetailsView();
                    // The same modal pattern as the event log list, here applied to card
                    // templates.
                    viewPresenter.View = cardTemplateMasterDetailsView;
                using (var viewForm = new BaseControlContainer(cardTemplateMasterDetailsView))
                {
                    LastLoadedView = viewForm;
                    viewForm.ShowDialog();
                }
            }
            else
            {
                throw new NotSupportedException("Nie znam człowieka....");
            }
        }

        /// <summary>
        /// Virtual factory for the main window, which derived loaders can override to supply a
        /// MainView subclass.
        /// </summary>
        protected virtual MainView GetMainView()
        {
            return new MainView();
        }

        /// <summary>
        /// Keeps LastLoadedView pointing at the form of the document that was just activated.
        /// </summary>
        private void DocumentManagerDocumentActivate(object sender, DocumentEventArgs e)
        {            
            // When an activation event carries no document, the previous LastLoadedView is kept.
            if (e.Document != null) 
                LastLoadedView = e.Document.Form;
        }

    }
}
