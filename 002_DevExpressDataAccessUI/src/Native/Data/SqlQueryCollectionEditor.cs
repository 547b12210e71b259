/*
 * Edits a data source's query collection in a designer dialog, working on a copy, then writes the
 * result back into the original collection. Queries dropped in the dialog lose their stored result
 * schema part, and the data source's Queries property is reported as changed. New items are
 * created by running the query wizard, not by a plain constructor.
 */
namespace DevExpress.DataAccess.UI.Native.Data {
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Linq;
    using DevExpress.DataAccess.Sql;
    using DevExpress.Utils.UI;

    public class SqlQueryCollectionEditor : CollectionEditor {
        public SqlQueryCollectionEditor() : this(typeof(SqlQueryCollection)) {}
        public SqlQueryCollectionEditor(Type type) : base(type) {}

        /// <summary>
        /// Set by GetEditValue and read by CreateInstance, so items can be created only after the
        /// edit value has been taken.
        /// </summary>
        SqlDataSource dataSource;
        protected override IList GetEditValue(object value) {
            var queries = value as SqlQueryCollection;
            if(queries == null) {
                return base.GetEditValue(value);
            }

            dataSource = queries.DataSource;
            // The copy keeps the same data source, so the dialog's edits stay off the live
            // collection until they are applied.
            var result = new SqlQueryCollection(queries.DataSource, queries.Count);
            foreach(var item in queries) {
                result.Add(item);
            }
            return result;
        }

        protected override object ApplyNewEditValue(object oldValue, object formEditValue) {
            var oldQueries = oldValue as SqlQueryCollection;
            if(oldQueries != null) {                
                var newQueries = formEditValue as SqlQueryCollection;
                // A null result from the form clears the whole collection, along with every
                // query's result schema part.
                if(newQueries == null) {
                    foreach(var query in oldQueries) {
                        oldQueries.Owner.RemoveResultSchemaPart(query.Name);
                    }
                    oldQueries.Clear();
                } else {
                    foreach(var query in oldQueries) {
                        if(!newQueries.Contains(query)) {
                            oldQueries.Owner.RemoveResultSchemaPart(query.Name);
                        }
                    }
                    // Schema parts are removed before SetItems replaces the contents, while the
                    // old queries can still be enumerated.
                    SetItems(oldQueries, newQueries.ToArray());
                }
                RaiseComponentChanged(oldQueries.DataSource, "Queries");
                return newQueries;
            }
            return base.ApplyNewEditValue(oldValue, formEditValue);
        }

        void RaiseComponentChanged(object source, string member) {
            IComponentChangeService changeService = (IComponentChangeService)GetService(typeof(IComponentChangeService));
            if(changeService == null)
                return;

            changeService.OnComponentChanged(this, member == null ? null : TypeDescriptor.GetProperties(source).Find(member, false), null, null);
        }

        protected override object CreateInstance(Type itemType) {
            if(itemType != typeof(SqlQuery))
                return base.CreateInstance(itemType);

            IDesignerHost host = dataSource.Container as IDesignerHost;
            object schema;
            SqlQuery query = QueryEditor.ShowEditor(null, dataSource, host, dataSource.Connection, out schema);
            // The name is made unique against the data source's live Queries, not against the
            // dialog's copy.
            query.Name = dataSource.Queries.GenerateUniqueName(query);
            dataSource.SetResultSchemaPart(query.Name, schema);
            return query;
        }
    }
}
