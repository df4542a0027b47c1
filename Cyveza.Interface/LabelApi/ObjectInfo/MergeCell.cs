/*
 * Marks a merged block of table cells by its first and last row and column. Each bound is a
 * RowInfo or ColumnInfo whose Index gives the position. Setters go through PropertyChangeWithUndo,
 * Clone deep-copies all four bounds, and the Contains checks treat both bounds as inclusive.
 */
using System;
using System.Windows;

namespace Cyveza.Interface.LabelApi.ObjectInfo
{
    public class MergeCell : ObjectInfoBase
    {
        private RowInfo _beginRow;

        private ColumnInfo _begincolumn;

        private RowInfo _endRow;

        private ColumnInfo _endcolumn;

        public RowInfo BeginRow
        {
            get => _beginRow;
            set
            {
                PropertyChangeWithUndo("BeginRow", ref _beginRow, value);
            }
        }

        public ColumnInfo BeginColumn
        {
            get => _begincolumn;
            set
            {
                PropertyChangeWithUndo("BeginColumn", ref _begincolumn, value);
            }
        }

        public RowInfo EndRow
        {
            get => _endRow;
            set
            {
                PropertyChangeWithUndo("EndRow", ref _endRow, value);
            }
        }

        public ColumnInfo EndColumn
        {
            get => _endcolumn;
            set
            {
                PropertyChangeWithUndo("EndColumn", ref _endcolumn, value);
            }
        }

        /// <summary>
        /// X is the begin column and Y the begin row. Width and height are index differences, so
        /// columns 2 to 4 give width 2 even though three columns are covered. Throws if any bound
        /// is null.
        /// </summary>
        public Rect MergeRect => new Rect(BeginColumn.Index, BeginRow.Index, EndColumn.Index - BeginColumn.Index, EndRow.Index - BeginRow.Index);

        public override object Clone()
        {
            MergeCell mergeCell = new MergeCell();
            mergeCell.BeginRow = (RowInfo)BeginRow.Clone();
            mergeCell.BeginColumn = (ColumnInfo)BeginColumn.Clone();
            mergeCell.EndRow = (RowInfo)EndRow.Clone();
            mergeCell.EndColumn = (ColumnInfo)EndColumn.Clone();
            return mergeCell;
        }

        /// <summary>
        /// Inclusive at both ends: with rows 3 to 5, indices 3, 4 and 5 return true.
        /// </summary>
        public bool ContainsRow(int rowIndex)
        {
            if (BeginRow.Index <= rowIndex)
            {
                return EndRow.Index >= rowIndex;
            }
            return false;
        }

        public bool ContainsColumn(int colIndex)
        {
            if (BeginColumn.Index <= colIndex)
            {
                return EndColumn.Index >= colIndex;
            }
            return false;
        }

        /// <summary>
        /// A cell is inside only when both its column and its row fall within the bounds.
        /// </summary>
        public bool ContainsCell(int colIndex, int rowIndex)
        {
            if (ContainsColumn(colIndex))
            {
                return ContainsRow(rowIndex);
            }
            return false;
        }
    }
}
