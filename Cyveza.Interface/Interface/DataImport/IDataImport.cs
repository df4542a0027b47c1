/*
 * Contract for a data-import dialog. Open takes a string, and OnOpened is an event on the same
 * contract. The DataSet, the selected DataTable and the selected FileModel are read-only.
 * CanImport and IsOpened are read-only flags, while IsSelected, UseCopiesPerPage and
 * CopiesPerPageColumnIndex are settable. Import takes column headers and row values and returns a
 * bool.
 */
using Cyveza.Interface.Enum;
using Cyveza.Interface.Interface.Presentation;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Input;

namespace Cyveza.Interface.Interface.DataImport
{
    public interface IDataImport : IDialog
    {
        IDataImported DataImported { get; set; }
        DataImportType ImportType { get; }
        DataSet DataSet { get; }
        DataTable TableSelected { get; }
        FileModel SelectedFile { get; }

        bool CanImport { get; }

        bool IsOpened { get; }
        bool IsSelected { get; set; }
        bool UseCopiesPerPage { get; set; }
        int CopiesPerPageColumnIndex { get; set; }

        ICommand OpenCommand { get; }

        void Open(string obj);
        /// <summary>
        /// 开启窗体导入
        /// </summary>
        /// <param name="headers">数据头 列名</param>
        /// <param name="rows">数据</param>
        bool Import(IList<string> headers, IList<object> rows);

        event EventHandler OnOpened;
    }
}
