/*
 * Undo record for a replacement at one offset. It never merges with other records. Undoing it
 * swaps NewText back to OldText, and its reverse swaps them the other way.
 */
using System;
using System.Windows;
using DevExpress.CodeView;
using System.Diagnostics;
namespace DevExpress.Xpf.CodeView.Editing {
	[DebuggerDisplay("Replace: {Position}->{RestoredPosition}, {SavedSelection} {Text}")]
	public class UndoReplace : IUndoReplace {
		public IEditableDocument Document { get; private set; }
		public int Position { get; private set; }
		public int RestoredPosition { get; private set; }
		public Span SavedSelection { get; set; }
		public string OldText { get; private set; }
		public string NewText { get; private set; }
		public string Text { get { return NewText; } }
		public UndoReplace(IEditableDocument document, int pos, string oldText, string newText)
			: base() {
			Document = document;
			// Both the start and the caret target are the replacement offset.
			RestoredPosition = Position = pos;
			OldText = oldText;
			NewText = newText;
		}
		public bool CanMerge(IUndoUnit unit) {
			return false;
		}
		public IUndoUnit Merge(IUndoUnit unit) {
			return unit;
		}
		public IUndoUnit Reversed() {
			// Exchanging the texts makes the reverse reapply the replacement.
			return new UndoReplace(Document, Position, NewText, OldText) { SavedSelection = this.SavedSelection };
		}
		public void Execute() {
			ChangeProcessor process = new ChangeProcessor(Document, null);
			// The new text is removed before the old text goes in at the same offset, so the
			// positions line up.
			process.Delete(Position, NewText.Length);
			process.Insert(OldText, Position);
		}
	}
}
