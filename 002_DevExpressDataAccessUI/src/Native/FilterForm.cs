/*
 * Shows a modal dialog for editing the row filter of a filtered component, with support for
 * parameters. The constructor wraps a parameters owner and the component in FilterFormContext,
 * makes that the FilterControl's source, and preselects the first leaf column. OK and Apply both
 * write the criteria to the component when its string form differs from the component's current
 * criteria, and Apply is enabled only while they differ. When the component is a
 * DataProviderFilteredComponent, each apply also hands it the parameter list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;
using DevExpress.LookAndFeel;
using DevExpress.Utils.UI;

namespace DevExpress.DataAccess.UI.Native {
    public class FilterForm : XtraForm {
        /// <summary>
        /// A null criterion maps to the empty string, so a null criterion and one that prints as
        /// empty compare equal.
        /// </summary>
        static string GetFilterString(CriteriaOperator filterCriteria) { return !ReferenceEquals(filterCriteria, null) ? filterCriteria.ToString() : string.Empty; }

        IList<IParameter> parameters;
        IFilteredComponent filteredComponent;
        System.ComponentModel.IContainer components;
        DevExpress.XtraEditors.FilterControl filterControl;
        DevExpress.XtraEditors.LabelControl separator;
        DevExpress.XtraEditors.SimpleButton btnCancel;
        DevExpress.XtraEditors.SimpleButton btnOK;
        DevExpress.XtraEditors.SimpleButton btnApply;
        DevExpress.XtraEditors.PanelControl buttonsPanel;

        public FilterForm() {
            this.InitializeComponent();
        }
        /// <summary>
        /// Chains to the parameterless constructor so the designer controls exist before
        /// filterControl is configured. The default column is set only when the source yields at
        /// least one column.
        /// </summary>
        public FilterForm(IParameterCreator parameterCreator, IFilteredComponent filteredComponent, IList<IParameter> oldParameters, UserLookAndFeel lookAndFeel) :this(){
            DataSourceWizardWinHelper.SetParentLookAndFeel(this, lookAndFeel);
            filterControl.SourceControl = new FilterFormContext(new FilterFormParametersOwner(parameterCreator, oldParameters), filteredComponent);
            if (filterControl.FilterColumns != null && filterControl.FilterColumns.Count > 0) {
                filterControl.SetDefaultColumn(GetFirstSelectableNode(filterControl.FilterColumns));
            }
            this.parameters = oldParameters;
            this.filteredComponent = filteredComponent;
        }
        protected IList<IParameter> Parameters { get { return parameters; } }

        private void filterControl_FilterChanged(object sender, FilterChangedEventArgs e) {
            UpdateApplyButtonEnabledState();
        }
        /// <summary>
        /// Virtual so derived forms can change which criteria are compared and applied.
        /// IsFilterCriteriaChanged and ApplyFilterCriteria both read these two properties.
        /// </summary>
        protected virtual CriteriaOperator PreviousFilterCriteria { get { return filteredComponent.RowCriteria; } }
        protected virtual CriteriaOperator NextFilterCriteria { get { return filterControl.FilterCriteria; } }
        /// <summary>
        /// The criteria is assigned only when its text changed. The parameters are set on every
        /// apply, whether or not the criteria changed.
        /// </summary>
        protected virtual void ApplyFilterCriteria() {
            if (IsFilterCriteriaChanged) {
                filteredComponent.RowCriteria = NextFilterCriteria;
            }
            DataProviderFilteredComponent dataProviderFilteredComponent = filteredComponent as DataProviderFilteredComponent;
            if (dataProviderFilteredComponent != null) {
                dataProviderFilteredComponent.SetParameters(parameters);
            }
        }
        /// <summary>
        /// Compares the textual forms rather than the object references, since two separately built
        /// criteria with the same text count as unchanged.
        /// </summary>
        protected bool IsFilterCriteriaChanged { get { return GetFilterString(PreviousFilterCriteria) != GetFilterString(NextFilterCriteria); } }
        protected void UpdateApplyButtonEnabledState() { btnApply.Enabled = IsFilterCriteriaChanged; }

        /// <summary>
        /// Applies the filter first, and then setting DialogResult closes the modal form.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e) {
            this.ApplyFilterCriteria();
            this.DialogResult = DialogResult.OK;
        }
        private void btnCancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
        }
        private void btnApply_Click(object sender, EventArgs e) {
            this.ApplyFilterCriteria();
        }

        void BeforeShowValueEditor() {
        }
        protected virtual void OnBeforeShowValueEditor(object sender, ShowValueEditorEventArgs e) {
            BeforeShowValueEditor();
        }

        /// <summary>
        /// Depth-first search that returns the first column whose Children is null, and null when
        /// the tree has no leaf. For [Customer{Name, City}, Id], Customer has children, so the
        /// search recurses into them and returns Name.
        /// </summary>
        FilterColumn GetFirstSelectableNode(IEnumerable list) {
            foreach (FilterColumn item in list) {
                if (item.Children == null) {
                    return item;
                }
                FilterColumn col = GetFirstSelectableNode(item.Children);
                if (col != null) {
                    return col;
                }
            }
            return null;
        }

        #region IDisposable overrides
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Apply has no DialogResult, so pressing it keeps the dialog open. OK and Cancel act as
        /// the form's accept and cancel buttons.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterForm));
            this.filterControl = new DevExpress.XtraEditors.FilterControl();
            this.separator = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            this.buttonsPanel = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.buttonsPanel)).BeginInit();
            this.buttonsPanel.SuspendLayout();
            this.SuspendLayout();
            resources.ApplyResources(this.filterControl, "filterControl");
            this.filterControl.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.filterControl.Name = "filterControl";
            this.filterControl.ShowGroupCommandsIcon = true;
            this.filterControl.ShowIsNullOperatorsForStrings = true;
            this.filterControl.ShowOperandTypeIcon = true;
            this.filterControl.FilterChanged += new DevExpress.XtraEditors.FilterChangedEventHandler(this.filterControl_FilterChanged);
            this.filterControl.BeforeShowValueEditor += new XtraEditors.Filtering.ShowValueEditorEventHandler(OnBeforeShowValueEditor);
            resources.ApplyResources(this.separator, "separator");
            this.separator.LineVisible = true;
            this.separator.Name = "separator";
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            resources.ApplyResources(this.btnApply, "btnApply");
            this.btnApply.Name = "btnApply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            resources.ApplyResources(this.buttonsPanel, "buttonsPanel");
            this.buttonsPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.buttonsPanel.Controls.Add(this.btnApply);
            this.buttonsPanel.Controls.Add(this.btnOK);
            this.buttonsPanel.Controls.Add(this.btnCancel);
            this.buttonsPanel.Name = "buttonsPanel";
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.separator);
            this.Controls.Add(this.filterControl);
            this.Controls.Add(this.buttonsPanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FilterForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            ((System.ComponentModel.ISupportInitialize)(this.buttonsPanel)).EndInit();
            this.buttonsPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Adapter that sends parameter calls to the parameters owner, and column and criteria
        /// calls to the wrapped component. Its PropertiesChanged and RowFilterChanged accessors are
        /// empty, so subscriptions to those events are dropped and the events are never raised.
        /// </summary>
        private class FilterFormContext : DevExpress.XtraEditors.Filtering.IFilterParametersOwner, DevExpress.XtraEditors.Filtering.IFilteredComponent, DevExpress.Data.Filtering.IFilteredComponentBase {
            readonly IFilterParametersOwner parametersOwner;
            readonly IFilteredComponent filteredComponent;
            public FilterFormContext(FilterFormParametersOwner parametersOwner, IFilteredComponent filteredComponent)
            {
                this.parametersOwner = parametersOwner;
                this.filteredComponent = filteredComponent;
            }
            void DevExpress.XtraEditors.Filtering.IFilterParametersOwner.AddParameter(string name, Type type) { parametersOwner.AddParameter(name, type); }
            bool DevExpress.XtraEditors.Filtering.IFilterParametersOwner.CanAddParameters { get { return parametersOwner.CanAddParameters; } }
            public event EventHandler PropertiesChanged { add { } remove { } }
            IList<DevExpress.XtraEditors.Filtering.IFilterParameter> DevExpress.XtraEditors.Filtering.IFilterParametersOwner.Parameters { get { return parametersOwner.Parameters; } }

            DevExpress.XtraEditors.Filtering.IBoundPropertyCollection DevExpress.XtraEditors.Filtering.IFilteredComponent.CreateFilterColumnCollection() { return filteredComponent.CreateFilterColumnCollection(); }
            CriteriaOperator DevExpress.Data.Filtering.IFilteredComponentBase.RowCriteria { get { return filteredComponent.RowCriteria; } set { filteredComponent.RowCriteria = value; } }
            public event EventHandler RowFilterChanged { add { } remove { } }
        }
    }
}
