/*
 * Maintains an object's imported data indexes: replace all of them, add one, remove one, or clear
 * them.
 */
using System.Collections.Generic;

namespace Cyveza.Interface.Interface.Editors
{
    public interface IImportDataEditor
    {
        void ImportData_Change(IEnumerable<int> dataIndexs);
        void ImportData_Add(int dataIndex);
        void ImportData_Remove(int dataIndex);
        void ImportData_Clear();
    }
}
