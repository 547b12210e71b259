/*
 * Event data that hands handlers an editable document, a document and a cancellation token, all
 * fixed at construction and readable but not settable from outside.
 */
using System;
using System.Threading;
using DevExpress.CodeView;
namespace DevExpress.Xpf.CodeView.Editing {
	public class FormatUpdatedEventArgs : EventArgs {
		public FormatUpdatedEventArgs(IEditableDocument editableDocument, IDocument document, CancellationToken token) {
			EditableDocument = editableDocument;
			Document = document;
			Token = token;
		}
		public IEditableDocument EditableDocument { get; private set; }
		public IDocument Document { get; private set; }
		/// <summary>
		/// Handlers can check this token to stop work that is no longer wanted.
		/// </summary>
		public CancellationToken Token { get; private set; }
	}
}
