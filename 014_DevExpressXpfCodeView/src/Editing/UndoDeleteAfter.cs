/*
 * Undo record for text removed in front of a caret that stays put, like a forward delete. Undoing
 * it puts Text back at Position. Consecutive deletes at the same offset fold into one record. Its
 * reverse is an UndoInsertAfter with the same offset and text.
 */
using System;
using System.Windows;
using DevExpress.CodeView;
using System.Diagnostics;
namespace DevExpress.Xpf.CodeView.Editing {
	[DebuggerDisplay("DeleteAfter: {Position}->{RestoredPosition}, {SavedSelection} {Text}")]
	public class UndoDeleteAfter : IUndoDelete {
		public IEditableDocument Document { get; private set; }
		public int Position { get; private set; }
		/// <summary>
		/// The caret goes back to where the delete happened, not past the restored text.
		/// </summary>
		public int RestoredPosition { get { return Position; } }
		public Span SavedSelection { get; set; }
		public string Text { get; private set; }
		public UndoDeleteAfter(IEditableDocument document, int pos, string text)
			: base() {
			Document = document;
			Position = pos;
			Text = text;
		}
		/// <summary>
		/// The argument is the older record on top of the stack. Both deletes must start at the
		/// same offset.
		/// </summary>
		public bool CanMerge(IUndoUnit unit) {
			UndoDeleteAfter delete = unit as UndoDeleteAfter;
			if (delete != null)
				if (delete.Position == Position)
					return true;
			return false;
		}
		public void Execute() {
			ChangeProcessor process = new ChangeProcessor(Document, null);
			process.Insert(Text, Position);
		}
		/// <summary>
		/// The older text comes first. Deleting "a" at 5 and then "b" at 5 gives "ab", and
		/// inserting that at 5 rebuilds the original.
		/// </summary>
		public IUndoUnit Merge(IUndoUnit unit) {
			UndoDeleteAfter delete = unit as UndoDeleteAfter;
			if (delete != null)
				if (delete.Position == Position)
					return new UndoDeleteAfter(Document, Position, delete.Text + Text) { SavedSelection = this.SavedSelection };
			return unit;
		}
		public IUndoUnit Reversed() {
			return new UndoInsertAfter(Document, Position, Text) { SavedSelection = this.SavedSelection } ;
		}
	}
}
