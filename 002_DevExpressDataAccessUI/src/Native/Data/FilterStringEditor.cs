/*
 * Provides a modal editor for a TableQuery's filter string. It loads the owner's database schema,
 * builds a data provider from the query, hands it the query's parameters and opens a FilterForm
 * over it. On OK, the filter string is read back from the query the provider rebuilds; otherwise
 * the old value is kept. QueryParameterCreator lets parameters created inside the form be added
 * straight to the edited query.
 */
namespace DevExpress.DataAccess.UI.Native.Data {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Linq;
    using System.Security.Permissions;
    using DevExpress.Data;
    using DevExpress.DataAccess.Native;
    using DevExpress.DataAccess.Sql;
    using DevExpress.LookAndFeel.DesignService;
    using DevExpress.Utils.UI;
    using DevExpress.XtraEditors.Filtering;

    public class FilterStringEditor : UITypeEditor {
        [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
            TableQuery query = context.Instance as TableQuery;
            if(query == null) {
                return base.EditValue(context, provider, value);
            }

            query.Owner.LoadDBSchema();

            var provider2 = query.GetDataProvider();
            if(provider2 == null) {
                return base.EditValue(context, provider, value);
            }

            var parameters = new List<IParameter>(query.Parameters.Count);
            parameters.AddRange(query.Parameters.Cast<IParameter>());
            // Copies the query's parameters into the provider so filter criteria in the form can
            // refer to them. The same list is also passed to the form.
            provider2.Parameters.AddRange(parameters);

            // The form works on the first filter's table. With no filters, the table name is
            // empty.
            string tableName = provider2.DataSelection.Filters.Count > 0 ? provider2.DataSelection.Filters[0].TableName : string.Empty;
            var lookAndFeel = ((ILookAndFeelService)provider.GetService(typeof(ILookAndFeelService))).LookAndFeel;
            using(FilterForm editor = new FilterForm(new QueryParameterCreator(query), new DataProviderFilteredComponent(provider2, tableName), parameters, lookAndFeel)) {
                if(editor.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    // The filter string comes from the provider's rebuilt query, not from the
                    // original query object.
                    return ((TableQuery)provider2.GetQuery()).FilterString;
                }
            }            
            return value;
        }


        [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
            return UITypeEditorEditStyle.Modal;
        }
    }

    public class QueryParameterCreator : IParameterCreator {
        readonly SqlQuery query;

        public QueryParameterCreator(SqlQuery query) {
            this.query = query;
        }

        public IParameter CreateParameter(string name, Type type) {
            // The parameter starts with a null value and joins the query's Parameters at once, so
            // parameters made in the filter form become part of the query.
            var parameter = new QueryParameter(name, type, null);
            query.Parameters.Add(parameter);
            return parameter;
        }
    }
}
