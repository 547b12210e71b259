/*
 * Runs a modal wizard that names a data source, picks an existing data connection or builds a new
 * one, and then loads the database schema so tables can be chosen on the finish page.
 * ConfigureDataSource creates and shows the dialog, and copies the chosen name and provider back
 * to the data source only when the result is OK. The page handlers share the displayName and
 * dataProvider fields. Name validation sets displayName, the connection-properties validation or
 * EnsureDataProvider sets dataProvider, and stepping back from the finish page disposes the
 * provider. SelectedPageChanging reroutes between the four pages depending on whether any
 * connections exist and which radio option is checked.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.DataAccess.Native;
using DevExpress.DataAccess.Native.DB;
using DevExpress.DataAccess.UI.Localization;
using DevExpress.DataAccess.UI.Native;
using DevExpress.DataAccess.UI.Wizard.Views;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraWizard;

#endregion

namespace DevExpress.DataAccess.UI.Native {
	/// <summary>
	/// Implements ITooltipSupportedControl so validation hints go through this form's
	/// toolTipController; TooltipErrorHandler is built with this form, and the
	/// connection-properties check calls ShowTooltip directly.
	/// </summary>
	public class DataConnectionWizard : XtraForm, ITooltipSupportedControl {
		private readonly ConnectionNameService connectionNameService = new ConnectionNameService();
		private readonly IDataSource dataSource;
		private readonly UserLookAndFeel lookAndFeel;
		private readonly IObjectNameGenerator nameGenerator;
		private readonly IEnumerable<DataConnectionBase> connections;
		private readonly DataProviderConfiguratorBase dataProviderConfigurator;
		/// <summary>
		/// Set only when the name page validates on a forward move; ConfigureDataSource reads it
		/// after the dialog closes.
		/// </summary>
		private string displayName;
		/// <summary>
		/// Built on the connection-properties page or by EnsureDataProvider, disposed and cleared
		/// when stepping back from the finish page, and handed to the data source on OK.
		/// </summary>
		private IDataProvider dataProvider;
		private readonly TooltipErrorHandler tooltipErrorHandler;
		/// <summary>
		/// Makes the generated name fill the text box only on the first visit, so a name the user
		/// typed survives going back to that page.
		/// </summary>
		private bool isFirstOpen = true;

		#region Public static methods

		public static bool ConfigureDataSource(DataProviderConfiguratorBase dataProviderConfigurator, IDataSource dataSource, UserLookAndFeel lookAndFeel, Form ownerWindow, IObjectNameGenerator nameGenerator, IEnumerable<DataConnectionBase> connections) {
			return ConfigureDataSource(dataProviderConfigurator, dataSource, lookAndFeel, ownerWindow, nameGenerator, connections, null);
		}

		/// <summary>
		/// connections is checked before the dataSource null test. The method returns false on a
		/// null data source, a non-OK result or a missing provider, and true otherwise.
		/// </summary>
		public static bool ConfigureDataSource(DataProviderConfiguratorBase dataProviderConfigurator, IDataSource dataSource, UserLookAndFeel lookAndFeel, IWin32Window ownerWindow, IObjectNameGenerator nameGenerator, IEnumerable<DataConnectionBase> connections, IList<IParameter> parameters) {
			Guard.ArgumentNotNull(connections, "dataConnections");
			if(dataSource == null)
				return false;

			using(var dialog = new DataConnectionWizard(dataSource, dataProviderConfigurator, lookAndFeel, nameGenerator, connections)) {
				dialog.ShowDialog(ownerWindow);
				if(dialog.DialogResult != DialogResult.OK)
					return false;
				// DisplayName is written before the provider check, so an OK result with no
				// provider still renames the data source but returns false.
				dataSource.DisplayName = dialog.displayName;
				if(dialog.dataProvider == null)
					return false;
				dataSource.DataProvider = dialog.dataProvider;

				var providerBase = dialog.dataProvider as DataProviderBase;
				// The query designer is opened only when its check box is ticked and the provider
				// is a DataProviderBase; the method returns true either way.
				if(dialog.ShouldOpenQueryDesigner && providerBase != null)
					DataSourceDesignForm.ConfigureDataProvider(dataProviderConfigurator.GetDBSchema(providerBase.DataConnection), dataProviderConfigurator, ownerWindow, lookAndFeel, providerBase, parameters);
				return true;
			}
		}
		#endregion

		#region Public constructors

		public DataConnectionWizard() {
			InitializeComponent();
		}

		#endregion

		#region Protected constructors

		/// <summary>
		/// this() runs InitializeComponent first, so providerChooser and the other controls exist
		/// before they are configured here; the chooser gets the configurator and name service
		/// before "MSSqlServer" is preselected.
		/// </summary>
		protected DataConnectionWizard(IDataSource dataSource, DataProviderConfiguratorBase dataProviderConfigurator, UserLookAndFeel lookAndFeel,
							 IObjectNameGenerator nameGenerator, IEnumerable<DataConnectionBase> connections)
			: this() {
			this.dataSource = dataSource;
			this.dataProviderConfigurator = dataProviderConfigurator;
			this.lookAndFeel = lookAndFeel;
			this.nameGenerator = nameGenerator;
			this.connections = connections;
			tooltipErrorHandler = new TooltipErrorHandler(this);
			connectionNameService.Connections = connections;
			providerChooser.DataProviderConfigurator = dataProviderConfigurator;
			providerChooser.Initialize(connectionNameService);
			providerChooser.SelectProvider("MSSqlServer");
			LookAndFeel.ParentLookAndFeel = lookAndFeel;
		}
		#endregion

		#region Private properties

		/// <summary>
		/// Enumerates connections on every call; an empty list makes the wizard skip
		/// chooseConnectionPage in both directions.
		/// </summary>
		private bool IsConnectionListEmpty {
			get { return !connections.Any(); }
		}

		private bool ShouldOpenQueryDesigner {
			get { return openQueryDesignerCheckEdit.Checked; }
		}
		#endregion

		#region Private methods

		#region Common
		/// <summary>
		/// Returns the first connection whose Name matches, or null when none does; with duplicate
		/// names the first one wins.
		/// </summary>
		private DataConnectionBase GetConnectionByName(string connectionName) {
			return (from con in connections
					  where con.Name == connectionName select con).FirstOrDefault();
		}

		/// <summary>
		/// Cancel is hidden on every page and Next takes its place. On the finish page the query
		/// designer check box shows only for a DataProviderBase provider, and finishLabel is
		/// centred. For example, with a 400x300 client area and a 200x20 label, the point is
		/// (100,140) in form coordinates, converted to page coordinates.
		/// </summary>
		private void CustomizeCommandButtons(CustomizeCommandButtonsEventArgs e) {
			e.CancelButton.Visible = false;
			e.NextButton.Location = e.CancelButton.Location;
			if (e.Page == finishWizardPage) {
				e.FinishButton.Location = e.CancelButton.Location;
				// Adding the check box to the wizard's Controls moves it out of finishWizardPage,
				// so it sits 32 pixels above the form's bottom edge rather than inside the page.
				wizard.Controls.Add(openQueryDesignerCheckEdit);
				openQueryDesignerCheckEdit.Visible = dataProvider as DataProviderBase != null;
				openQueryDesignerCheckEdit.Location = new Point(18, ClientSize.Height - 32);
				finishLabel.Font = wizard.TitleFont;
				finishLabel.ForeColor = wizard.TitleColor;
				finishLabel.Text = DataAccessUILocalizer.GetString(DataAccessUIStringId.WizardDataSourceCreatedMessage);
				finishLabel.Location = finishWizardPage.PointToClient(PointToScreen(new Point((ClientSize.Width - finishLabel.Width) / 2,
																									(ClientSize.Height - finishLabel.Height) / 2)));
			}
			else
				openQueryDesignerCheckEdit.Visible = false;

		}
		#endregion

		#region ITooltipSupportedControl implementation
		/// <summary>
		/// Hides any previous hint first so only one shows at a time.
		/// </summary>
		void ITooltipSupportedControl.ShowTooltip(Point toolTipLocation, string message) {
			toolTipController.HideHint();
			if(Cursor.Current == null)
				Cursor.Current = Cursors.IBeam;
			toolTipController.ShowHint(message, toolTipLocation);
		}
		#endregion
		#region Data source name
		private void dataSourceNameTextEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e) {
			toolTipController.HideHint();
		}

		/// <summary>
		/// Only forward moves are validated. A non-null result from ValidateName shows a tooltip at
		/// the text box's top-left corner and keeps the user on the page.
		/// </summary>
		private void dataSourceNamePage_PageValidating(object sender, WizardPageValidatingEventArgs e) {
			if(e.Direction != Direction.Forward)
				return;
			var name = dataSourceNameTextEdit.Text;
			var errorInfo = nameGenerator.ValidateName(name);
			if(errorInfo != null) {
				var tError = new TooltipErrorInfo(errorInfo.ErrorType, dataSourceNameTextEdit.PointToScreen(new Point(0, 0)));
				tooltipErrorHandler.HandleError(tError);
				e.Valid = false;
			}
			else {
				displayName = dataSourceNameTextEdit.Text;
			}
		}
		#endregion

		#region Connection properties
		/// <summary>
		/// Skipped when a provider already exists, so Next does not rebuild it. A new connection
		/// name that matches an existing connection is rejected with a tooltip. Any exception from
		/// creating the provider keeps the page and shows an error form.
		/// </summary>
		private void connectionPropertiesPage_PageValidating(object sender, WizardPageValidatingEventArgs e) {
			if(e.Direction != Direction.Forward || dataProvider != null)
				return;
			try {
				if(connections.Any(c => c.Name == providerChooser.DataConnectionName)) {
					ITooltipSupportedControl tooltipSupportedControl = this;
					tooltipSupportedControl.ShowTooltip(providerChooser.ConnectionNameLocation, string.Format(DataAccessUILocalizer.GetString(DataAccessUIStringId.WizardDataConnectionNameExistsMessage), providerChooser.DataConnectionName));
					e.Valid = false;
					return;
				}
				dataProvider = dataProviderConfigurator.CreateDataProvider(providerChooser.DataConnectionName, providerChooser.GetParameters());
			} catch(Exception ex) {
				e.Valid = false;
				// Prefers the inner exception's message, falling back to the outer one.
				string message = ex.InnerException != null ? ex.InnerException.Message : ex.Message;
				var errorHandler = new ErrorHandler();
				errorHandler.Initialize(this, lookAndFeel);
				errorHandler.ShowErrorForm(DataAccessUILocalizer.GetString(DataAccessUIStringId.MessageBoxWarningTitle), DataAccessUILocalizer.GetString(DataAccessUIStringId.WizardCannotConnectMessage), message);
			}
		}
		#endregion

		#region Wizard pages
		/// <summary>
		/// The default Next order follows Pages (name, choose, properties, finish). Forward moves
		/// are rewritten here: choosing an existing connection jumps from choose to finish, and an
		/// empty connection list jumps from name straight to properties. Entering finish builds the
		/// provider and loads the schema, and a cancelled load keeps the current page. Backward
		/// moves mirror these jumps.
		/// </summary>
		private void wizard_SelectedPageChanging(object sender, WizardPageChangingEventArgs e) {
			if(e.Direction == Direction.Forward) {
				if(e.PrevPage == chooseConnectionPage && e.Page == connectionPropertiesPage && !newConnectionCheckEdit.Checked) {
					e.Page = finishWizardPage;
				}
				toolTipController.HideHint();
				if(e.PrevPage == dataSourceNamePage) {
					if(IsConnectionListEmpty)
						e.Page = connectionPropertiesPage;
					else {
						// Cleared first so repeated visits do not duplicate names.
						chooseConnectionListBox.Items.Clear();
						foreach(DataConnectionBase connection in connections) {
							chooseConnectionListBox.Items.Add(connection.Name);
						}
					}
				}
				else if(e.PrevPage == chooseConnectionPage && newConnectionCheckEdit.Checked)
					e.Page = connectionPropertiesPage;
				if(e.Page == finishWizardPage) {
					EnsureDataProvider();
					if(!PrepareFinishPage()) {
						e.Cancel = true;
						return;
					}
				}
			}
			else {
				if(IsConnectionListEmpty && e.PrevPage == connectionPropertiesPage) {
					e.Page = dataSourceNamePage;
				}
				else if(e.PrevPage == finishWizardPage) {
					// Clearing the field lets connection-properties validation, which skips when a
					// provider exists, create a fresh one on the next forward move.
					if(dataProvider != null) {
						dataProvider.Dispose();
						dataProvider = null;
					}
					// Example: with existing connections and the existing option checked, Back
					// from finish returns to chooseConnectionPage; otherwise it returns to
					// connectionPropertiesPage.
					e.Page = existingConnectionCheckEdit.Checked && !IsConnectionListEmpty ? chooseConnectionPage : connectionPropertiesPage;
				}
			}
		}

		/// <summary>
		/// Shows the table selection only when a schema with at least one table or view was loaded;
		/// otherwise the control is hidden and the page text is cleared. Returns false only when
		/// the schema load yielded null.
		/// </summary>
		private bool PrepareFinishPage() {
			bool cancel;
			if(PrepareDatabaseObjects(out cancel)) {
				dataTableSelectionControl.DataProvider = (DataProviderBase)dataProvider;
				dataTableSelectionControl.Visible = true;
				finishWizardPage.Text = DataAccessUILocalizer.GetString(DataAccessUIStringId.WizardFinishPageText);
			}
			else {
				dataTableSelectionControl.DataProvider = null;
				dataTableSelectionControl.Visible = false;
				finishWizardPage.Text = string.Empty;
			}
			return !cancel;
		}

		/// <summary>
		/// cancel becomes true only when a schema provider service exists and loading returned a
		/// null schema. When the configurator offers no IDBSchemaProvider, the result depends on
		/// any DBSchema the provider already has.
		/// </summary>
		private bool PrepareDatabaseObjects(out bool cancel) {
			cancel = false;
			var providerBase = dataProvider as DataProviderBase;
			if(providerBase != null) {
				var schemaProvider = (IDBSchemaProvider)dataProviderConfigurator.GetService(typeof(IDBSchemaProvider));
				if(schemaProvider != null) {
					var schemaLoader = new DBSchemaLoader(schemaProvider, providerBase.DataConnection);
					var errorHandler = new ErrorHandler();
					errorHandler.Initialize(FindForm(), LookAndFeel);
					// Loads under a wait form with a cancel option, and reports errors through the
					// handler bound to this form.
					new DataLoader(null, new WaitFormActivator(this, typeof(WaitFormWithCancel), true), errorHandler).LoadDataSchema(schemaLoader);
					providerBase.DBSchema = schemaLoader.GetDBSchema();
					cancel = providerBase.DBSchema == null;
				}
				return providerBase.DBSchema != null && (providerBase.Tables.Length > 0 || providerBase.Views.Length > 0);
			}
			return false;
		}


		/// <summary>
		/// When the existing option is checked and a list item is selected, a new provider is built
		/// from the connection of that name and replaces the field.
		/// </summary>
		private void EnsureDataProvider() {
			var connection = existingConnectionCheckEdit.Checked && chooseConnectionListBox.SelectedItem != null ?
				GetConnectionByName(chooseConnectionListBox.SelectedItem.ToString()) : null;
			if(connection != null)
				dataProvider = dataProviderConfigurator.CreateDataProvider(connection);
			else {
				var baseProvider = dataProvider as DataProviderBase;
				if(baseProvider != null)
					dataProvider = baseProvider;
			}
		}

		/// <summary>
		/// Moves focus to the main control of each page as it appears, and fills the generated name
		/// only on the first visit.
		/// </summary>
		private void wizard_SelectedPageChanged(object sender, WizardPageChangedEventArgs e) {
			BaseWizardPage currentPage = e.Page;
			if(currentPage == dataSourceNamePage) {
				if(isFirstOpen) {
					dataSourceNameTextEdit.Text = nameGenerator.GenerateName(dataSource);
					isFirstOpen = false;
				}
			}
			else if(currentPage == connectionPropertiesPage)
				providerChooser.Focus();
			else if(currentPage == chooseConnectionPage) {
				if(existingConnectionCheckEdit.Checked)
					existingConnectionCheckEdit.Focus();
				else
					newConnectionCheckEdit.Focus();
			}
			else if(currentPage == finishWizardPage)
				dataTableSelectionControl.Focus();
		}

		private void wizard_CustomizeCommandButtons(object sender, CustomizeCommandButtonsEventArgs e) {
			CustomizeCommandButtons(e);
		}

		#endregion

		#region Add new\choose existing connection page
		/// <summary>
		/// The two radio edits mirror each other. Checking "new" disables the list and unchecks
		/// "existing", whose handler then sets "new" to the value it already has.
		/// </summary>
		private void newConnectionCheckEdit_CheckedChanged(object sender, EventArgs e) {
			bool state = newConnectionCheckEdit.Checked;
			chooseConnectionListBox.Enabled = !state;
			existingConnectionCheckEdit.Checked = !state;
		}

		private void existingConnectionCheckEdit_CheckedChanged(object sender, EventArgs e) {
			newConnectionCheckEdit.Checked = !existingConnectionCheckEdit.Checked;
		}

		#endregion

		#region Finish page
		/// <summary>
		/// Skipped for backward moves and when the query designer will open. A provider with tables
		/// or views but an empty DataSelection sets ErrorText and blocks finishing.
		/// </summary>
		private void finishWizardPage_PageValidating(object sender, WizardPageValidatingEventArgs e) {
			if(e.Direction != Direction.Forward || ShouldOpenQueryDesigner)
				return;
			var providerBase = dataProvider as DataProviderBase;
			if(providerBase == null)
				return;
			if(providerBase.Tables.Length > 0 || providerBase.Views.Length > 0) {
				if(providerBase.DataSelection.IsEmpty) {
					e.ErrorText = DataAccessUILocalizer.GetString(DataAccessUIStringId.WizardCannotCreateDataSourceMessage);
					e.Valid = false;
				}
			}
		}

		#endregion
		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DataConnectionWizardControl wizard;
		private WelcomeWizardPage dataSourceNamePage;
		private WizardPage chooseConnectionPage;
		private CompletionWizardPage finishWizardPage;
		private DevExpress.XtraEditors.TextEdit dataSourceNameTextEdit;
		private DevExpress.XtraEditors.LabelControl dataSourceNameLabel;
		private DevExpress.XtraEditors.CheckEdit newConnectionCheckEdit;
		private DevExpress.XtraEditors.CheckEdit existingConnectionCheckEdit;
		private DevExpress.XtraEditors.ListBoxControl chooseConnectionListBox;
		private WizardPage connectionPropertiesPage;
		private ProviderChooser providerChooser;
		private DevExpress.XtraEditors.CheckEdit openQueryDesignerCheckEdit;
		private ToolTipController toolTipController;
		private DevExpress.XtraEditors.LabelControl finishLabel;
		private DevExpress.XtraEditors.PanelControl checkEditPanel;
		private DataTableSelectionControl dataTableSelectionControl;
		private DevExpress.XtraBars.BarManager barManager;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;

		/// <summary>
		/// components owns barManager and toolTipController, which were created with it in
		/// InitializeComponent.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Pages.AddRange below sets the page order that SelectedPageChanging redirects, and wires
		/// the validation and paging handlers used above.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataConnectionWizard));
			this.wizard = new DevExpress.DataAccess.UI.Native.DataConnectionWizardControl();
			this.dataSourceNamePage = new DevExpress.XtraWizard.WelcomeWizardPage();
			this.dataSourceNameTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.barManager = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.dataSourceNameLabel = new DevExpress.XtraEditors.LabelControl();
			this.chooseConnectionPage = new DevExpress.XtraWizard.WizardPage();
			this.chooseConnectionListBox = new DevExpress.XtraEditors.ListBoxControl();
			this.checkEditPanel = new DevExpress.XtraEditors.PanelControl();
			this.newConnectionCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.existingConnectionCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.finishWizardPage = new DevExpress.XtraWizard.CompletionWizardPage();
			this.dataTableSelectionControl = new DevExpress.DataAccess.UI.Native.DataTableSelectionControl();
			this.finishLabel = new DevExpress.XtraEditors.LabelControl();
			this.openQueryDesignerCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.connectionPropertiesPage = new DevExpress.XtraWizard.WizardPage();
			this.providerChooser = new DevExpress.DataAccess.UI.Native.ProviderChooser();
			this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
			((System.ComponentModel.ISupportInitialize)(this.wizard)).BeginInit();
			this.wizard.SuspendLayout();
			this.dataSourceNamePage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataSourceNameTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
			this.chooseConnectionPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chooseConnectionListBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditPanel)).BeginInit();
			this.checkEditPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.newConnectionCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.existingConnectionCheckEdit.Properties)).BeginInit();
			this.finishWizardPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.openQueryDesignerCheckEdit.Properties)).BeginInit();
			this.connectionPropertiesPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// wizard
			// 
			this.wizard.Controls.Add(this.dataSourceNamePage);
			this.wizard.Controls.Add(this.chooseConnectionPage);
			this.wizard.Controls.Add(this.finishWizardPage);
			this.wizard.Controls.Add(this.connectionPropertiesPage);
			resources.ApplyResources(this.wizard, "wizard");
			this.wizard.Name = "wizard";
			this.wizard.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.dataSourceNamePage,
            this.chooseConnectionPage,
            this.connectionPropertiesPage,
            this.finishWizardPage});
			this.wizard.WizardStyle = DevExpress.XtraWizard.WizardStyle.Wizard97;
			this.wizard.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.wizard_SelectedPageChanged);
			this.wizard.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizard_SelectedPageChanging);
			this.wizard.CustomizeCommandButtons += new DevExpress.XtraWizard.WizardCustomizeCommandButtonsEventHandler(this.wizard_CustomizeCommandButtons);
			// 
			// dataSourceNamePage
			// 
			this.dataSourceNamePage.AllowCancel = false;
			this.dataSourceNamePage.Controls.Add(this.dataSourceNameTextEdit);
			this.dataSourceNamePage.Controls.Add(this.dataSourceNameLabel);
			this.dataSourceNamePage.Name = "dataSourceNamePage";
			resources.ApplyResources(this.dataSourceNamePage, "dataSourceNamePage");
			this.dataSourceNamePage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.dataSourceNamePage_PageValidating);
			// 
			// dataSourceNameTextEdit
			// 
			resources.ApplyResources(this.dataSourceNameTextEdit, "dataSourceNameTextEdit");
			this.dataSourceNameTextEdit.MenuManager = this.barManager;
			this.dataSourceNameTextEdit.Name = "dataSourceNameTextEdit";
			this.dataSourceNameTextEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.dataSourceNameTextEdit_EditValueChanging);
			// 
			// barManager
			// 
			this.barManager.DockControls.Add(this.barDockControlTop);
			this.barManager.DockControls.Add(this.barDockControlBottom);
			this.barManager.DockControls.Add(this.barDockControlLeft);
			this.barManager.DockControls.Add(this.barDockControlRight);
			this.barManager.Form = this;
			this.barManager.MaxItemId = 0;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
			// 
			// dataSourceNameLabel
			// 
			resources.ApplyResources(this.dataSourceNameLabel, "dataSourceNameLabel");
			this.dataSourceNameLabel.Name = "dataSourceNameLabel";
			// 
			// chooseConnectionPage
			// 
			this.chooseConnectionPage.AllowCancel = false;
			this.chooseConnectionPage.Controls.Add(this.chooseConnectionListBox);
			this.chooseConnectionPage.Controls.Add(this.checkEditPanel);
			this.chooseConnectionPage.Name = "chooseConnectionPage";
			resources.ApplyResources(this.chooseConnectionPage, "chooseConnectionPage");
			// 
			// chooseConnectionListBox
			// 
			resources.ApplyResources(this.chooseConnectionListBox, "chooseConnectionListBox");
			this.chooseConnectionListBox.Name = "chooseConnectionListBox";
			// 
			// checkEditPanel
			// 
			this.checkEditPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.checkEditPanel.Controls.Add(this.newConnectionCheckEdit);
			this.checkEditPanel.Controls.Add(this.existingConnectionCheckEdit);
			resources.ApplyResources(this.checkEditPanel, "checkEditPanel");
			this.checkEditPanel.Name = "checkEditPanel";
			// 
			// newConnectionCheckEdit
			// 
			resources.ApplyResources(this.newConnectionCheckEdit, "newConnectionCheckEdit");
			this.newConnectionCheckEdit.Name = "newConnectionCheckEdit";
			this.newConnectionCheckEdit.Properties.Caption = resources.GetString("newConnectionCheckEdit.Properties.Caption");
			this.newConnectionCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.newConnectionCheckEdit.CheckedChanged += new System.EventHandler(this.newConnectionCheckEdit_CheckedChanged);
			// 
			// existingConnectionCheckEdit
			// 
			resources.ApplyResources(this.existingConnectionCheckEdit, "existingConnectionCheckEdit");
			this.existingConnectionCheckEdit.Name = "existingConnectionCheckEdit";
			this.existingConnectionCheckEdit.Properties.Caption = resources.GetString("existingConnectionCheckEdit.Properties.Caption");
			this.existingConnectionCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.existingConnectionCheckEdit.CheckedChanged += new System.EventHandler(this.existingConnectionCheckEdit_CheckedChanged);
			// 
			// finishWizardPage
			// 
			this.finishWizardPage.AllowCancel = false;
			this.finishWizardPage.Controls.Add(this.dataTableSelectionControl);
			this.finishWizardPage.Controls.Add(this.finishLabel);
			this.finishWizardPage.Controls.Add(this.openQueryDesignerCheckEdit);
			this.finishWizardPage.Name = "finishWizardPage";
			resources.ApplyResources(this.finishWizardPage, "finishWizardPage");
			this.finishWizardPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.finishWizardPage_PageValidating);
			// 
			// dataTableSelectionControl
			//
			this.dataTableSelectionControl.DataProvider = null;
			resources.ApplyResources(this.dataTableSelectionControl, "dataTableSelectionControl");
			this.dataTableSelectionControl.Name = "dataTableSelectionControl";
			// 
			// finishLabel
			// 
			this.finishLabel.AllowHtmlString = true;
			resources.ApplyResources(this.finishLabel, "finishLabel");
			this.finishLabel.Name = "finishLabel";
			// 
			// openQueryDesignerCheckEdit
			// 
			resources.ApplyResources(this.openQueryDesignerCheckEdit, "openQueryDesignerCheckEdit");
			this.openQueryDesignerCheckEdit.Name = "openQueryDesignerCheckEdit";
			this.openQueryDesignerCheckEdit.Properties.AutoWidth = true;
			this.openQueryDesignerCheckEdit.Properties.Caption = resources.GetString("openQueryDesignerCheckEdit.Properties.Caption");
			// 
			// connectionPropertiesPage
			// 
			this.connectionPropertiesPage.AllowCancel = false;
			this.connectionPropertiesPage.Controls.Add(this.providerChooser);
			this.connectionPropertiesPage.Name = "connectionPropertiesPage";
			resources.ApplyResources(this.connectionPropertiesPage, "connectionPropertiesPage");
			this.connectionPropertiesPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.connectionPropertiesPage_PageValidating);
			// 
			// providerChooser
			// 
			this.providerChooser.ConnectionNameVisible = false;
			this.providerChooser.DataProviderConfigurator = null;
			resources.ApplyResources(this.providerChooser, "providerChooser");
			this.providerChooser.Name = "providerChooser";
			// 
			// toolTipController
			// 
			this.toolTipController.AllowHtmlText = true;
			this.toolTipController.AutoPopDelay = 7000;
			this.toolTipController.CloseOnClick = DevExpress.Utils.DefaultBoolean.False;
			this.toolTipController.IconSize = DevExpress.Utils.ToolTipIconSize.Small;
			this.toolTipController.ImageIndex = 0;
			this.toolTipController.Rounded = true;
			this.toolTipController.ShowBeak = true;
			this.toolTipController.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
			// 
			// DataConnectionWizard
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.wizard);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DataConnectionWizard";
			this.ShowInTaskbar = false;
			((System.ComponentModel.ISupportInitialize)(this.wizard)).EndInit();
			this.wizard.ResumeLayout(false);
			this.dataSourceNamePage.ResumeLayout(false);
			this.dataSourceNamePage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataSourceNameTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
			this.chooseConnectionPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chooseConnectionListBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditPanel)).EndInit();
			this.checkEditPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.newConnectionCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.existingConnectionCheckEdit.Properties)).EndInit();
			this.finishWizardPage.ResumeLayout(false);
			this.finishWizardPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.openQueryDesignerCheckEdit.Properties)).EndInit();
			this.connectionPropertiesPage.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

	}
}
