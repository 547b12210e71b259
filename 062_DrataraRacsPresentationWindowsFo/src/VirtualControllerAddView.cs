/*
 * Lets the user choose a virtual controller system in an image combo box and then a controller
 * from a lookup that lists only the connected controllers of that system. The presenter fills the
 * systems through FillVirtualControllerSystems and hands over the connected controllers through
 * FillVirtualControllers, which stores them in _connectedServiceControllers. Both
 * FillVirtualControllers and the combo's SelectedIndexChanged handler rebuild the lookup through
 * LoadVirtualControllerList, which filters that stored list by the selected system. ControllerType
 * reads the chosen value back. Until a non-empty controller list has been stored, changing the
 * system leaves the lookup untouched.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Infrastructure.VirtualController.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Services.Images;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Form for adding a virtual controller
    /// </summary>
    public partial class VirtualControllerAddView : AddView, IVirtualControllerAddView
    {
        /// <summary>
        /// connected virtual controllers from base module
        /// </summary>
        private IList<VirtualControllerData> _connectedServiceControllers;

        #region GuiEvents
        /// <summary>
        /// Constructor
        /// </summary>
        public VirtualControllerAddView()
        {
            this.InitializeComponent();
            this.cmbVirtualControllerSystem.Properties.AllowHtmlDraw = DefaultBoolean.True;
            // HtmlImages holds the SVG images for the VirtualControllerSystem list from the system
            // image service, so that the HTML-drawn combo items can show them; default(Size)
            // passes an empty size.
            this.cmbVirtualControllerSystem.Properties.HtmlImages = VisoImageServiceExtension.GetEnumListSvgImageCollection(ViewServicesCache.SystemImageService, ListType.VirtualControllerSystem, default(Size));
        }

        /// <summary>
        /// Set command state
        /// </summary>
        /// <param name="command">command</param>
        /// <param name="commandState">command state</param>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Command code 1 is swallowed here, so the base view never updates that command's
                // state; every other command code goes through the base handling.
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Clear Controls
        /// </summary>
        public override void ClearControls()
        {
            // Only the controller lookup is cleared here; the system combo keeps its selection,
            // unlike ClearControllers, which clears both.
            this.lueVirtualController.EditValue = null;
        }

        /// <summary>
        /// On view load
        /// </summary>
        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            // Shrinks the parent by 22 pixels after the base load, so the designer's ParentHeight
            // of 117 would become 95.
            this.ParentHeight -= 22;
        }
        #endregion

        #region Implementation of IVirtualControllerAddView
        /// <summary>
        /// Handler that is called when validation is started
        /// </summary>
        /// <param name="validationResult">validation result</param>
        public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            // Validation errors are attached to the controller lookup only, since it is the one
            // editor whose value is submitted.
            this.ShowErrors(validationResult, new Control[] { this.lueVirtualController });
        }

        /// <summary>
        /// Gets or sets the event handler
        /// </summary>
        public new IVirtualControllerAddViewEvents EventsHandler
        {
            get
            {
                // A direct cast: a handler set through the base property that does not implement
                // IVirtualControllerAddViewEvents makes this getter throw InvalidCastException,
                // while null passes through.
                return (IVirtualControllerAddViewEvents)base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// Gets type of selected virtual controller
        /// </summary>
        public int ControllerType
        {
            get
            {
                // The lookup's ValueMember is the Type column, so this is the Type of the selected
                // VirtualControllerData, not its name.
                return this.lueVirtualController.EditValue.AsIntValue();
            }
        }

        /// <summary>
        /// Enable or disable controller settings
        /// </summary>
        /// <param name="enabled">enable</param>
        public void EnableControllerSettings(bool enabled)
        {
            this.cmbVirtualControllerSystem.Enabled = enabled;
            this.lueVirtualController.Enabled = enabled;
        }

        /// <summary>
        /// Clear controllers controls
        /// </summary>
        public void ClearControllers()
        {
            this.cmbVirtualControllerSystem.EditValue = null;
            this.lueVirtualController.EditValue = null;
        }

        /// <summary>
        /// Fill virtual controller systems
        /// </summary>
        /// <param name="items">items</param>
        public void FillVirtualControllerSystems(IList<ListItem> items)
        {
            // An empty list returns before touching the combo, so its existing items and selection
            // stay as they were.
            if (!items.Any())
            {
                return;
            }

            // The first item becomes the default selection; if its Value does not parse as a byte,
            // TryParse leaves 0. For example, a first Value of "3" selects system 3.
            byte.TryParse(items.First().Value, out var selectedVirtualControllerSystem);
            // Items are added with byte values, so the byte assigned to EditValue on the next line
            // matches an item.
            this.cmbVirtualControllerSystem.AddItemsFromListItems(items, typeof(byte), true);
            this.cmbVirtualControllerSystem.EditValue = selectedVirtualControllerSystem;
        }

        /// <summary>
        /// Fill virtual controllers
        /// </summary>
        /// <param name="connectedServiceControllers">connected service controllers</param>
        public void FillVirtualControllers(IList<VirtualControllerData> connectedServiceControllers)
        {
            // With no connected controllers both editors are disabled and the stored list is left
            // as it was, null on a first call, so later system changes load nothing.
            if (!connectedServiceControllers.Any())
            {
                this.cmbVirtualControllerSystem.Enabled = false;
                this.lueVirtualController.Enabled = false;
                return;
            }

            _connectedServiceControllers = connectedServiceControllers;
            LoadVirtualControllerList();
        }

        private void CmbVirtualControllerSystemSelectedIndexChanged(object sender, System.EventArgs e)
        {
            LoadVirtualControllerList();
        }

        private void LoadVirtualControllerList()
        {
            if (_connectedServiceControllers == null)
            {
                return;
            }

            byte system = cmbVirtualControllerSystem.EditValue.AsByteValue();
            // Keeps only controllers of the selected system, sorted by name; for system 2 holding
            // controllers named B and A, the list becomes A, B and A's Type is selected.
            List<VirtualControllerData> data = _connectedServiceControllers.Where(c => c.System == system).OrderBy(o => o.Name).ToList();
            // When no controller matches, the lookup keeps the data source and value it already
            // had.
            if (data.Any())
            {
                lueVirtualController.Properties.DataSource = data;
                lueVirtualController.EditValue = data.First().Type;
            }
        }

        /// <summary>
        /// Event is called when trigger test execution
        /// </summary>
        public void OnTestCommand()
        {
            // Does nothing when no events handler has been set.
            this.EventsHandler?.OnTestCommand();
        }
        #endregion

        #region Implementation of IVirtualControllerAddViewLocalizableElements

        /// <summary>
        /// Labels VirtualControllerSystem
        /// </summary>
        public string LabelVirtualControllerSystem { set => this.itemVirtualControllerSystem.Text = value; }

        /// <summary>
        /// Labels VirtualController
        /// </summary>
        public string LabelVirtualController { set => this.itemVirtualController.Text = value; }
        #endregion
    }
}
