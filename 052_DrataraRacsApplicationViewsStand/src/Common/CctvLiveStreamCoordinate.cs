using System;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Where a live stream is shown: the window handle of its tile, the tile's row and column, and
    /// whether the tile shows the main stream.
    /// </summary>
    public class CctvLiveStreamCoordinate
    {
        public CctvLiveStreamCoordinate(IntPtr handle, int rowIndex, int columnIndex, bool isMainStream)
        {
            Handle = handle;
            RowIndex = rowIndex;
            ColumnIndex = columnIndex;
            IsMainStream = isMainStream;
        }

        public IntPtr Handle { get; }

        public int RowIndex { get; }

        public int ColumnIndex { get; }

        public bool IsMainStream { get; }
    }
}
