/*
 * ToDataSet returns a string and hands the DataSet back through its out parameter. An
 * implementation must assign dataSet on every normal return, and importers are disposable.
 */
using Cyveza.Interface.Enum;
using System;
using System.Data;

namespace Cyveza.Interface.Interface.DataImport
{
    /// <summary>
    /// 将文件解析为数据集
    /// </summary>
    public interface IDataImporter : IDisposable
    {
        string ToDataSet(string file ,out DataSet dataSet);
    }
}
