/*
 * Lets design-time code serialization describe an EFDataSource as a constructor call. CanConvertTo
 * reports InstanceDescriptor support and ConvertTo builds one from the source's connection
 * parameters and stored procedure name.
 */
#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using System.Reflection;
using DevExpress.Data.Filtering;
using DevExpress.DataAccess.EntityFramework;
using DevExpress.Utils;

namespace DevExpress.DataAccess.UI.Native.Data {
    public class EFDataSourceTypeConverter : TypeConverter {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
            if (destinationType == typeof(InstanceDescriptor)) {
                return true;
            }
            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
            // A null value, or any other destination type, is handed to the base converter.
            if (destinationType == typeof(InstanceDescriptor) && value != null) {
                EFDataSource ds = (EFDataSource)value;
                EFDataConnection efConnection = ds.Connection;
                ConstructorInfo ci = typeof(EFDataSource).GetConstructor(new[] { typeof(EFConnectionParameters), typeof(string) });
                // The descriptor names the (EFConnectionParameters, string) constructor, so only
                // these two values are carried into generated code.
                return new InstanceDescriptor(ci, new object[] { efConnection.ConnectionParameters, ds.StoredProcedureName });
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
