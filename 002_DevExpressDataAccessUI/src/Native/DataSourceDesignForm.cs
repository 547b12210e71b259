/*
 * Modal dialog for editing a data provider's query: its column selection, custom SQL, filter and
 * parameters. A ConfigureDataProvider overload sets the schema, registers services, assigns the
 * provider and shows the dialog. Assigning DataProvider records a snapshot that Cancel restores.
 * Parameters are edited on a copy. OK copies them back into the caller's list, but only when the
 * query selects columns or uses custom SQL. Renaming a parameter also renames it inside the first
 * filter's string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.DataAccess.Localization;
using DevExpress.DataAccess.Native;
using DevExpress.DataAccess.Native.Data;
using DevExpress.DataAccess.Native.DB;
using DevExpress.DataAccess.UI.Events;
using DevExpress.DataAccess.UI.Localization;
using DevExpress.DataAccess.UI.Native.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils.About;
using DevExpress.Utils.Frames;
using DevExpress.Utils.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;

namespace DevExpress.DataAccess.UI.Native
{
    public class DataSourceDesignForm : DataSourceWizardOkCancelForm
    {
        /// <summary>
        /// Set only by the three-argument constructor. It is used by the parameter collection
        /// editor and to get the IParameterCreator for the filter form.
        /// </summary>
        readonly IServiceProvider serviceProvider;
        DataProviderBase dataProvider;
        /// <summary>
        /// Taken when DataProvider is assigned; btnCancel_Click restores selection, custom SQL flag
        /// and SQL text from it.
        /// </summary>
        DataProviderState previousState;
        /// <summary>
        /// Working copy that the dialog edits; initialParameters is the caller's list and is
        /// overwritten only on a successful OK.
        /// </summary>
        List<IParameter> parameters;
        IList<IParameter> initialParameters;
        System.ComponentModel.IContainer components = null;
        DevExpress.XtraEditors.PanelControl panelDesign;
        DataQueryDesignControl dbDataQueryDesignControl;
        DevExpress.XtraEditors.SimpleButton buttonPreviewResults;
        DevExpress.XtraEditors.SimpleButton buttonEditParameters;
        DevExpress.XtraEditors.SimpleButton buttonEditFilter;
        DevExpress.XtraEditors.CheckEdit allowSqlEditCheckBox;
        /// <summary>
        /// Reuses the caller's container. It adds the look and feel and parameter descriptions only
        /// when they are missing, and registers this form as the owner window.
        /// </summary>
        public static DialogResult ConfigureDataProvider(DBSchema dbSchema, IServiceContainer serviceContainer, IWin32Window ownerForm, UserLookAndFeel lookAndFeel, DataProviderBase dataProvider, IList<IParameter> parameters) {
            Guard.ArgumentNotNull(dataProvider, "dataProvider");
            // With no IEditButtonVisibilityIndicator registered, this is true and the Edit
            // Parameters button is shown.
            var isDesignMode = serviceContainer.GetService(typeof(IEditButtonVisibilityIndicator)) == null;
            dataProvider.DBSchema = dbSchema;
            using(var dataSourceDesignForm = new DataSourceDesignForm(serviceContainer, parameters, isDesignMode)) {
                dataSourceDesignForm.DataReferencesFormProvider = new ConditionEditorFormProvider();
                DataSourceWizardWinHelper.SetParentLookAndFeel(dataSourceDesignForm, lookAndFeel);
                dataSourceDesignForm.DataProvider = dataProvider;
                if(serviceContainer.GetService(typeof(UserLookAndFeel)) == null) {
                    serviceContainer.AddService(typeof(UserLookAndFeel), lookAndFeel);
                }
                if(serviceContainer.GetService(typeof(TypeDescriptionProvider)) == null) {
                    serviceContainer.AddService(typeof(TypeDescriptionProvider), new ParameterDescriptionProvider(serviceContainer));
                }
                // The old owner window is removed first, so the AddService below does not meet an
                // existing entry for the same type.
                if(serviceContainer.GetService(typeof(IWin32Window)) != null) {
                    serviceContainer.RemoveService(typeof(IWin32Window));
                }
                serviceContainer.AddService(typeof(IWin32Window), dataSourceDesignForm);
                dataProvider.SetParameters(parameters);
                return dataSourceDesignForm.ShowDialog(ownerForm);
            }
        }
        /// <summary>
        /// Builds its own container, so nothing leaks into the caller's services. The Edit
        /// Parameters button is always hidden here.
        /// </summary>
        public static DialogResult ConfigureDataProvider(DBSchema dbSchema, IWin32Window ownerForm, UserLookAndFeel lookAndFeel, DataProviderBase dataProvider, IList<IParameter> parameters) {
            Guard.ArgumentNotNull(dataProvider, "dataProvider");
            dataProvider.DBSchema = dbSchema;
            IServiceContainer serviceContainer = new ServiceContainer();
            serviceContainer.AddService(typeof(UserLookAndFeel), lookAndFeel);
            IParameterCreator creator = new SqlDataViewProviderConfigurator(null);
            serviceContainer.AddService(typeof(TypeDescriptionProvider), new ParameterDescriptionProvider(creator));
            using(var dataSourceDesignForm = new DataSourceDesignForm(serviceContainer, parameters, false)) {
                dataSourceDesignForm.DataReferencesFormProvider = new ConditionEditorFormProvider();
                DataSourceWizardWinHelper.SetParentLookAndFeel(dataSourceDesignForm, lookAndFeel);
                dataSourceDesignForm.DataProvider = dataProvider;
                serviceContainer.AddService(typeof(IWin32Window), dataSourceDesignForm);
                dataProvider.SetParameters(parameters);
                return dataSourceDesignForm.ShowDialog(ownerForm);
            }
        }
        internal IDataReferencesFormProvider DataReferencesFormProvider {
            get { return dbDataQueryDesignControl.DataReferencesFormProvider; }
            set { dbDataQueryDesignControl.DataReferencesFormProvider = value; }
        }
        /// <summary>
        /// Names the collection editor that EditorHelper.EditValue opens for this property in
        /// buttonEditParameters_Click.
        /// </summary>
        [Editor("DevExpress.Utils.UI.ParameterCollectionEditor, DevExpress.Utils.v14.1.UI", typeof(UITypeEditor))]
        public List<IParameter> Parameters
        {
            get { return parameters; }
        }
        /// <summary>
        /// Assigning the same instance does nothing, and null is stored without setup. The snapshot
        /// is taken before the provider's selection is replaced with a clone, so Cancel can restore
        /// the selection as it was.
        /// </summary>
        public DataProviderBase DataProvider
        {
            get { return dataProvider; }
            set
            {
                if (dataProvider == value) return;
                dataProvider = value;
                if (dataProvider == null) return;
                previousState = new DataProviderState(dataProvider);
                dataProvider.SetSelection(dataProvider.DataSelection.Clone(), false);
                dbDataQueryDesignControl.DataProvider = dataProvider;
                buttonPreviewResults.Visible = dataProvider.AllowPreviewResults;
                // Providers that are not SQL providers cannot switch to custom SQL, so the
                // checkbox and the SQL text panel are hidden.
                if(!dataProvider.IsSqlDataProvider) {
                    allowSqlEditCheckBox.Visible = false;
                    dbDataQueryDesignControl.HideCustomSQLTextPanel();
                }
            }
        }
        public DataSourceDesignForm()
        {
            InitializeComponent();
            dbDataQueryDesignControl.CustomSqlReset += new EventHandler<CustomSqlResetEventArgs>(dbDataQueryDesignControl_OnCustomSqlClearing);
        }
        public DataSourceDesignForm(IServiceProvider serviceProvider, IList<IParameter> parameters, bool editButtonVisibility)
            : this()
        {
            this.serviceProvider = serviceProvider;
            this.initialParameters = parameters;
            this.parameters = new List<IParameter>(parameters);
            buttonEditParameters.Visible = editButtonVisibility;
        }
        /// <summary>
        /// The filter is edited only for generated queries. The checkbox is synced from the
        /// control's state, not from the argument.
        /// </summary>
        internal void CustomSqlEnabledChanged(bool customSqlEnabled)
        {
            buttonEditFilter.Enabled = !customSqlEnabled;
            allowSqlEditCheckBox.Checked = dbDataQueryDesignControl.IsCustomSqlEnabled;
        }
        /// <summary>
        /// Answering No cancels the reset and keeps the current custom SQL.
        /// </summary>
        void dbDataQueryDesignControl_OnCustomSqlClearing(object sender, CustomSqlResetEventArgs e)
        {
            if (XtraMessageBox.Show(LookAndFeel, this, DataAccessUILocalizer.GetString(DataAccessUIStringId.QueryDesignControlExpressionChanged), 
                DataAccessUILocalizer.GetString(DataAccessUIStringId.MessageBoxWarningTitle), 
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                e.Cancel = true;
        }

        void buttonPreviewResults_Click(object sender, EventArgs e) {
            // Without custom SQL, a query needs at least one selected column. Setting DialogResult
            // to None keeps the dialog open after the warning.
            if(!dataProvider.IsCustomSql && !dataProvider.HasSelectedColumns) {
                XtraMessageBox.Show(LookAndFeel, this, DataAccessUILocalizer.GetString(DataAccessUIStringId.QueryDesignControlNoSelection), 
                    DataAccessUILocalizer.GetString(DataAccessUIStringId.MessageBoxWarningTitle), 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DialogResult = DialogResult.None;
                return;
            }
            using(var dataPreviewForm = new DataPreviewForm(dataProvider.IsCustomSql)) {
                dataPreviewForm.LookAndFeel.ParentLookAndFeel = LookAndFeel;
                var waitFormActivator = new WaitFormActivator(this, typeof(WaitFormWithCancel));
                var errorHandler = new ErrorHandler();
                errorHandler.Initialize(this, LookAndFeel);
                var dataLoader = new DataLoader(null, waitFormActivator, errorHandler);
                // The preview form opens only if loading succeeds; a wait form with Cancel runs
                // during the load, and errors go through errorHandler.
                if (dataLoader.PreviewDataProvider(dataProvider))
                {
                    dataPreviewForm.DataSource = dataProvider.DataPreview;
                    dataPreviewForm.ShowDialog(this);
                }
            }
        }
        /// <summary>
        /// Uses the same check as preview. The caller's list is cleared and refilled in place, so
        /// an object the caller already holds shows the edits.
        /// </summary>
        void btnOK_Click(object sender, EventArgs e) {
            if(!dataProvider.IsCustomSql && !dataProvider.HasSelectedColumns) {
                XtraMessageBox.Show(LookAndFeel, this, DataAccessUILocalizer.GetString(DataAccessUIStringId.QueryDesignControlNoSelection), 
                    DataAccessUILocalizer.GetString(DataAccessUIStringId.MessageBoxWarningTitle), 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DialogResult = DialogResult.None;
                return;
            }

            initialParameters.Clear();
            foreach(IParameter parameter in parameters) {
                initialParameters.Add(parameter);
            }
        }

        /// <summary>
        /// Puts back the snapshot taken when DataProvider was assigned, undoing selection and
        /// custom SQL changes made in the dialog.
        /// </summary>
        void btnCancel_Click(object sender, EventArgs e) {
            dataProvider.SetSelection(previousState.Selection, true);
            dataProvider.IsCustomSql = previousState.IsCustomSQL;
            dataProvider.SetSqlQuery(previousState.Sql);
        }
        /// <summary>
        /// Each key is a clone of a Parameter taken before editing, and each value is the live
        /// object the editor may rename. Other IParameter types map to themselves and never count
        /// as renamed. If "p1" becomes "CustomerId", the patch is {"p1" → "CustomerId"}, and only
        /// the first filter's string is rewritten.
        /// </summary>
        void buttonEditParameters_Click(object sender, EventArgs e)
        {
            //saving original object to compare
            Dictionary<IParameter, IParameter> oldParamsHash = Parameters.ToDictionary(p => (p is Parameter) ? ((Parameter)p).Clone() : p);
            EditorHelper.EditValue(this, "Parameters", serviceProvider);
            if (dataProvider.DataSelection.Filters.Count > 0)
            {
                string s = dataProvider.DataSelection.Filters[0].FilterString;
                Dictionary<string, string> patch = new Dictionary<string, string>();
                foreach (var pair in oldParamsHash.Where(p => p.Key.Name != p.Value.Name))
                    patch.Add(pair.Key.Name, pair.Value.Name);
                dataProvider.DataSelection.Filters[0].FilterString = NamesCriteriaPatcher.Process(s,
                                 patch,
                                 false);
            }


            // The provider receives the edited working list, not the caller's list.
            dataProvider.SetParameters(Parameters);
        }
        /// <summary>
        /// Does nothing while the selection is empty. The filter form edits the provider's filter
        /// through a component tied to the table that is currently selected.
        /// </summary>
        void buttonEditFilter_Click(object sender, EventArgs e) {
            if(DataProvider.DataSelection.IsEmpty){
                return;
            }
            string tableName = dbDataQueryDesignControl.SelectionControl.GetTableName();
            var paramCreator = (IParameterCreator)serviceProvider.GetService(typeof(IParameterCreator));
            using(var filterForm = new FilterForm(paramCreator, new DataProviderFilteredComponent(dataProvider, tableName), Parameters, LookAndFeel)) {
                filterForm.ShowDialog();
            }
        }
        /// <summary>
        /// If the control keeps its previous state, the checkbox is set back. That runs this
        /// handler once more with a value the control already has.
        /// </summary>
        void allowSqlEditCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            dbDataQueryDesignControl.IsCustomSqlEnabled = allowSqlEditCheckBox.Checked;
            if(dbDataQueryDesignControl.IsCustomSqlEnabled != allowSqlEditCheckBox.Checked)
                allowSqlEditCheckBox.Checked = dbDataQueryDesignControl.IsCustomSqlEnabled;
        }
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Each SetChildIndex(x, 0) moves x to the front, so the calls leave allowSqlEditCheckBox
        /// frontmost. AcceptButton is null, so Enter does not press OK.
        /// </summary>
        void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataSourceDesignForm));
            this.panelDesign = new DevExpress.XtraEditors.PanelControl();
            this.dbDataQueryDesignControl = new DataQueryDesignControl();
            this.buttonPreviewResults = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEditParameters = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEditFilter = new DevExpress.XtraEditors.SimpleButton();
            this.allowSqlEditCheckBox = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDesign)).BeginInit();
            this.panelDesign.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.allowSqlEditCheckBox.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // separator
            // 
            resources.ApplyResources(this.separator, "separator");
            // 
            // panelDesign
            // 
            resources.ApplyResources(this.panelDesign, "panelDesign");
            this.panelDesign.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelDesign.Controls.Add(this.dbDataQueryDesignControl);
            this.panelDesign.Name = "panelDesign";
            // 
            // dbDataQueryDesignControl
            // 
            this.dbDataQueryDesignControl.DataProvider = null;
            resources.ApplyResources(this.dbDataQueryDesignControl, "dbDataQueryDesignControl");
            this.dbDataQueryDesignControl.IsCustomSqlChanged = false;
            this.dbDataQueryDesignControl.IsCustomSqlEnabled = false;
            this.dbDataQueryDesignControl.Name = "dbDataQueryDesignControl";
            // 
            // buttonPreviewResults
            // 
            resources.ApplyResources(this.buttonPreviewResults, "buttonPreviewResults");
            this.buttonPreviewResults.Name = "buttonPreviewResults";
            this.buttonPreviewResults.Click += new System.EventHandler(this.buttonPreviewResults_Click);
            // 
            // buttonEditParameters
            // 
            resources.ApplyResources(this.buttonEditParameters, "buttonEditParameters");
            this.buttonEditParameters.Name = "buttonEditParameters";
            this.buttonEditParameters.Click += new System.EventHandler(this.buttonEditParameters_Click);
            // 
            // buttonEditFilter
            // 
            resources.ApplyResources(this.buttonEditFilter, "buttonEditFilter");
            this.buttonEditFilter.Name = "buttonEditFilter";
            this.buttonEditFilter.Click += new System.EventHandler(this.buttonEditFilter_Click);
            // 
            // allowSqlEditCheckBox
            // 
            resources.ApplyResources(this.allowSqlEditCheckBox, "allowSqlEditCheckBox");
            this.allowSqlEditCheckBox.Name = "allowSqlEditCheckBox";
            this.allowSqlEditCheckBox.Properties.Caption = resources.GetString("allowSqlEditCheckBox.Properties.Caption");
            this.allowSqlEditCheckBox.CheckedChanged += new System.EventHandler(this.allowSqlEditCheckBox_CheckedChanged);
            // 
            // DataSourceDesignForm
            // 
            this.AcceptButton = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.allowSqlEditCheckBox);
            this.Controls.Add(this.panelDesign);
            this.Controls.Add(this.buttonEditFilter);
            this.Controls.Add(this.buttonEditParameters);
            this.Controls.Add(this.buttonPreviewResults);
            this.MaximizeBox = true;
            this.Name = "DataSourceDesignForm";
            this.ShowInTaskbar = false;
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.buttonPreviewResults, 0);
            this.Controls.SetChildIndex(this.buttonEditParameters, 0);
            this.Controls.SetChildIndex(this.buttonEditFilter, 0);
            this.Controls.SetChildIndex(this.separator, 0);
            this.Controls.SetChildIndex(this.panelDesign, 0);
            this.Controls.SetChildIndex(this.allowSqlEditCheckBox, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelDesign)).EndInit();
            this.panelDesign.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.allowSqlEditCheckBox.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
