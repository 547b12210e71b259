/*
 * Runs the framework's edit dialog path end to end with a minimal door view and presenter.
 * ShowDialog blocks inside a modal loop, so a WinForms timer on the same thread does the user's
 * part. Once the view is visible, it reads the filled name and presses OK with an empty name to
 * get the validation error. It then presses OK again with a valid name so the door is saved. The
 * second test loads a view and closes its form. It then checks that ShowError still opens a modal
 * message, whose text a timer reads through reflection before closing it.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Licensing;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Xunit;

namespace Dratara.Presentation.WindowsForms.Tests
{
    public interface IDoorEditView : IEditView
    {
        string DoorName { get; set; }
    }

    /// <summary>An edit view as the screens write them: its editor, its validation errors.</summary>
    public class DoorEditView : EditView, IDoorEditView
    {
        /// <summary>
        /// ShowValidatingErrors hands this editor to ShowErrors as the control the errors are shown
        /// against.
        /// </summary>
        public readonly TextEdit txtDoorName = new TextEdit { Name = "txtDoorName", Dock = DockStyle.Fill };

        public DoorEditView()
        {
            Controls.Add(txtDoorName);
        }

        public string DoorName
        {
            get { return txtDoorName.Text; }
            set { txtDoorName.Text = value; }
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Every validation result is shown against the one editor, whatever property it names.
            ShowErrors(validationResult, txtDoorName);
        }

        /// <summary>
        /// Null while lblError is hidden, so null means no error is on display.
        /// </summary>
        public string ShownError => lblError.Visible ? lblError.Text : null;

        /// <summary>
        /// PerformClick runs the OK button's handlers synchronously, so the error label can be read
        /// right after the call returns.
        /// </summary>
        public void PressOk() => btnOK.PerformClick();
    }

    public class EditViewDialogTests
    {
        /// <summary>The framework's edit presenter of a door: fills the name, requires one, saves it.</summary>
        private class DoorEditPresenter : EditViewPresenter<IDoorEditView>
        {
            public string SavedName;

            public DoorEditPresenter(IServiceProvider services) : base(services, null)
            {
            }

            protected override bool FillView()
            {
                // EditedRowId is expected to come from EditViewParameters.Id, so Id 12 fills "Door
                // 12".
                DialogView.DoorName = "Door " + EditedRowId;
                return true;
            }

            protected override ValidationResult Validate()
            {
                var result = new ValidationResult();
                // Whitespace-only names fail as well as empty ones.
                if (string.IsNullOrWhiteSpace(DialogView.DoorName))
                {
                    result.Add(new ValidationInfo { PropertyName = "DoorName", Message = "The name is required.", ValidationInfoType = ValidationInfoType.Error });
                }
                return result;
            }

            protected override EditViewDialogResult UpdateDataInDatasource()
            {
                // Keeps the name rather than writing to a data source; the test expects "Garage",
                // the name present at the second OK, not the empty one.
                SavedName = DialogView.DoorName;
                return EditViewDialogResult.Success;
            }
        }

        private class TestViewLoader : BaseViewLoader
        {
            /// <summary>
            /// Overridden with an empty body, so no splash screen is shown while views load.
            /// </summary>
            public override void ShowSplashScreen(LicenseInfo licenseInfo)
            {
            }
        }

        [Fact]
        public void TheLoaderShowsTheEditDialogWhichKeepsItOpenOnErrorsAndReturnsTheSavedResult()
        {
            var services = new ServiceContainer();
            services.AddService<IViewLoader>(new TestViewLoader());
            var presenter = new DoorEditPresenter(services);
            string errorWhileEmpty = null;
            string filledName = null;
            object result = null;

            // System.Windows.Forms.Timer ticks through the message loop that the modal dialog
            // runs, so its handler drives the dialog while ShowDialog has not yet returned.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var view = presenter.View as DoorEditView;
                // Ticks that come before the view exists or is visible return and wait for the
                // next tick.
                if (view == null || !view.Visible)
                {
                    return;
                }
                // Stopped first so the steps below run only once.
                timer.Stop();
                filledName = view.DoorName;
                view.DoorName = "";
                view.PressOk();
                errorWhileEmpty = view.ShownError;
                view.DoorName = "Garage";
                view.PressOk();
            };
            timer.Start();
            // Blocks until the dialog closes; the callback stores the dialog's result.
            presenter.ShowDialog(r => result = r, new EditViewParameters { Id = 12 });
            timer.Dispose();

            Assert.Equal("Door 12", filledName);
            Assert.Equal("The name is required.", errorWhileEmpty);
            Assert.Equal(EditViewDialogResult.Success, result);
            Assert.Equal("Garage", presenter.SavedName);
            // The presenter is expected to drop its view once the dialog has closed.
            Assert.Null(presenter.View);
        }

        /// <summary>An error shown once the window shown last is closed (disposed) is shown (it threw ObjectDisposedException).</summary>
        [Fact]
        public void AnErrorShownAfterTheWindowShownLastWasClosedIsShown()
        {
            var loader = new TestViewLoader();
            var services = new ServiceContainer();
            services.AddService<IViewLoader>(loader);
            var presenter = new DoorEditPresenter(services);
            loader.LoadDocument(presenter);
            ((Control)presenter.View).FindForm().Close();
            string shown = null;

            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Takes the last visible modal form, expected to be the message that ShowError
                // opens.
                var message = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                // The message text is found by reading the form's private string fields and
                // keeping the first one that contains "fault". This is why the text passed to
                // ShowError contains that word.
                shown = message?.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Select(f => f.GetValue(message)).OfType<string>().FirstOrDefault(t => t.Contains("fault"));
                // Closing the message lets the blocked ShowError call return.
                message?.Close();
            };
            timer.Start();
            loader.ShowError("a fault");
            timer.Dispose();

            Assert.Equal("a fault", shown);
        }
    }
}
