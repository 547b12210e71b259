/*
 * Serializable data holder for an object drawn on a 2D map. It carries the object's type, ID,
 * names, icon bitmap, its X and Y position as doubles, its map element type and a geometry string.
 */
using System;
using SkiaSharp;

namespace Dratara.Racs.Application.Views.StandardView
{
    [Serializable]
    public class MapElement2D
    {    
        public short ObjectType { get; set; }

        public string ObjectTypeName { get; set; }

        public int ObjectId { get; set; }

        public string ObjectName { get; set; }

        public object Tag { get; set; }

        public SKBitmap Icon { get; set; }

        public double X { get; set; }

        public double Y { get; set; }

        public bool IsHotelRoom { get; set; }
        
        public string CustomText { get; set; }
        
        public short MapElementType { get; set; }

        public string MapGeometry { get; set; }
        
    }
}
