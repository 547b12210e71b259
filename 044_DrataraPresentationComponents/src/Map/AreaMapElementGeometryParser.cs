/*
 * Converts a map element's outline between a bracketed text form, such as "[1,5 2;3 4;]", and
 * DevExpress coordinate points. GenerateGeometryFromString reads the text into a
 * CoordPointCollection of CartesianPoint or GeoPoint, chosen by the element's flag.
 * ExportAreaElementGeometryToString writes an area element's points back in the same form. Both
 * directions use the shared comma-decimal format, so numbers are read and written the same way
 * whatever the current culture is.
 */
using DevExpress.Map;
using DevExpress.Utils;
using DevExpress.XtraMap;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Infrastructure.Utils.Extensions;
using System.Collections.Generic;
using System.Globalization;

namespace Dratara.Presentation.Components.Map
{
    public static class AreaMapElementGeometryParser
    {
        private static readonly NumberFormatInfo STRING_FORMAT_PROVIDER = new NumberFormatInfo()
        {
            NumberDecimalSeparator = ","
        };

        public static CoordPointCollection GenerateGeometryFromString(ObjectMapElement element)
        {
            List<CoordPoint> points = new List<CoordPoint>();

            // RemoveEmptyEntries drops the empty piece after the trailing ';' that the exporter
            // writes, so "[1,5 2;3 4;]" yields "1,5 2" and "3 4".
            var pairs = element.ElementGeometry.GetBetween("[", "]").Split(new[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries);

            foreach (var pair in pairs)
            {
                double x = System.Convert.ToDouble(pair.Split(new[] { ' ' })[0], STRING_FORMAT_PROVIDER);
                double y = System.Convert.ToDouble(pair.Split(new[] { ' ' })[1], STRING_FORMAT_PROVIDER);
                // Geo points are built as (y, x), so the first number of each pair becomes the
                // GeoPoint's second constructor argument.
                if( element.UseCartesianSystemCoordinates)
                    points.Add(new CartesianPoint(x, y));
                else
                    points.Add(new GeoPoint(y, x));
            }

            CoordPointCollection returned = new CoordPointCollection();
            returned.AddRange(points.ToArray());
            return returned;
        }

        public static string ExportAreaElementGeometryToString(AreaMapElement element)
        {
            System.Globalization.NumberFormatInfo numberFormatInfo = new System.Globalization.NumberFormatInfo();
            numberFormatInfo.NumberDecimalSeparator = ",";
            string returnedString = string.Empty;
            returnedString += "[";
            foreach (CoordPoint pair in element.Points)
            {
                returnedString = returnedString + pair.GetX().ToString(STRING_FORMAT_PROVIDER) + " " + pair.GetY().ToString(STRING_FORMAT_PROVIDER) + ";";
            }
            returnedString += "]";
            return returnedString;
        }
    }
}
