/*
 * Lets the designer serialize a SqlDataSource as a constructor call by converting it to an
 * InstanceDescriptor. All other conversions go to the base TypeConverter.
 */
namespace DevExpress.DataAccess.UI.Native.Data {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design.Serialization;
    using System.Globalization;
    using System.Reflection;
    using DevExpress.DataAccess.ConnectionParameters;
    using DevExpress.DataAccess.Sql;

    public class SqlDataSourceTypeConverter : TypeConverter {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
            if(destinationType == typeof(InstanceDescriptor)) {
                return true;
            }
            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
            // A null value is not described and falls through to the base converter.
            if(destinationType == typeof(InstanceDescriptor) && value != null) {
                SqlDataSource dataSource = (SqlDataSource)value;

                // The constructor follows the connection setup. With no ConnectionName, the
                // parameterless constructor is used. With UseAppConfig, the (string) constructor
                // is used with just the name. Otherwise the (string, DataConnectionParametersBase)
                // constructor is used, which also writes ConnectionParameters. For example, name
                // "main" with UseAppConfig false yields new SqlDataSource("main", parameters).
                string connectionName = dataSource.ConnectionName;
                if(connectionName != null) {
                    if(dataSource.UseAppConfig) {
                        ConstructorInfo constructorWithConnectionName = typeof(SqlDataSource).GetConstructor(new[] { typeof(string) });
                        return new InstanceDescriptor(constructorWithConnectionName, new object[] { connectionName });
                    } else {
                        ConstructorInfo constructor = typeof(SqlDataSource).GetConstructor(new[] { typeof(string), typeof(DataConnectionParametersBase) });
                        return new InstanceDescriptor(constructor, new object[] { connectionName, dataSource.ConnectionParameters });
                    }
                } else {
                    ConstructorInfo defaultConstructor = typeof(SqlDataSource).GetConstructor(new Type[] { });
                    return new InstanceDescriptor(defaultConstructor, new object[] { });
                }
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
