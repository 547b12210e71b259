using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// An event as the entry monitor shows it: where and what happened, and the user it names
    /// (kind as a system object code, name, group, photo, custom fields).
    /// </summary>
    public class EventLogEntryViewInfo
    {
        public string SourceDisplayName { get; set; }

        public string EventDisplayName { get; set; }

        public short? UserType { get; set; }

        public string UserName { get; set; }

        public string UserGroupName { get; set; }

        public byte[] UserImage { get; set; }

        public IList<CustomFieldValue> CustomFieldValues { get; set; }
    }
}
