/*
 * Makes a query collection appear in the property grid as an expandable node showing
 * "(Collection)", with one child entry per query named by its index, such as "[0]". Each entry can
 * be expanded and edited with QueryEditor. When a query's Name is changed through an entry, the
 * owning data source's relations that refer to the old name are updated to the new name, and so is
 * its stored result schema part.
 */
namespace DevExpress.DataAccess.UI.Native.Data {
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Globalization;
    using DevExpress.DataAccess.Sql;

    public class SqlQueryCollectionTypeConverter : TypeConverter {
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes) {
            SqlQueryCollection queries = (SqlQueryCollection)value;
            // Descriptors are built for the count at the time of the call. Each one holds only an
            // index, not the query itself.
            PropertyDescriptor[] props = new PropertyDescriptor[queries.Count];
            for(int i = 0; i < props.Length; i++)
                props[i] = new QueryPropertyDescriptor(i);
            return new PropertyDescriptorCollection(props);
        }

        public override bool GetPropertiesSupported(ITypeDescriptorContext context) {
            return true;
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
            if(destinationType == typeof(string)) {
                return true;
            }
            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
            if(destinationType == typeof(string)) {
                return "(Collection)";
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        /// <summary>
        /// Describes the query at a fixed position in a SqlQueryCollection. The component passed to
        /// GetValue and SetValue must be that collection.
        /// </summary>
        class QueryPropertyDescriptor : SimplePropertyDescriptor {
            readonly int index;

            /// <summary>
            /// These attributes give each entry an expandable view of the query's own properties
            /// and a modal QueryEditor button.
            /// </summary>
            public QueryPropertyDescriptor(int index) : base(typeof(SqlQueryCollection), string.Format("[{0}]", index), typeof(SqlQuery),
                new Attribute[] {
                    new TypeConverterAttribute(typeof(QueryExpandableObjectConverter)),
                    new EditorAttribute(typeof(QueryEditor), typeof(UITypeEditor)),
                }) {
                this.index = index;
            }

            public override object GetValue(object component) {
                SqlQueryCollection collection = (SqlQueryCollection)component;
                return collection[index];
            }

            public override void SetValue(object component, object value) {
                SqlQueryCollection collection = (SqlQueryCollection)component;
                // Setting replaces the query in that slot with the edited object, such as the one
                // QueryEditor returns.
                collection[index] = (SqlQuery)value;
            }

            class QueryExpandableObjectConverter : ExpandableObjectConverter {
                public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes) {
                    PropertyDescriptorCollection properties = base.GetProperties(context, value, attributes);
                    var accessibleProperties = new System.Collections.Generic.List<PropertyDescriptor>(properties.Count);
                    foreach(PropertyDescriptor pd in properties) {
                        // Only the Name property is wrapped; every other descriptor passes through
                        // unchanged. The resulting collection is read-only.
                        accessibleProperties.Add(pd.Name == "Name" ? new QueryNamePropertyDescriptor(pd) : pd);
                    }
                    return new PropertyDescriptorCollection(accessibleProperties.ToArray(), true);
                }

                class QueryNamePropertyDescriptor : SimplePropertyDescriptor {
                    readonly PropertyDescriptor parent;
                    /// <summary>
                    /// Copies the wrapped descriptor's component type, name, property type and
                    /// attributes, so the grid shows it like the original.
                    /// </summary>
                    public QueryNamePropertyDescriptor(PropertyDescriptor parent) : base(parent.ComponentType, parent.Name, parent.PropertyType, new ArrayList(parent.Attributes).ToArray(typeof(Attribute)) as Attribute[]) {
                        this.parent = parent;
                    }

                    public override object GetValue(object component) {
                        return parent.GetValue(component);
                    }

                    /// <summary>
                    /// The old name is captured before the inner setter runs, because afterwards
                    /// the query reports the new one. The query's Owner must be a
                    /// SqlQueryCollection.
                    /// </summary>
                    public override void SetValue(object component, object value) {
                        SqlQuery q = (SqlQuery)component;
                        string newName = (string)value;
                        string oldName = q.Name;
                        parent.SetValue(component, value);
                        OnChanged(((SqlQueryCollection)q.Owner).DataSource, oldName, newName);
                    }

                    private void OnChanged(SqlDataSource dataSource, string oldName, string newName) {
                        // Example: renaming "Orders" to "Orders2" changes a relation with master
                        // "Orders" and detail "Items" to master "Orders2". A relation naming
                        // "Orders" on both sides has both names updated.
                        foreach(var relation in dataSource.Relations) {
                            if(relation.MasterQueryName == oldName)
                                relation.MasterQueryName = newName;
                            if(relation.DetailQueryName == oldName)
                                relation.DetailQueryName = newName;
                        }
                        dataSource.RenameResultSchemaPart(oldName, newName);
                    }
                }
            }
        }
    }
}
