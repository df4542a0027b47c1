namespace Cyveza.Interface.Enum
{
    /// <summary>
    /// 数据导入方式
    /// </summary>
    public enum DataImportType
    {
        /// <summary>
        /// Data import sources.
        /// </summary>
        Excel,
        Text
    }
}
