using System;
using System.Collections.Generic;

namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>
    /// The time ranges a <see cref="DateSelectorBarPopupItem{T}"/> offers: each range's kind, caption and the start of
    /// the range it stands for at the moment it is read (the ranges end now: no end bound); one of them is chosen
    /// first.
    /// </summary>
    public class DateSelectorItems<T> : List<DateSelectorItem<T>>
    {
        public T Default { get; set; }
    }

    public class DateSelectorItem<T>
    {
        public DateSelectorItem(T type, string caption, Func<DateTime?> start)
        {
            Type = type;
            Caption = caption;
            Start = start;
        }

        public T Type { get; }

        public string Caption { get; }

        public Func<DateTime?> Start { get; }
    }
}
