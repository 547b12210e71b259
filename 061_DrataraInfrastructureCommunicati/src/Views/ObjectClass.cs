/*
 * Maps an object's name to a class code by looking for fixed three-letter tags.
 */
using System;
using System.Linq;

namespace Dratara.Infrastructure.Communication.Valnerio3Net.Views
{
    public class ObjectClass
    {
        public static ObjectClassCode Parse(string name)
        {
            string normalizedName = name;
            // Tags are tested in this order, case-sensitively, and the first match wins. So "OUT
            // DEV" gives Device and "inp 1" gives General. A null name throws on Contains.
            if (normalizedName.Contains("DEV"))
                return ObjectClassCode.Device;
            if (normalizedName.Contains("INP"))
                return ObjectClassCode.Input;
            if (normalizedName.Contains("OUT"))
                return ObjectClassCode.Output;
            if (normalizedName.Contains("LCD"))
                return ObjectClassCode.Display;
            if (normalizedName.Contains("CDI"))
                return ObjectClassCode.Credential;
            if (normalizedName.Contains("KBD"))
                return ObjectClassCode.Keyboard;

            return ObjectClassCode.General;
        }
    }
}
