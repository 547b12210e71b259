/*
 * Keeps bounded undo and redo histories of records whose Execute applies the inverse of an edit.
 * Add clears redo, drops the oldest entry when full, and can merge the new record into the top
 * one. Undo and Redo run the top record and push its Reversed form onto the other stack. Any Undo
 * or Redo turns merging off until the next Add. Caret and selection data for restoring the view
 * are read from the stack tops.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.CodeView;
namespace DevExpress.Xpf.CodeView.Editing {
	public class UndoManager {
		/// <summary>
		/// The top of this stack is the most recent edit.
		/// </summary>
		internal Stack<IUndoUnit> undoStack = new Stack<IUndoUnit>();
		internal Stack<IUndoUnit> redoStack = new Stack<IUndoUnit>();
		public UndoManager(int maxCount = 50) {
			MaxCount = maxCount;
		}
		public void Add(IUndoUnit unit) {
			PrepareForSingleUnit();
			// The new record decides whether it merges, with the previous top as the argument.
			if (NeedMerge && unit.CanMerge(undoStack.Peek()))
				unit = unit.Merge(undoStack.Pop());
			undoStack.Push(unit);
			// Lets the next Add merge into this record.
			NeedMerge = true;
		}
		public IUndoUnit Undo() {
			if (!CanUndo)
				return null;
			IUndoUnit unit = undoStack.Pop();
			Execute(unit);
			// The reversed record, when run later, applies the edit again.
			redoStack.Push(unit.Reversed());
			return unit;
		}
		public IUndoUnit Redo() {
			if (!CanRedo)
				return null;
			IUndoUnit unit = redoStack.Pop();
			Execute(unit);
			undoStack.Push(unit.Reversed());
			// Returns the record that was just pushed, not the one that ran.
			return undoStack.Peek();
		}
		void PrepareForSingleUnit() {
			redoStack.Clear();
			// Trims only when the stack is full. MaxCount 50 with 50 entries drops to 49, and the
			// coming push restores 50.
			if (undoStack.Count < MaxCount)
				return;
			// ToArray lists the top entry first, so the last element is the oldest.
			IUndoUnit[] units = undoStack.ToArray();
			Stack<IUndoUnit> stack = new Stack<IUndoUnit>(MaxCount);
			// Skipping the last element drops the oldest entry. Pushing from the end back to index
			// 0 keeps the original order.
			for (int i = units.Length - 2; i >= 0; i--)
				stack.Push(units[i]);
			undoStack = stack;
		}
		void Execute(IUndoUnit unit) {
			// Cleared both before and after the run, so merging is off once the unit has run.
			NeedMerge = false;
			unit.Execute();
			NeedMerge = false;
		}
		public bool CanUndo { get { return undoStack.Count > 0; } }
		public bool CanRedo { get { return redoStack.Count > 0; } }
		public int MaxCount { get; set; }
		public bool NeedMerge { get; set; }
		public IUndoUnit CurrentUndo { get { return CanUndo ? undoStack.Peek() : null; } }
		public IUndoUnit CurrentRedo { get { return CanRedo ? redoStack.Peek() : null; } }
		/// <summary>
		/// Chooses where the caret goes after an undo or redo. The redo top, which is the reverse
		/// of what just ran, is checked first. Undoing typed "ab" at 5 leaves an UndoDeleteBefore
		/// there, and its Position 5 is returned. The value is -1 when both stacks are empty.
		/// </summary>
		public int RestoredPosition {
			get {
				IUndoEdit edit;
				edit = CurrentRedo as IUndoEdit;
				if (edit != null)
					return (edit is IUndoInsert) ? edit.RestoredPosition : edit.Position;
				edit = CurrentUndo as IUndoEdit;
				if (edit != null)
					return (edit is IUndoDelete) ? edit.Position : edit.RestoredPosition;
				return -1;
			}
		}
		/// <summary>
		/// Reads only the redo top, which holds the selection saved before the edit that was just
		/// undone. When there is none, an empty span at 0 is returned.
		/// </summary>
		public Span RestoredSelection {
			get {
				IUndoEdit edit;
				edit = CurrentRedo as IUndoEdit;
				if (edit != null)
					return edit.SavedSelection;
				return new Span(0, 0);
			}
		}
		/// <summary>
		/// Attaches the selection to the newest undo record. The Reversed methods carry it onto the
		/// redo stack.
		/// </summary>
		public void SaveSelection(Span selection) {
			IUndoEdit edit;
			edit = CurrentUndo as IUndoEdit;
			if (edit == null)
				return;
			edit.SavedSelection = selection;
		}
	}
}
