/*
 * Contract for a dialog that edits an existing map note. It mirrors the add dialog but is filled
 * from a note through FillControls, and it exposes the same read-back members for the flag, byte
 * importance and RTF, plain and HTML text.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IObjectMapNoteEditView: IEditView,IDialogLocalizableElements, IEditViewLocalizableElements, IObjectMapNoteEditViewLocalizableElements
    {
		IObjectMapNoteEditViewEvents EventsHandler
		{
			get;
			set;
		}

        void FillControls(ObjectMapNote objectMap);
        void FillNoteImportancesList(IList<ListItem> items);
        bool AlwaysVisible { get; }
        byte Importance { get; }
        string RtfFormattedNote { get; }
        string NotePlain { get; }
        string HtmlFormattedNote { get; }
    }
}
