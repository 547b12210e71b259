/*
 * Declares an obsolete extension method for a CheckedComboBoxEdit that takes a nullable byte
 * value.
 */
using DevExpress.XtraEditors;
using System;

namespace Dratara.Racs.Presentation.Utils.Extensions
{
    public static class CheckedComboBoxEditExtension
    {
        [Obsolete]
        public static void SetEditValueBasedOnFlags(this CheckedComboBoxEdit target, byte? value)
        {
        }
    }
}
