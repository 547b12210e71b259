/*
 * Converts between the device's raw encodings (hex strings, int codes) and the domain enums, as
 * private Get/Set helper pairs that work in opposite directions. Each Get reads a raw value into
 * an enum and each Set writes it back. Values that are unknown fall back to a fixed default rather
 * than failing, so a Set then Get round trip always gives a defined value.
 */
using Dratara.Infrastructure.Device.RSCP.Mifare;
using System;
using System.ComponentModel;

namespace Dratara.Infrastructure.Device.MD70
{
    public partial class MD70Configuration : IConfiguration, Dratara.Infrastructure.Data.Validation.IValidableObject
    {
        private string GetCdiType(string dec)
        {
            // The "0x" prefix makes Int32Converter parse the text as hex, e.g. "0000001A" gives
            // 26; text that isn't hex makes the converter throw.
            int valueInt = (int)(new Int32Converter().ConvertFromString("0x" + dec));

            // Enum.GetName returns null when no CdiType member has this value.
            string res = Enum.GetName(typeof(CdiType), valueInt);

            return res;
        }

        private string SetCdiType(string en)
        {
            CdiType type;

            // An unparsable or unknown name leaves 0, which is written as "00000000".
            int valueInt = 0;

            if (Enum.TryParse(en, out type))
            {
                valueInt = (int)type;
            }
            // "X8" writes eight zero-padded uppercase hex digits, e.g. 26 becomes "0000001A", the
            // same form GetCdiType reads.
            return valueInt.ToString("X8");
        }

        private MifareDesfireKeyType GetMDKeyType(MD70MifareDesfireKeyType get)
        {
            switch (get)
            {
                case MD70MifareDesfireKeyType.Aes128:
                    return MifareDesfireKeyType.Aes128;
                case MD70MifareDesfireKeyType.Tdes:
                    return MifareDesfireKeyType.Tdes;
                case MD70MifareDesfireKeyType.TdesNative:
                    return MifareDesfireKeyType.TdesNative;
                case MD70MifareDesfireKeyType.Ktdes:
                    return MifareDesfireKeyType.Ktdes;
                // Any key type not listed above is read as TdesNative.
                default:
                    return MifareDesfireKeyType.TdesNative;
            }
        }

        private MD70MifareDesfireKeyType SetMDKeyType(MifareDesfireKeyType get)
        {
            switch (get)
            {
                case MifareDesfireKeyType.Aes128:
                    return MD70MifareDesfireKeyType.Aes128;
                case MifareDesfireKeyType.Tdes:
                    return MD70MifareDesfireKeyType.Tdes;
                case MifareDesfireKeyType.TdesNative:
                    return MD70MifareDesfireKeyType.TdesNative;
                case MifareDesfireKeyType.Ktdes:
                    return MD70MifareDesfireKeyType.Ktdes;
                // Unlisted key types are written as TdesNative, the same default as GetMDKeyType.
                default:
                    return MD70MifareDesfireKeyType.TdesNative;
            }
        }

        private MifareClassicKeyType GetKeyTypeMifareClassic(int valueInt)
        {
            // The device codes key A as 0x0A and key B as 0x0B; any other code is read as A.
            switch (valueInt)
            {
                case 0x0A:
                    return MifareClassicKeyType.A;
                case 0x0B:
                    return MifareClassicKeyType.B;
                default:
                    return MifareClassicKeyType.A;
            }
        }

        private int SetKeyTypeMifareClassic(MifareClassicKeyType keyType)
        {
            switch (keyType)
            {
                case MifareClassicKeyType.A:
                    return 0x0A;
                case MifareClassicKeyType.B:
                    return 0x0B;
                // Unlisted key types are written as 0x0A, which GetKeyTypeMifareClassic reads back
                // as A.
                default:
                    return 0x0A;
            }
        }

        private MifarePlusKeyType GetKeyTypeMifarePlus(int valueInt)
        {
            switch (valueInt)
            {
                case 0x0A:
                    return MifarePlusKeyType.A;
                case 0x0B:
                    return MifarePlusKeyType.B;
                default:
                    return MifarePlusKeyType.A;
            }
        }

        private int SetKeyTypeMifarePlus(MifarePlusKeyType keyType)
        {
            switch (keyType)
            {
                case MifarePlusKeyType.A:
                    return 0x0A;
                case MifarePlusKeyType.B:
                    return 0x0B;
                default:
                    return 0x0A;
            }
        }

        /// <summary>
        /// Returns the lowercase text "true" only for 1; every other value, including 0 and
        /// negatives, gives "false".
        /// </summary>
        public string ConvertToBool(int one)
        {
            if (one == 1)
            {
                return "true";
            }
            else
            {
                return "false";
            }
        }

    }
}
