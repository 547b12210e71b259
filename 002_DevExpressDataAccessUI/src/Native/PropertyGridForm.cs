/*
 * An OK/Cancel dialog that hosts a property grid, plus a type converter for query parameters. The
 * form's SelectedObject and ServiceProvider pass straight through to the grid. The converter falls
 * back to a query-specific editor context, registering an Expression parameter type when the base
 * class finds no name.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraReports.Design;

namespace DevExpress.DataAccess.UI.Native {
    public class PropertyGridForm : DataSourceWizardOkCancelForm {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.Design.PropertyGridUserControl propertyGridControl;

        /// <summary>
        /// The serviceProvider argument goes only to the base form, and InitializeComponent sets
        /// the grid's own ServiceProvider to null, so the grid gets one only through the
        /// ServiceProvider property.
        /// </summary>
        public PropertyGridForm(IServiceProvider serviceProvider)
            : base(serviceProvider) {
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Reads and writes the grid's selection, so the value shown is whatever object the grid
        /// currently edits.
        /// </summary>
        public object SelectedObject {
            get { return propertyGridControl.SelectedObject; }
            set { propertyGridControl.SelectedObject = value; }
        }
        public IServiceProvider ServiceProvider {
            get { return propertyGridControl.ServiceProvider; }
            set { propertyGridControl.ServiceProvider = value; }
        }
        /// <summary>
        /// The components container is disposed only when disposing is true and one was created,
        /// then the base form cleans up its own controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.propertyGridControl = new DevExpress.XtraReports.Design.PropertyGridUserControl();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(245, 316);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(164, 316);
            // 
            // separator
            // 
            this.separator.Location = new System.Drawing.Point(0, 302);
            this.separator.Size = new System.Drawing.Size(333, 5);
            // 
            // propertyGridControl
            // 
            this.propertyGridControl.AllowGlyphSkinning = false;
            this.propertyGridControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.propertyGridControl.Location = new System.Drawing.Point(0, 0);
            this.propertyGridControl.Margin = new System.Windows.Forms.Padding(0);
            this.propertyGridControl.Name = "propertyGridControl";
            this.propertyGridControl.SelectedObject = null;
            this.propertyGridControl.SelectedObjects = new object[0];
            this.propertyGridControl.ServiceProvider = null;
            this.propertyGridControl.ShowCategories = true;
            this.propertyGridControl.ShowDescription = true;
            this.propertyGridControl.Size = new System.Drawing.Size(333, 299);
            this.propertyGridControl.TabIndex = 3;
            // 
            // PropertyGridForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(333, 345);
            this.Controls.Add(this.propertyGridControl);
            this.Name = "PropertyGridForm";
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.separator, 0);
            this.Controls.SetChildIndex(this.propertyGridControl, 0);
            this.ResumeLayout(false);

        }
        #endregion
    }

    public class QueryParameterTypeConverter : ParameterTypeConverter {
        public const string ExtensionGuid = "QueryParameterEditorExtension";

        const string guid = "QueryParameterEditor";
        /// <summary>
        /// When the base finds a name it is returned unchanged; otherwise the Expression type is
        /// registered under the fixed key and that key becomes the context name, so each empty-name
        /// call registers it again.
        /// </summary>
        protected override string GetContextName(ITypeDescriptorContext context) {
            string name = base.GetContextName(context);
            if(string.IsNullOrEmpty(name)) {
                ParameterEditorService.AddParameterType(guid, typeof(Expression), "Expression");
                return guid;
            }
            return name;
        }
        protected override string GetExtensionKey() {
            return ExtensionGuid;
        }
    }
}
