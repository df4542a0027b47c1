/*
 * Exposes a read-only array of IData together with a SelectCommand.
 */
using Cyveza.Interface.Attribute;
using System.Windows.Input;

namespace Cyveza.Interface.Interface.DataImport
{
    public interface IDataSelect
    {
        IData[] Datas { get; }

        ICommand SelectCommand { get; }
    }
}
