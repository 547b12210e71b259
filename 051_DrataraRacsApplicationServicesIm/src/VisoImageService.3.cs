/*
 * Maps a numeric system-object code, sometimes refined by an optional image version, to a raster
 * image from the SystemObjectsImagesVector resources. For most codes it picks one of two resources
 * depending on IsCurrentBlackSkin. The whole job is done by one overriding method built as a
 * single switch. Most codes return a fixed pair of images. Some codes read imageVersion, several
 * codes share one image, one code converts an SVG lookup into a bitmap, and a listed group returns
 * null outright. Codes the switch does not name are passed to the base class unchanged. Nothing is
 * stored between calls, so the result depends only on the arguments and on IsCurrentBlackSkin at
 * call time.
 */
using System;
using System.Drawing;
using DevExpress.Skins;
using Dratara.Application.Services.Images;
using Dratara.Racs.Application.Services.Images.Properties;

namespace Dratara.Racs.Application.Services.Images
{
    public partial class VisoImageService : BaseSystemImageService
    {
        /// <summary>
        /// Gives the raster image for objectCode, with imageVersion defaulting to null. Besides a
        /// bitmap there are three other outcomes: null (for the listed group near the end, and for
        /// 1040 with no version), an ArgumentOutOfRangeException when a version value is not mapped
        /// for a versioned code, or the base-class result for any code not named here. For many
        /// codes a null version and a non-null version lead to different images.
        /// </summary>
        public override Bitmap GetRasterSystemObjectImage(short objectCode, byte? imageVersion = default(byte?))
        {
            // Case labels are not in numeric order (1070 sits between 1061 and 1062, and 2134
            // comes before 1048). This does not affect dispatch. Before adding a code, search the
            // whole switch, because a duplicate label will not compile and a code may already
            // belong to a fall-through group.
            switch (objectCode)
            {
                case 1025:
                    // Only null selects the plain V16_5 pair. Any non-null version selects the A
                    // pair, so version 0 and version 200 give the same image.
                    if (!imageVersion.HasValue)
                        return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_5B : SystemObjectsImagesVector.V16_5;
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_5AB : SystemObjectsImagesVector.V16_5A;
                // Plain cases follow one pattern: the first operand of the conditional is returned
                // when IsCurrentBlackSkin is true, the second otherwise, and imageVersion is
                // ignored entirely.
                case 1095:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_154B : SystemObjectsImagesVector.V16_154;
                // Here the operand returned under IsCurrentBlackSkin ends in w and the other in b,
                // unlike the B-suffixed names nearby. The suffix letter alone therefore does not
                // tell which branch a resource belongs to; only its position in the conditional
                // does.
                case 1026:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.v001_16w : SystemObjectsImagesVector.v001_16b;
                case 1027:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.v002_16w : SystemObjectsImagesVector.v002_16b;
                case 1028:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_4B : SystemObjectsImagesVector.V16_4;
                case 1029:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.v003_16w : SystemObjectsImagesVector.v003_16b;
                case 1030:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_17B : SystemObjectsImagesVector.V16_17;
                case 1031:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_11B : SystemObjectsImagesVector.V16_11;
                case 1032:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_9B : SystemObjectsImagesVector.V16_9;
                case 1033:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_10_16x16_b : SystemObjectsImagesVector.V16_10_16x16;
                case 1034:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_28B : SystemObjectsImagesVector.V16_28;
                case 1035:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.v270_16x16w : SystemObjectsImagesVector.v270_16x16b;
                // Codes 1036 and 2146 fall through to the same pair, so replacing this image
                // changes what both codes show.
                case 1036:
                case 2146:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_29B : SystemObjectsImagesVector.V16_29;
                case 1037:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V30_16x16_b : SystemObjectsImagesVector.V30_16x16;
                case 1038:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_31B : SystemObjectsImagesVector.V16_31;
                case 1039:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_36B : SystemObjectsImagesVector.V16_36;
                case 1040:
                    // With no version, this code returns null instead of a default image. This
                    // differs from 1041 and 1043 below, which both have an image for the null
                    // case.
                    if (!imageVersion.HasValue)
                        return null;
                    // Only versions 0 and 1 are mapped. Version 2, for example, matches no inner
                    // case, leaves the inner switch and reaches the throw after it.
                    switch (imageVersion.Value)
                    {
                        case 0:
                            return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_162B : SystemObjectsImagesVector.V16_162;
                        case 1:
                            return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_163B : SystemObjectsImagesVector.V16_163;
                    }
                    // The exception names objectCode and carries the code value, not the version
                    // that caused it. A handler sees 1040 as the actual value even when
                    // imageVersion was the value out of range.
                    throw new ArgumentOutOfRangeException(nameof(objectCode), objectCode, null);
                case 1041:
                    // Null selects the V16_42 pair and versions 0, 1 and 2 select three other
                    // pairs. Any other value, such as 3, falls out of the inner switch and throws.
                    if (!imageVersion.HasValue)
                        return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_42_b : SystemObjectsImagesVector.V16_42;
                    switch (imageVersion.Value)
                    {
                        case 0:
                            return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_170B : SystemObjectsImagesVector.V16_170;
                        case 1:
                            return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_168B : SystemObjectsImagesVector.V16_168;
                        case 2:
                            return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_169B : SystemObjectsImagesVector.V16_169;
                    }
                    throw new ArgumentOutOfRangeException(nameof(objectCode), objectCode, null);
                case 1042:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_13B : SystemObjectsImagesVector.V16_13;
                case 1043:
                    // Null gives the V16_12 pair; any non-null version, whatever its value, gives
                    // the V16_49 pair.
                    if (!imageVersion.HasValue)
                        return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_12B : SystemObjectsImagesVector.V16_12;
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_49B : SystemObjectsImagesVector.V16_49;
                case 1044:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_6B : SystemObjectsImagesVector.V16_6;
                case 1045:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_38_16x16_b : SystemObjectsImagesVector.V16_38_16x16;
                case 1046:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_172B : SystemObjectsImagesVector.V16_172;
                case 1047:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_157B : SystemObjectsImagesVector.V16_157;
                case 2134:
                    // Unlike the other versioned codes, 2134 never throws. Null, and every version
                    // other than 8, 9 and 10, returns the v306a pair.
                    if (!imageVersion.HasValue)
                        return IsCurrentBlackSkin ? SystemObjectsImagesVector.v306a_16w : SystemObjectsImagesVector.v306a_16b;
                    switch (imageVersion.Value)
                    {
                        case 8:
                            return IsCurrentBlackSkin ? SystemObjectsImagesVector.v306b_16w : SystemObjectsImagesVector.v306b_16b;
                        case 9:
                            return IsCurrentBlackSkin ? SystemObjectsImagesVector.v306c_16w : SystemObjectsImagesVector.v306c_16b;
                        case 10:
                            return IsCurrentBlackSkin ? SystemObjectsImagesVector.v306d_16w : SystemObjectsImagesVector.v306d_16b;
                        // The default case repeats the null-version result, so version 0 or 255
                        // yields the same image as passing no version at all.
                        default:
                            return IsCurrentBlackSkin ? SystemObjectsImagesVector.v306a_16w : SystemObjectsImagesVector.v306a_16b;
                    }
                case 1048:
                case 2155:
                    // This test is the reverse of the neighbouring cases. A present version of any
                    // value selects V16_41, and only null selects the v308 pair. Codes 1048 and
                    // 2155 share this logic.
                    if (imageVersion.HasValue)
                        return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_41B : SystemObjectsImagesVector.V16_41;
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.v308_16x16w : SystemObjectsImagesVector.v308_16x16;
                case 1049:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_27B : SystemObjectsImagesVector.V16_27;
                case 1050:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_26B : SystemObjectsImagesVector.V16_26;
                case 1054:
                    // Code 1054 requires a version. A null version throws before the inner switch
                    // is reached.
                    if (!imageVersion.HasValue)
                        throw new ArgumentOutOfRangeException(nameof(objectCode), objectCode, null);
                    switch (imageVersion.Value)
                    {
                        case 0:
                            return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_23B : SystemObjectsImagesVector.V16_23;
                        case 1:
                            return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_22B : SystemObjectsImagesVector.V16_22;
                        case 2:
                            // Version 2 selects the G-suffixed pair. Version 3 and above match no
                            // case and throw on the line after the inner switch.
                            return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_22GB : SystemObjectsImagesVector.V16_22G;
                    }
                    throw new ArgumentOutOfRangeException(nameof(objectCode), objectCode, null);
                case 1055:
                    // This has the same shape as 1054 but only two mapped versions: null, or any
                    // value other than 0 and 1, throws.
                    if (!imageVersion.HasValue)
                        throw new ArgumentOutOfRangeException(nameof(objectCode), objectCode, null);
                    switch (imageVersion.Value)
                    {
                        case 0:
                            return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_24B : SystemObjectsImagesVector.V16_24;
                        case 1:
                            return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_25B : SystemObjectsImagesVector.V16_25;
                    }
                    throw new ArgumentOutOfRangeException(nameof(objectCode), objectCode, null);
                case 1056:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_57_b : SystemObjectsImagesVector.V16_57;
                case 1057:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_55_16x16_b : SystemObjectsImagesVector.V16_55_16x16;
                case 1058:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_56_16x16_b : SystemObjectsImagesVector.V16_56_16x16;
                case 1059:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_58_b : SystemObjectsImagesVector.V16_58;
                case 1060:
                    // As with 1025, only the presence of a version matters here. Null gives V16_96
                    // and every non-null value gives V16_97.
                    if (!imageVersion.HasValue)
                        return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_96B : SystemObjectsImagesVector.V16_96;
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_97B : SystemObjectsImagesVector.V16_97;
                case 1061:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V59_16x16_b : SystemObjectsImagesVector.V59_16x16;
                // Code 1070 sits out of numeric order; its position in the switch has no effect on
                // which case runs.
                case 1070:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.v061_16x16w : SystemObjectsImagesVector.v061_16x16b;
                case 1062:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_39_16x16_b : SystemObjectsImagesVector.V16_39_16x16;
                case 1063:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_446_16x16_b : SystemObjectsImagesVector.V16_446_16x16;
                case 1064:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_69B : SystemObjectsImagesVector.V16_69;
                case 1065:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_70_16x16_b : SystemObjectsImagesVector.V16_70_16x16;
                case 1066:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_71_16x16_b : SystemObjectsImagesVector.V16_71_16x16;
                case 1067:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_51B : SystemObjectsImagesVector.V16_51;
                case 1069:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_18B : SystemObjectsImagesVector.V16_18;
                case 1071:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.v317_16x16_w : SystemObjectsImagesVector.v317_16x16_bw;
                case 1072:
                    // Null gives the V16_74 pair and versions 0 to 2 give three different pairs. A
                    // version of 3 or more leaves the inner switch and throws.
                    if (!imageVersion.HasValue)
                        return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_74B : SystemObjectsImagesVector.V16_74;
                    switch (imageVersion.Value)
                    {
                        case 0:
                            return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_75_16x16_b : SystemObjectsImagesVector.V16_75_16x16;
                        case 1:
                            return IsCurrentBlackSkin ? SystemObjectsImagesVector.V125_16x16_b : SystemObjectsImagesVector.V125_16x16;
                        case 2:
                            return IsCurrentBlackSkin ? SystemObjectsImagesVector.V138_16x16_mono_b : SystemObjectsImagesVector.V138_16x16_mono;
                    }
                    throw new ArgumentOutOfRangeException(nameof(objectCode), objectCode, null);
                case 1073:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_8B : SystemObjectsImagesVector.V16_8;
                case 1076:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_21B : SystemObjectsImagesVector.V16_21;
                case 1077:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_15B : SystemObjectsImagesVector.V16_15;
                case 1078:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_14B : SystemObjectsImagesVector.V16_14;
                case 1079:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_16B : SystemObjectsImagesVector.V16_16;
                case 1081:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V72_16x16B_b : SystemObjectsImagesVector.V72_16x16B;
                case 1082:
                    // This is the only code rendered from the SVG lookup instead of a stored
                    // bitmap. It passes a null short? as the version, so the caller's imageVersion
                    // is not forwarded. No IsCurrentBlackSkin test happens in this method for this
                    // code.
                    return GetSvgSystemObjectImage(objectCode, default(short?)).ToBitmap();
                case 1083:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_164B : SystemObjectsImagesVector.V16_164;
                case 1084:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_165B : SystemObjectsImagesVector.V16_165;
                case 1086:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_120B : SystemObjectsImagesVector.V16_120;
                // Six codes share the V16_124 pair, so a change here affects all of them.
                case 1089:
                case 2119:
                case 2120:
                case 2151:
                case 2152:
                case 2153:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_124B : SystemObjectsImagesVector.V16_124;
                case 1090:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_123B : SystemObjectsImagesVector.V16_123;
                case 1091:
                    // Null gives the V16_133 pair and any non-null version gives the V16_134 pair.
                    if (!imageVersion.HasValue)
                        return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_133B : SystemObjectsImagesVector.V16_133;
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_134B : SystemObjectsImagesVector.V16_134;
                case 1092:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_176B : SystemObjectsImagesVector.V16_176;
                case 1094:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.v_192_16x16_b : SystemObjectsImagesVector.v_192_16x16;
                case 2130:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.v302_16w : SystemObjectsImagesVector.v302_16x16b;
                case 2131:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.v303_16w : SystemObjectsImagesVector.v303_16b;
                case 2001:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V160_16x16_b : SystemObjectsImagesVector.V160_16x16;
                case 2002:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_173B : SystemObjectsImagesVector.V16_173;
                case 2004:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V175_16x16_mono_b : SystemObjectsImagesVector.V175_16x16_mono;
                case 2007:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.v239_16x16_w1 : SystemObjectsImagesVector.v239_16x16_b1;
                // Four codes share the V16_183 pair.
                case 2100:
                case 2136:
                case 2145:
                case 2182:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_183B : SystemObjectsImagesVector.V16_183;
                case 2101:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V184_16x16_b : SystemObjectsImagesVector.V184_16x16;
                case 2102:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_186B : SystemObjectsImagesVector.V16_186;
                case 2103:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_185B : SystemObjectsImagesVector.V16_185;
                case 2110:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_191B : SystemObjectsImagesVector.V16_191;
                case 2132:
                case 2148:
                case 2149:
                case 2154:
                case 2164:
                case 2176:
                    // These six codes all get the same image from SpecialImages, whatever the
                    // skin, because no IsCurrentBlackSkin test is made.
                    return SpecialImages.unknown_16x16;
                case 2133:
                case 2144:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.v299_16w : SystemObjectsImagesVector.v299_16b;
                case 2111:
                    // Only versions 0 and 1 produce an image. A null version skips the inner
                    // switch entirely and reaches the same throw as versions 2 and above.
                    if (imageVersion.HasValue)
                    {
                        switch (imageVersion.Value)
                        {
                            case 0:
                                return IsCurrentBlackSkin ? SystemObjectsImagesVector.v313_16w : SystemObjectsImagesVector.v313_16b;
                            case 1:
                                return IsCurrentBlackSkin ? SystemObjectsImagesVector.v195_16x16b_b : SystemObjectsImagesVector.v195_16x16b;
                        }
                    }
                    // As in the other versioned cases, the exception reports objectCode (2111) as
                    // the actual value, not the version.
                    throw new ArgumentOutOfRangeException(nameof(objectCode), objectCode, null);
                case 2112:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.v196_16x16_b : SystemObjectsImagesVector.v196_16x16;
                case 2113:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.v205_16x16b_b : SystemObjectsImagesVector.v205_16x16b;
                // Codes 2114 and 2123 share the V16_206 pair. The pairs for 2116/2159 and
                // 2121/2160 below are shared the same way.
                case 2114:
                case 2123:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_206B : SystemObjectsImagesVector.V16_206;
                case 2115:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.v207_16x16b_b : SystemObjectsImagesVector.v207_16x16b;
                case 2116:
                case 2159:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.v224_16x16w : SystemObjectsImagesVector.v224_16x16b;
                case 2121:
                case 2160:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V225_16x16w : SystemObjectsImagesVector.V225_16x16b;
                // Three codes share the V226 pair.
                case 2122:
                case 2161:
                case 2162:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V226_16x16w : SystemObjectsImagesVector.V226_16x16b;
                case 2117:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V209_16x16_b : SystemObjectsImagesVector.V209_16x16;
                case 2118:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V210_16x16_b : SystemObjectsImagesVector.V210_16x16;
                case 2125:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V211_16x16_b : SystemObjectsImagesVector.V211_16x16;
                case 2126:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.v251_16x16w : SystemObjectsImagesVector.v251_16x16b;
                case 2135:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V309_16x16_w : SystemObjectsImagesVector.V309_16x16_b;
                case 2156:
                case 2157:
                case 2158:
                case 2180:
                case 2181:
                case 2186:
                case 2187:
                    // Seven codes return V16_123 without reading IsCurrentBlackSkin. This is the
                    // resource 1090 returns when IsCurrentBlackSkin is false, so under the black
                    // skin these codes and 1090 show different images.
                    return SystemObjectsImagesVector.V16_123;
                case 2139:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.v279_16w : SystemObjectsImagesVector.v279_16b;
                case 2138:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.v280_16w : SystemObjectsImagesVector.v280_16b;
                case 2128:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V258B : SystemObjectsImagesVector.V258;
                case 2141:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.v316_16w : SystemObjectsImagesVector.v316_16b;
                case 2142:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.v314_16w : SystemObjectsImagesVector.v314_16b;
                case 2143:
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.v315_16w : SystemObjectsImagesVector.v315_16b;
                // Naming these codes here returns null for them instead of sending them to the
                // default branch, so the base implementation is never consulted for them. Removing
                // a code from this group would hand it to the base class.
                case 1051:
                case 1052:
                case 1053:
                case 1068:
                case 1075:
                case 1080:
                case 1085:
                case 1087:
                case 1088:
                case 1093:
                case 2000:
                case 2003:
                case 2005:
                case 2006:
                case 2104:
                case 2105:
                case 2106:
                case 2107:
                    return null;
                default:
                    // Every code not named above, including gaps such as 1074 and 2108, reaches
                    // the base class with the original imageVersion. This override therefore
                    // replaces results only for the codes it lists.
                    return base.GetRasterSystemObjectImage(objectCode, imageVersion);
            }
        }
    }
}
