/*
 * Holds imported data for a main page in a DataStoreList and answers typed lookups. Stored IData
 * can be fetched by type, by index or by page index, or removed by type. Events report imports,
 * removals, updates and clears.
 */
using System;
using System.Collections.Generic;
using Cyveza.Interface.DataImport;
using Cyveza.Interface.Interface.DataImport;
using Cyveza.Interface.Interface.Label;

namespace Cyveza.Interface.Interface.Presentation
{
    public interface IDataImported
    {
        event EventHandler OnDataImported;
        event EventHandler OnDataRemoved;
        event EventHandler OnDataUpdated;
        event EventHandler OnDataClear;

        IMainPage MainPage { get; }
        DataStoreList DataStoreList { get; }
        bool HasData { get; }

        int RowsCount { get; }

        void Import(IMainPage mainPage);

        bool Import(DataStore data);

        /// <summary>
        /// Returns a bool like the single-store overload, so callers of either can check the
        /// outcome of the import.
        /// </summary>
        bool Import(IEnumerable<DataStore> datas);

        // 取得所有的指定類型的資料
        T[] GetDatas<T>() where T : IData;

        // 取得第一個符合指定類型的資料
        bool GetData<T>(int dataIndex, out T data) where T : IData;

        // 取得所有的指定類型的資料依指定的 index 取得第一個符合指定類型的資料
        bool GetData<T>(int? pageIndex, int dataIndex, out T data) where T : IData;

        // 取得所有的指定類型的資料
        T[] GetDatas<T>(int index) where T : IData;

        /// <summary>
        /// Non-generic counterpart of GetDatas&lt;T&gt;, for callers that only know the data type
        /// at run time.
        /// </summary>
        IData[] GetDatas(Type type);

        /// <summary>
        /// Run-time-type counterpart of GetDatas&lt;T&gt;(int index).
        /// </summary>
        IData[] GetDatas(Type type, int index);

        void SetLabelData(ILabel<ILayout> label, int pageIndex);

        // 移除第一個符合指定類型的資料
        void RemoveData<T>() where T : IData;
        /// <summary>
        /// Clear has its own event, OnDataClear, separate from OnDataRemoved.
        /// </summary>
        void Clear();

        // 取得指定類型的 DataStore
        bool GetDataStore<T>(out DataStore dataStore) where T : IData;

        void Update();
    }
}
