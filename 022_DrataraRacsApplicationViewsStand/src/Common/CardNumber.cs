using System.Globalization;
using System.Linq;
using System.Text;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// A card number as the card number writing view shows it, made from its hexadecimal form: decimal,
    /// hexadecimal and ASCII (its bytes as characters).
    /// </summary>
    public class CardNumber
    {
        public CardNumber(string hexValue)
        {
            HexValue = hexValue;
            var digits = hexValue.Length % 2 == 0 ? hexValue : "0" + hexValue;
            var bytes = Enumerable.Range(0, digits.Length / 2).Select(i => byte.Parse(digits.Substring(2 * i, 2), NumberStyles.HexNumber)).ToArray();
            DecValue = ulong.Parse(hexValue, NumberStyles.HexNumber).ToString();
            AsciiValue = Encoding.ASCII.GetString(bytes);
        }

        public string DecValue { get; }

        public string HexValue { get; }

        public string AsciiValue { get; }
    }
}
