/*
 * Finds an already open view window by its identifier and brings it to the front, and can also
 * place a form in the lower-right corner of the primary screen. BringViewToFront uses the
 * identifier to choose a view control type. It then searches the main form's MDI children for a
 * form whose direct child controls include that type, checking the control's Identifier too for
 * most types. If no MDI child matches, it falls back to GetFloatingForm. Any form found is raised,
 * stored in LastLoadedView and focused.
 */
using Dratara.Cytabex.Presentation.WindowsForms.Common.Views;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using Dratara.Racs.Presentation.WindowsForms.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;
using Dratara.Racs.Presentation.WindowsForms.Views;
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms {
    public partial class ViewLoader : RacsBaseViewLoader {
        protected void BringViewToFront(string viewIdentifier) {
            Form viewForm = null;
            
            // StartPage and ObjectMapMonitoring must match exactly and are found by control type
            // alone, with no Identifier check. A null viewIdentifier throws a
            // NullReferenceException here.
            if (viewIdentifier.Equals("StartPage")) {
                viewForm = ((Form)MainView).MdiChildren.SingleOrDefault((f) => {
                    return f.Controls.Count > 0 && f.Controls.OfType<StartPageTileView>().Any();                    
                });
            } else if (viewIdentifier.Equals("ObjectMapMonitoring")) {
                viewForm = ((Form)MainView).MdiChildren.SingleOrDefault((f) => {
                    return f.Controls.Count > 0 && f.Controls.OfType<ObjectMapMonitoringView>().Any();
                });
            } else if (viewIdentifier.StartsWith("AccessPreviewView")) {
                // SingleOrDefault throws InvalidOperationException if two MDI children match,
                // rather than returning one of them.
                viewForm = ((Form)MainView).MdiChildren.SingleOrDefault((f) => {
                    return f.Controls.Count > 0 && f.Controls.OfType<AccessPreviewView>().Any(c => c.Identifier.ToString() == viewIdentifier);
                });
            } else if (viewIdentifier.StartsWith("AttendanceReportView")) {
                viewForm = ((Form)MainView).MdiChildren.SingleOrDefault((f) => {
                    return f.Controls.Count > 0 && f.Controls.OfType<AttendanceReportView>().Any(c => c.Identifier.ToString() == viewIdentifier);
                });
            } else if (viewIdentifier.StartsWith("AttendanceMonitorView")) {
                viewForm = ((Form)MainView).MdiChildren.SingleOrDefault((f) => {
                    return f.Controls.Count > 0 && f.Controls.OfType<AttendanceMonitorView>().Any(c => c.Identifier.ToString() == viewIdentifier);
                });
            } else if (viewIdentifier.StartsWith("CctvDeviceLiveView")) {
                // Identifiers starting with CctvDeviceLiveView are matched against
                // CctvDeviceChannelsMonitorView controls.
                viewForm = ((Form)MainView).MdiChildren.SingleOrDefault((f) => {
                    return f.Controls.Count > 0 && f.Controls.OfType<CctvDeviceChannelsMonitorView>().Any(c => c.Identifier.ToString() == viewIdentifier);
                });
            } else if (viewIdentifier.StartsWith("EntryMonitorView")) {
                // From here on FirstOrDefault is used, so when several children match, the first
                // in MdiChildren order wins and no exception is thrown.
                viewForm = ((Form)MainView).MdiChildren.FirstOrDefault((f) => {
                    return f.Controls.Count > 0 && f.Controls.OfType<EntryMonitorView>().Any(c => c.Identifier.ToString() == viewIdentifier);
                });
            } else if (viewIdentifier.StartsWith("DoorsMonitorView")) {
                viewForm = ((Form)MainView).MdiChildren.FirstOrDefault((f) => {
                    return f.Controls.Count > 0 && f.Controls.OfType<DoorsMonitorView>().Any(c => c.Identifier.ToString() == viewIdentifier);
                });
            } else if (viewIdentifier.StartsWith("AutomationPointsMonitorView")) {
                viewForm = ((Form)MainView).MdiChildren.FirstOrDefault((f) => {
                    return f.Controls.Count > 0 && f.Controls.OfType<AutomationPointsMonitorView>().Any(c => c.Identifier.ToString() == viewIdentifier);
                });
            } else if (viewIdentifier.StartsWith("AlarmZonesMonitorView")) {
                viewForm = ((Form)MainView).MdiChildren.FirstOrDefault((f) => {
                    return f.Controls.Count > 0 && f.Controls.OfType<AlarmZonesMonitorView>().Any(c => c.Identifier.ToString() == viewIdentifier);
                });
            }
            else if (viewIdentifier.StartsWith("HotelRoomsMonitorView"))
            {
                viewForm = ((Form)MainView).MdiChildren.FirstOrDefault((f) => {
                    return f.Controls.Count > 0 && f.Controls.OfType<HotelRoomsMonitorView>().Any(c => c.Identifier.ToString() == viewIdentifier);
                });
            }
            else if (viewIdentifier.StartsWith("FireProtectionSystemInputsMonitorView"))
            {
                viewForm = ((Form)MainView).MdiChildren.FirstOrDefault((f) => {
                    return f.Controls.Count > 0 && f.Controls.OfType<FireProtectionSystemInputsMonitorView>().Any(c => c.Identifier.ToString() == viewIdentifier);
                });
            }
            else if (viewIdentifier.StartsWith("AlarmSystemInputsMonitorView"))
            {
                viewForm = ((Form)MainView).MdiChildren.FirstOrDefault((f) => {
                    return f.Controls.Count > 0 && f.Controls.OfType<AlarmSystemInputsMonitorView>().Any(c => c.Identifier.ToString() == viewIdentifier);
                });
            }
            else if (viewIdentifier.StartsWith("VisitsReportView")) {
                viewForm = ((Form)MainView).MdiChildren.FirstOrDefault((f) => {
                    // This view sits one level deeper, inside a GroupControl placed directly on
                    // the form. The search therefore looks through the children of each
                    // GroupControl instead of the form's own controls.
                    return f.Controls.OfType<GroupControl>().Count() > 0 && f.Controls.OfType<GroupControl>().Any(groupControl => groupControl.Controls != null && groupControl.Controls.OfType<VisitsReportView>().Any(c => c.Identifier.ToString() == viewIdentifier));
                });
            } else if (viewIdentifier.StartsWith("TAStatusMonitorView")) {
                viewForm = ((Form)MainView).MdiChildren.FirstOrDefault((f) => {
                    return f.Controls.Count > 0 && f.Controls.OfType<TAStatusMonitorView>().Any(c => c.Identifier.ToString() == viewIdentifier);
                });
            } else if (viewIdentifier.StartsWith("AccessCredentialMasterDetailsView")) {
                viewForm = ((Form)MainView).MdiChildren.FirstOrDefault((f) => {
                    return f.Controls.Count > 0 && f.Controls.OfType<AccessCredentialMasterDetailsView>().Any(c => c.Identifier.ToString() == viewIdentifier);
                });
            } else {
                // Any identifier that fits none of the prefixes above is looked up as a
                // MasterDetailsView.
                viewForm = ((Form)MainView).MdiChildren.SingleOrDefault((f) => {
                    return f.Controls.Count > 0 && f.Controls.OfType<Dratara.Presentation.WindowsForms.StandardView.Core.MasterDetailsView>().Any(c => c.Identifier.ToString() == viewIdentifier);
                });
            }

            if (viewForm == null) {
                // The identifier is passed unchanged to GetFloatingForm, and whatever it returns
                // goes through the same activation as an MDI child.
                viewForm = GetFloatingForm(viewIdentifier);
            }

            // If neither search finds a form, the method does nothing: it never creates or loads a
            // view.
            if (viewForm != null) {
                viewForm.BringToFront();
                LastLoadedView = viewForm;
                viewForm.Focus();
            }
        }

        /// <summary>
        /// Places the form's right and bottom edges 8 pixels inside the primary screen's working
        /// area, which excludes the taskbar. For example, with a working area right edge of 1920
        /// and a width of 400, Left becomes 1512. It reads the form's current Width and Height, so
        /// the form must be sized before this call. It always uses the primary screen, whichever
        /// monitor the main window is on.
        /// </summary>
        private void PlaceFormLowerRightOfMainScreen(Form form) {
            var screen = Screen.PrimaryScreen;
            form.Left = screen.WorkingArea.Right - form.Width - 8;
            form.Top = screen.WorkingArea.Bottom - form.Height - 8;
        }
    }
}
