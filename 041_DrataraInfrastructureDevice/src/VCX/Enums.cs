/*
 * Declares three enums, each tagged with TypeConverterAttribute naming VCXLocalizedEnumConverter,
 * which TypeDescriptor-based code uses to convert their values.
 */
using Dratara.Infrastructure.Utils;
using System.ComponentModel;

namespace Dratara.Infrastructure.Device.VCX
{
    [TypeConverter(typeof(VCXLocalizedEnumConverter))]
    public enum Polarization
    {
        Normal,
        Invert
    }

    [TypeConverter(typeof(VCXLocalizedEnumConverter))]
    public enum InputType
    {
        Unknown, 
        NO,   
        NC    
    }

    [TypeConverter(typeof(VCXLocalizedEnumConverter))]
    public enum KeyboardMode
    {
        /// <summary>
        /// Numbering starts at 1, so LongPress is 2, Press is 3, and the default 0 matches no named
        /// member.
        /// </summary>
        ShortPress = 1, 
        LongPress,  
        Press   
    }



}
