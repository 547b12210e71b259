/*
 * Carries a cell width and a cell count to handlers of a size-recalculation event; both are fixed
 * at construction and exposed read-only.
 */
using System;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views {
    public class SizeRecalculateRequiredEventArgs : EventArgs {
        private readonly int _cellWidth;
        private readonly int _cellsCount;

        public SizeRecalculateRequiredEventArgs(int cellWidth, int cellsCount) {
            _cellWidth = cellWidth;
            _cellsCount = cellsCount;
        }

        public int CellWidth {
            get { return _cellWidth; }
        }

        public int CellsCount {
            get { return _cellsCount; }
        }
    }
}
