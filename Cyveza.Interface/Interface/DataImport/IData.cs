using System;

namespace Cyveza.Interface.Interface.DataImport
{
    /// <summary>
    /// 数据单元
    /// </summary>
    public interface IData
    {
        /// <summary>
        /// 数据位置索引
        /// </summary>
        int Index { get; set; }
        /// <summary>
        /// 是否选中
        /// </summary>
        bool IsSelected { get; set; }
        /// <summary>
        /// 数据
        /// </summary>
        object Value { get; set; }
    }
}
