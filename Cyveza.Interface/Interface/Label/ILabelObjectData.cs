using Cyveza.Interface.DataImport;
using Cyveza.Interface.Interface.DataImport;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Cyveza.Interface.Interface.Label
{
    /// <summary>
    /// An object whose content comes from Text or from imported data rows chosen by index.
    /// </summary>
    public interface ILabelObjectData : ILabelObject
    {
        /// <summary>
        /// 物件文字內容
        /// </summary>
        string Text { get; set; }

        /// <summary>
        /// 物件資料格式
        /// </summary>
        string TextDataFormat { get; set; }

        /// <summary>
        /// 物件是否可以選擇資料
        /// </summary>
        bool CanSelectData { get; }

        /// <summary>
        /// 是否已經選擇資料
        /// </summary>
        bool HasDataSelected { get; }

        /// <summary>
        /// 目前顯示資料的Index
        /// </summary>
        int CurrentIndex { get; set; }

        /// <summary>
        /// Label包含的所有資料
        /// </summary>
        IData[] Datas { get; set; }

        /// <summary>
        /// 物件只支援特定資料格式
        /// </summary>
        Type OnlySupportedType { get; }

        /// <summary>
        /// 物件是否可多選
        /// </summary>
        bool IsMultiSelect { get; }

        /// <summary>
        /// 取出所有被選擇的資料
        /// </summary>
        int[] GetSelectedDatas();

        /// <summary>
        /// 設定Data索引值，並更新物件的Data內容
        /// </summary>
        void SetImportDataIndexs(IEnumerable<int> importDataIndexs);

        /// <summary>
        /// 將資料集合設置到物件
        /// </summary>
        /// <param name="dataStore">運作模式下的DataStore</param>
        void SetData(int pageIndex, IData[] datas, DataStore dataStore);

        /// <summary>
        /// Adds or removes one data index. ClearDataAndDataIndexs drops both the data and the
        /// chosen indexes.
        /// </summary>
        void AddData(int dataIndex);
        void RemoveData(int dataIndex);
        void ClearDataAndDataIndexs();
        void ClearData(DataStore dataStore);
        void ClearData();

        /// <summary>
        /// 透過資料的Index取得該資料的Format
        /// </summary>
        string GetDataFormat(int dataIndex);

        /// <summary>
        /// 物件取得所有的Pattern Matches
        /// </summary>
        IEnumerable<Match> GetPatternMatches();

        /// <summary>
        /// Builds the shown text from TextDataFormat. When the arguments are null, the object's own
        /// data and indexes are used.
        /// </summary>
        string FormatToText(IData[] datas = null, IEnumerable<int> importDataIndexs = null);

        /// <summary>
        /// 將選擇區塊的起訖位置進行轉換
        /// </summary>
        /// <param name="index">起始位置</param>
        /// <param name="len">長度</param>
        /// <param name="fromText">若為真:進行文字方框變換至資料 ;;; 若為假:資料轉換文字方框</param>
        void TransformSelectSection(ref int index, ref int len, bool fromText, int? pageIndex = null);

        event Delegates.OnAddDataDelegate OnAddData;
        event Delegates.OnRemoveDataDelegate OnRemoveData;
        event Delegates.OnSetDataDelegate OnSetData;
    }
}
