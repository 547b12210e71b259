using System;
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The order of device objects in the lists that group them by their device: by the device's
    /// name, numbers in it compared by value ("Reader 2" before "Reader 10"), then by the object's
    /// own name the same way. An object that is missing comes first.
    /// </summary>
    public class DeviceObjectComparer : IComparer<DeviceObject>
    {
        public int Compare(DeviceObject x, DeviceObject y)
        {
            if (ReferenceEquals(x, y))
            {
                return 0;
            }
            if (x == null)
            {
                return -1;
            }
            if (y == null)
            {
                return 1;
            }
            int result = CompareNatural(x.DeviceName, y.DeviceName);
            return result != 0 ? result : CompareNatural(x.ObjectName, y.ObjectName);
        }

        private static int CompareNatural(string a, string b)
        {
            a = a ?? string.Empty;
            b = b ?? string.Empty;
            int i = 0, j = 0;
            while (i < a.Length && j < b.Length)
            {
                if (char.IsDigit(a[i]) && char.IsDigit(b[j]))
                {
                    int startA = i, startB = j;
                    while (i < a.Length && char.IsDigit(a[i])) i++;
                    while (j < b.Length && char.IsDigit(b[j])) j++;
                    string numberA = a.Substring(startA, i - startA).TrimStart('0');
                    string numberB = b.Substring(startB, j - startB).TrimStart('0');
                    int result = numberA.Length != numberB.Length
                        ? numberA.Length.CompareTo(numberB.Length)
                        : string.CompareOrdinal(numberA, numberB);
                    if (result != 0)
                    {
                        return result;
                    }
                }
                else
                {
                    int result = string.Compare(a[i].ToString(), b[j].ToString(), StringComparison.CurrentCultureIgnoreCase);
                    if (result != 0)
                    {
                        return result;
                    }
                    i++;
                    j++;
                }
            }
            return (a.Length - i).CompareTo(b.Length - j);
        }
    }
}
