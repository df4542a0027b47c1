/*
 * RowInfo holds a row Index, and Clone returns a new RowInfo with that Index; TableItem is empty.
 */
namespace Cyveza.Interface.LabelApi.ObjectInfo
{
    public class RowInfo : ObjectInfoBase
    {
        public int Index { get; set; }

        public override object Clone()
        {
            return new RowInfo { Index = this.Index };
        }
    }

    public class TableItem
    {
    }
}
