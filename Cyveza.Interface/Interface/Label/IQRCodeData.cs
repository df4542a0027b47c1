using System;

namespace Cyveza.Interface.Interface.Label
{
    /// <summary>
    /// Raw QR code data. GetFormatData gives the formatted text that is encoded.
    /// </summary>
    public interface IQRCodeData : ICloneable
    {
        /// <summary>
        /// 初次建立時是否為有效資料
        /// </summary>
        bool IsValid { get; }

        /// <summary>
        /// 資料  未加Format, 未處理資料
        /// </summary>
        string DefaultData { get; set; }

        /// <summary>
        /// 取得加工過後的Data
        /// </summary>
        string GetFormatData();

        /// <summary>
        /// Copies the values from data into this instance.
        /// </summary>
        void Update(IQRCodeData data);
    }
}
