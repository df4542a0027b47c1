/*
 * Edits table objects: setting the row and column counts, inserting and deleting rows or columns,
 * merging and splitting, resizing, and clearing selected cell text.
 */
using Cyveza.Interface.Interface.Label;

namespace Cyveza.Interface.Interface.Editors
{
    public interface ITableEditor : IBaseEditor
    {
        void Table_RowCol(int rowCount, int columnCount);
        void Table_InsertColLeft(ILabelObject labelObject);
        void Table_InsertRowAbove(ILabelObject labelObject);

        /// <summary>
        /// Apart from Table_RowCol, each operation receives the table object as an argument instead
        /// of working only from the active selection.
        /// </summary>
        void Table_DelCol(ILabelObject tableObject);
        void Table_DelRow(ILabelObject tableObject);
        void Table_Merge(ILabelObject tableObject);
        void Table_Split(ILabelObject tableObject);
        void Table_ResizeRow(ILabelObject tableObject, float height);
        void Table_ResizeColumn(ILabelObject tableObject, float width);

        void Table_ClearSelectedCellText(ILabelObject tableObject);
    }
}
