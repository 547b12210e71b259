/*
 * Supplies the property-grid text and the expandable child rows for a SqlDataConnection value.
 * ConvertTo shows the connection's name, adds a localized hint when the connection comes from the
 * app config, and shows "(null)" when there is no value. GetProperties builds its own descriptor
 * list. It always starts with a read-only Name row. After that it adds either a single
 * ConnectionString row, when the connection has a connection string, or a read-only ProviderKey
 * row plus one row per public property of the ConnectionParameters object. The nested descriptors
 * read and write through the SqlDataConnection passed as the component, and the editable rows are
 * locked when UseAppConfig is set.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Reflection;
using DevExpress.DataAccess.Sql;

namespace DevExpress.DataAccess.UI.Native.Data {
	class DataConnectionTypeConverter : ExpandableObjectConverter {
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
			// String conversion is always reported as supported, so the grid shows the summary
			// text built by ConvertTo.
			if(destinationType == typeof(string)) return true;
			return base.CanConvertTo(context, destinationType);
		}
		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType) {
			if(destinationType == typeof(string)) {
				if(value == null)
					return "(null)";
				// This is a direct cast, so a non-null value that is not a SqlDataConnection
				// throws InvalidCastException here instead of falling back to the base converter.
				var sqlDataConnection = (SqlDataConnection)value;
				// For example, a connection named "Northwind" with UseAppConfig set shows
				// "Northwind" followed by the localized hint; without UseAppConfig it shows only
				// "Northwind".
				return sqlDataConnection.Name + (sqlDataConnection.UseAppConfig ? DevExpress.DataAccess.Localization.DataAccessLocalizer.GetString(DevExpress.DataAccess.Localization.DataAccessStringId.SqlQueryConnectionFromAppConfigHint) : string.Empty);
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes) {
			SqlDataConnection sqlDataConnection = value as SqlDataConnection;
			if(sqlDataConnection != null) {
				List<PropertyDescriptor> getProps = new List<PropertyDescriptor>();
				getProps.Add(new NamePropertyDescriptor());
				// Read once and passed to the descriptors, so the parameter and connection-string
				// rows become read-only for connections taken from the app config.
				var useAppConfig = sqlDataConnection.UseAppConfig;
				if(sqlDataConnection.HasConnectionString) {
					getProps.Add(new ConnectionStringPropertyDescriptor(useAppConfig));
				} else {
					getProps.Add(new ProviderKeyPropertyDescriptor());
					// Reflects over the runtime type of ConnectionParameters, so each provider's
					// parameter class yields its own set of rows, one per public property.
					foreach(PropertyInfo property in sqlDataConnection.ConnectionParameters.GetType().GetProperties())
						getProps.Add(new ParameterPropertyDescriptor(property, useAppConfig));
				}
				return new PropertyDescriptorCollection(getProps.ToArray());
			}
			// Values that are not a SqlDataConnection, including null, get the default expandable
			// behavior.
			return base.GetProperties(context, value, attributes);
		}
		/// <summary>
		/// Read-only row that shows the connection's name; SetValue rejects any write.
		/// </summary>
		class NamePropertyDescriptor : SimplePropertyDescriptor {
			public NamePropertyDescriptor()
				: base(typeof(SqlDataConnection), "Name", typeof(string), new Attribute[] { new ReadOnlyAttribute(true) }) { }
			public override object GetValue(object component) {
				var sqlDataConnection = (SqlDataConnection)component;
				return sqlDataConnection.Name;
			}
			public override void SetValue(object component, object value) {
				throw new NotSupportedException();
			}
		}
		class ProviderKeyPropertyDescriptor : SimplePropertyDescriptor {
			public ProviderKeyPropertyDescriptor()
				: base(typeof(SqlDataConnection), "ProviderKey", typeof(string), new Attribute[] { new ReadOnlyAttribute(true) }) { }
			public override object GetValue(object component) {
				var sqlDataConnection = (SqlDataConnection)component;
				// Returns null when no factory is set, so the row shows empty instead of throwing.
				return sqlDataConnection.ConnectionParameters.Factory == null ? null : sqlDataConnection.ConnectionParameters.Factory.ProviderKey;
			}
			public override void SetValue(object component, object value) {
				throw new NotSupportedException();
			}
		}
		/// <summary>
		/// Wraps one reflected property of the parameters object; the row's name and type mirror
		/// that property, and readOnly comes from UseAppConfig.
		/// </summary>
		class ParameterPropertyDescriptor : SimplePropertyDescriptor {
			readonly PropertyInfo innerProperty;
			public ParameterPropertyDescriptor(PropertyInfo param, bool readOnly)
				: base(typeof(SqlDataConnection), param.Name, param.PropertyType, new Attribute[] { new ReadOnlyAttribute(readOnly) }) {
				this.innerProperty = param;
			}
			public override object GetValue(object component) {
				var sqlDataConnection = (SqlDataConnection)component;
				// Reads from the connection's current ConnectionParameters object, not from the
				// SqlDataConnection itself.
				return innerProperty.GetGetMethod().Invoke(sqlDataConnection.ConnectionParameters, new object[] { });
			}
			public override void SetValue(object component, object value) {
				var sqlDataConnection = (SqlDataConnection)component;
				// The connection is closed before the parameter changes, so the next open uses the
				// new value.
				sqlDataConnection.Close();
				innerProperty.GetSetMethod().Invoke(sqlDataConnection.ConnectionParameters, new object[] { value });
			}
		}
		class ConnectionStringPropertyDescriptor : SimplePropertyDescriptor {
			public ConnectionStringPropertyDescriptor(bool readOnly)
				: base(typeof(SqlDataConnection), "ConnectionString", typeof(string), new Attribute[] { new ReadOnlyAttribute(readOnly) }) { }
			public override object GetValue(object component) {
				return ((SqlDataConnection)component).ConnectionString;
			}
			public override void SetValue(object component, object value) {
				((SqlDataConnection)component).ConnectionString = (string)value;
			}
		}
	}
}
