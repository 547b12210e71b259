/*
 * Builds a query designer in which a table/view list, a selection panel and an SQL text editor all
 * work on one shared data provider. Assigning DataProvider subscribes to the provider's events,
 * hands the provider to the three child controls and loads its SQL text. SqlEnabled decides
 * whether the editor holds editable custom SQL or shows a read-only copy of the query generated
 * from the selection. Selection changes regenerate the editor text, and typing in the editor
 * writes the text back to the provider. A Locker keeps the text that UpdateSqlEditorState writes
 * from counting as user edits.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.DataAccess.Native;
using DevExpress.DataAccess.Native.DB;
using DevExpress.DataAccess.Sql;
using DevExpress.DataAccess.UI.Localization;
using DevExpress.DataAccess.Wizard.Presenters;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.SyntaxEdit;
namespace DevExpress.DataAccess.UI.Native {
    public class DataQueryDesignControl : XtraUserControl {
        public event EventHandler<CustomSqlResetEventArgs> CustomSqlReset;
        DataProviderBase dataProvider;
        bool isCustomSqlChanged;
        bool sqlEnabled;
        readonly SqlRichEditControl sqlEditor;
        readonly SqlSyntaxColors syntaxColors;
        readonly Locker locker = new Locker();
        System.ComponentModel.IContainer components;
        DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        DataTablesControl tablesViewsControl;
        DataSelectionControl selectionControl;
        DevExpress.XtraEditors.PanelControl noSelectionPanel;
        DevExpress.XtraEditors.LabelControl noSelectionLabel;
        public SqlRichEditControl SqlEditor { get { return sqlEditor; } }
        public DataSelectionControl SelectionControl { get { return selectionControl; } }
        internal IDataReferencesFormProvider DataReferencesFormProvider { get { return SelectionControl.DataReferencesFormProvider; } set { SelectionControl.DataReferencesFormProvider = value; } }

        /// <summary>
        /// Acts only on a real change. It notifies the owning design form, tells the table list
        /// about the new mode, collapses the split panel marked as collapsible (Panel1, which holds
        /// the selection controls) when SQL is enabled, and then refreshes the editor.
        /// </summary>
        bool SqlEnabled {
            get { return this.sqlEnabled; }
            set {
                if(this.sqlEnabled != value) {
                    this.sqlEnabled = value;
                    if(this.DataSourceDesignForm != null)
                        this.DataSourceDesignForm.CustomSqlEnabledChanged(this.SqlEnabled);
                    this.tablesViewsControl.OnCustomSqlModeChanged(this.SqlEnabled);
                    this.splitContainerControl2.SetPanelCollapsed(this.sqlEnabled);
                    this.UpdateSqlEditorState();
                }
            }
        }
        /// <summary>
        /// Runs only when a different instance is assigned. The old provider's handlers are removed
        /// first, so the old provider can no longer call back into this control once it has been
        /// replaced.
        /// </summary>
        public DataProviderBase DataProvider {
            get { return this.dataProvider; }
            set {
                if(!ReferenceEquals(value, this.dataProvider)) {
                    this.UnsubscribeDataProviderEvents();
                    this.dataProvider = value;
                    if(this.dataProvider != null) {
                        this.dataProvider.TablesRemoving += this.dataProvider_TableRemoving;
                        this.dataProvider.DataSelectionChanged += this.dataProvider_DataSelectionChanged;
                    }

                    this.tablesViewsControl.DataProvider = this.dataProvider;
                    this.SelectionControl.DataProvider = this.dataProvider;
                    this.sqlEditor.DataProvider = this.dataProvider;

                    this.sqlEditor.Text = this.dataProvider.SqlQuery;
                    // Custom SQL mode needs all three conditions at once: the provider allows
                    // editing SQL, it is already in custom mode, and it is an SQL provider.
                    this.SqlEnabled = this.dataProvider.AllowEditSQL && this.dataProvider.IsCustomSql && this.dataProvider.IsSqlDataProvider;

                    // With this flag set, UpdateSqlEditorState shows the provider's SQL as it
                    // stands, not rewrapped, whenever SQL mode is on.
                    this.isCustomSqlChanged = true;
                    this.UpdateSqlEditorState();
                }
            }
        }
        /// <summary>
        /// The setter is ignored while UpdateSqlEditorState holds the lock, and also when there is
        /// no provider. Turning the mode on clears the edited flag. Turning it off after custom SQL
        /// was edited raises CustomSqlReset first, and if a handler cancels, the setter returns
        /// with nothing changed.
        /// </summary>
        public bool IsCustomSqlEnabled {
            get { return this.SqlEnabled; }
            set {
                if(this.locker.IsLocked)
                    return;
                var sqlEnabled = value;
                if(this.dataProvider == null)
                    return;
                if(sqlEnabled) {
                    this.isCustomSqlChanged = false;
                    this.dataProvider.IsCustomSql = true;
                } else {
                    if(this.isCustomSqlChanged) {
                        if(this.CustomSqlReset != null) {
                            var e = new CustomSqlResetEventArgs();
                            this.CustomSqlReset(this, e);
                            if(e.Cancel) {
                                sqlEnabled = true;
                                return;
                            }
                        }
                    }

                    this.dataProvider.IsCustomSql = false;
                    // When nothing is selected there is nothing to generate, so the leftover
                    // custom text is cleared from the provider.
                    if(this.dataProvider.DataSelection.IsEmpty)
                        this.dataProvider.SetSqlQuery("");
                }
                this.SqlEnabled = sqlEnabled;
            }
        }
        public bool IsCustomSqlChanged {
            get { return this.isCustomSqlChanged; }
            set { this.isCustomSqlChanged = value; }
        }
        DataSourceDesignForm DataSourceDesignForm { get { return (DataSourceDesignForm)this.ParentForm; } }

        /// <summary>
        /// The editor is created after InitializeComponent because it is added into
        /// splitContainerControl2.Panel2, which must already exist. Its syntax helper is attached
        /// only after the editor has been placed in that panel.
        /// </summary>
        public DataQueryDesignControl() {
            InitializeComponent();



            this.syntaxColors = new SqlSyntaxColors(this.LookAndFeel);
            this.sqlEditor = new SqlRichEditControl(syntaxColors);
            this.sqlEditor.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Draft;
            this.sqlEditor.Name = "sqlEditor";
            this.sqlEditor.Options.HorizontalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            this.sqlEditor.SyntaxHelper = null;
            this.sqlEditor.Views.DraftView.AllowDisplayLineNumbers = true;
            this.sqlEditor.Views.DraftView.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.sqlEditor.Views.DraftView.AllowDisplayLineNumbers = false;

            this.sqlEditor.InitializeDocument += this.richSqlEditor_InitializeDocument;
            this.sqlEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sqlEditor.AllowDrop = true;
            this.splitContainerControl2.Panel2.Controls.Add(this.sqlEditor);
            this.sqlEditor.SyntaxHelper = new SyntaxHelper(this.sqlEditor);
            this.SelectionControl.TableAdded += new EventHandler(this.selectionControl_TableAdded);
            this.SelectionControl.TableRemoving += this.selectionControl_TableRemoving;
            this.tablesViewsControl.TablesRemoved += this.tablesControl_TablesRemoved;
            this.tablesViewsControl.TableAdding += this.tablesControl_TableDoubleClicked;
            this.SelectionControl.CustomSqlReset += this.selectionControl_CustomSqlReset;
            this.sqlEditor.CustomContentChanged += this.richSqlEditor_ContentChanged;
            this.SelectionControl.TableNameChanged += this.TableName_FocusedNodeChanged;
            // The hint label takes the skin's DisabledText color, so it looks inactive under the
            // current look and feel.
            this.noSelectionLabel.ForeColor = CommonSkins.GetSkin(this.LookAndFeel).CommonSkin.Colors["DisabledText"];
        }

        /// <summary>
        /// Panel2 of this split holds the SQL editor and is its fixed panel.
        /// </summary>
        internal void HideCustomSQLTextPanel() {
            this.splitContainerControl2.SplitterPosition = 0;
        }

        void TableName_FocusedNodeChanged(object sender, EventArgs e) {
            this.UpdateSqlEditorText();
        }

        void dataProvider_DataSelectionChanged(object sender, EventArgs e) {
            this.UpdateSqlEditorText();
        }

        /// <summary>
        /// The content-changed handler is detached while the generated text is written. Without
        /// this, the write would mark the SQL as custom-edited and push the generated text back
        /// through SetSqlQuery. The query is built for the table name currently chosen in the
        /// selection control and wrapped by AutoSqlTextWrap.
        /// </summary>
        void UpdateSqlEditorText() {
            this.sqlEditor.CustomContentChanged -= this.richSqlEditor_ContentChanged;
            this.sqlEditor.BeginUpdate();
            string tableName = this.SelectionControl.GetTableName();
            this.sqlEditor.Text = SqlRichEditControl.AutoSqlTextWrap(this.dataProvider.DataSelection.GetSqlQuery(tableName));
            this.sqlEditor.EndUpdate();
            this.sqlEditor.CustomContentChanged += this.richSqlEditor_ContentChanged;
        }

        /// <summary>
        /// Forwards the selection control's reset request to this control's subscribers. Because
        /// the same args object is passed on, a handler that sets Cancel is seen by the selection
        /// control too.
        /// </summary>
        void selectionControl_CustomSqlReset(object sender, CustomSqlResetEventArgs e) {
            if(this.CustomSqlReset != null)
                this.CustomSqlReset(sender, e);
        }
        /// <summary>
        /// The table list and the selection control mirror each other's removals through this
        /// handler and the next one.
        /// </summary>
        void selectionControl_TableRemoving(object sender, TableRemovingEventArgs e) {
            this.tablesViewsControl.RemoveTable(e.DataTable);
        }
        void tablesControl_TablesRemoved(object sender, TablesRemovedEventArgs e) {
            this.SelectionControl.RemoveTables(e.DataTables);
        }
        /// <summary>
        /// Tables are added from the list only outside custom SQL mode, since the selection control
        /// is disabled in that mode.
        /// </summary>
        void tablesControl_TableDoubleClicked(object sender, TableAddingEventArgs e) {
            if(!this.SqlEnabled)
                this.SelectionControl.AddTable(e.Table);
        }
        void selectionControl_TableAdded(object sender, EventArgs e) {
            this.tablesViewsControl.OnTableSelectionChanged();
        }
        /// <summary>
        /// Sets a monospaced font as the document default. EndUpdate runs in finally, so the
        /// document is not left in update mode if a property assignment throws.
        /// </summary>
        void richSqlEditor_InitializeDocument(object sender, EventArgs e) {
            Document document = this.sqlEditor.Document;
            document.BeginUpdate();
            try {
                document.DefaultCharacterProperties.FontName = "Courier New";
                document.DefaultCharacterProperties.FontSize = 10;
            }
            finally {
                document.EndUpdate();
            }
        }
        
        void UnsubscribeDataProviderEvents() {
            if (this.dataProvider != null) {
                this.dataProvider.TablesRemoving -= this.dataProvider_TableRemoving;
                this.dataProvider.DataSelectionChanged -= this.dataProvider_DataSelectionChanged;
            }
        }
        /// <summary>
        /// Asks for confirmation only when more than one table is being removed. Each alias goes on
        /// its own tab-indented line; for aliases Orders and Items the text "\t- Orders\r\n\t-
        /// Items\r\n" is placed into the localized message. Answering No cancels the removal.
        /// </summary>
        void dataProvider_TableRemoving(object sender, TablesRemovingEventArgs e) {
            if(e.DataTables != null && e.DataTables.Count() > 1) {
                StringBuilder sb = new StringBuilder();
                foreach(DataTable table in e.DataTables) {
                    sb.AppendFormat("\t- {0}\r\n", table.Alias);
                }
                e.Cancel = XtraMessageBox.Show(this.LookAndFeel, this, string.Format(DataAccessUILocalizer.GetString(DataAccessUIStringId.QueryDesignControlRemoveTables), sb.ToString()),
                    DataAccessUILocalizer.GetString(DataAccessUIStringId.MessageBoxWarningTitle), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No;
            }
        }

        /// <summary>
        /// Ignored while UpdateSqlEditorState is writing text. Otherwise the edit is marked as
        /// custom and sent straight to the provider.
        /// </summary>
        void richSqlEditor_ContentChanged(object sender, EventArgs e) {
            if(this.locker.IsLocked)
                return;
            this.isCustomSqlChanged = true;
            this.dataProvider.SetSqlQuery(this.sqlEditor.Text);
        }
        /// <summary>
        /// The lock makes the Text assignments below count as programmatic, not as user edits.
        /// Edited custom SQL is shown as it stands, and any other query is wrapped. The selection
        /// control, syntax colors, background, read-only state and no-selection overlay all follow
        /// SqlEnabled. Unlock runs in finally so that a failure cannot leave the editor ignoring
        /// input.
        /// </summary>
        void UpdateSqlEditorState() {
            this.locker.Lock();
            try {
                this.SelectionControl.Enabled = !this.SqlEnabled;
                this.sqlEditor.BeginUpdate();
                if(this.SqlEnabled && this.isCustomSqlChanged)
                    this.sqlEditor.Text = this.dataProvider.SqlQuery;
                else
                    this.sqlEditor.Text = SqlRichEditControl.AutoSqlTextWrap(this.dataProvider.SqlQuery);
                this.sqlEditor.SyntaxColors.SqlEnabled = this.SqlEnabled;
                this.sqlEditor.ActiveView.BackColor = this.sqlEditor.SyntaxColors.BackgroundColor;
                this.sqlEditor.ReadOnly = !this.SqlEnabled;
                this.noSelectionPanel.Visible = this.SqlEnabled;
                this.sqlEditor.EndUpdate();
            }
            finally {
                this.locker.Unlock();
            }
        }


        #region IDisposable overrides
        /// <summary>
        /// Removing the provider handlers keeps a longer-lived provider from holding a reference to
        /// this disposed control.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing) {
                this.UnsubscribeDataProviderEvents();
                if(this.components != null)
                    this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// The layout puts the tables list in splitContainerControl1's left panel and
        /// splitContainerControl2 in its right panel. Panel1 of splitContainerControl2 holds the
        /// selection control and the no-selection overlay, and the constructor later adds the SQL
        /// editor to Panel2.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataQueryDesignControl));
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.noSelectionPanel = new DevExpress.XtraEditors.PanelControl();
            this.noSelectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.selectionControl = new DevExpress.DataAccess.UI.Native.DataSelectionControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.tablesViewsControl = new DevExpress.DataAccess.UI.Native.DataTablesControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.noSelectionPanel)).BeginInit();
            this.noSelectionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            resources.ApplyResources(this.splitContainerControl2, "splitContainerControl2");
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.noSelectionPanel);
            this.splitContainerControl2.Panel1.Controls.Add(this.selectionControl);
            this.splitContainerControl2.SplitterPosition = 450;
            // 
            // noSelectionPanel
            // 
            this.noSelectionPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.noSelectionPanel.Controls.Add(this.noSelectionLabel);
            resources.ApplyResources(this.noSelectionPanel, "noSelectionPanel");
            this.noSelectionPanel.Name = "noSelectionPanel";
            // 
            // noSelectionLabel
            // 
            this.noSelectionLabel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("noSelectionLabel.Appearance.Font")));
            this.noSelectionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.noSelectionLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.noSelectionLabel, "noSelectionLabel");
            this.noSelectionLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.noSelectionLabel.Name = "noSelectionLabel";
            // 
            // selectionControl
            // 
            this.selectionControl.AllowDrop = true;
            this.selectionControl.DataProvider = null;
            resources.ApplyResources(this.selectionControl, "selectionControl");
            this.selectionControl.Name = "selectionControl";
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.tablesViewsControl);
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.SplitterPosition = 257;
            // 
            // tablesViewsControl
            // 
            this.tablesViewsControl.AllowDrop = true;
            this.tablesViewsControl.DataProvider = null;
            resources.ApplyResources(this.tablesViewsControl, "tablesViewsControl");
            this.tablesViewsControl.Name = "tablesViewsControl";
            // 
            // DataQueryDesignControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "DataQueryDesignControl";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.noSelectionPanel)).EndInit();
            this.noSelectionPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
