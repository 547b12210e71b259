using System;

namespace Dratara.Infrastructure.Device
{
    /// <summary>
    /// What a numeric parameter accepts: its range and step, whether it may stay empty, the unit
    /// shown beside it, the number of decimals, and whether a special value stands for "off"
    /// (shown with its own text).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class RangeControlSettingsAttribute : Attribute
    {
        public RangeControlSettingsAttribute(double minimum, double maximum, bool allowEmpty, double step, string unit = "",
            bool hasOffValue = false, int decimals = 0, bool hexadecimal = false, string offValueText = "")
        {
            Minimum = minimum;
            Maximum = maximum;
            AllowEmpty = allowEmpty;
            Step = step;
            Unit = unit;
            HasOffValue = hasOffValue;
            Decimals = decimals;
            Hexadecimal = hexadecimal;
            OffValueText = offValueText;
        }

        public double Minimum { get; private set; }

        public double Maximum { get; private set; }

        public bool AllowEmpty { get; private set; }

        public double Step { get; private set; }

        public string Unit { get; private set; }

        public bool HasOffValue { get; private set; }

        public int Decimals { get; private set; }

        public bool Hexadecimal { get; private set; }

        public string OffValueText { get; private set; }
    }
}
