using Cyveza.Common;
using Cyveza.Interface.Interface.Label;
using Cyveza.Interface.Interface.Printer;
using SkiaSharp;
using System.Collections.Generic;
using System.IO;
using static Cyveza.Interface.Delegates;

namespace Cyveza.Interface.Interface
{
    /// <summary>
    /// IsPrinting is true during both printing and image export.
    /// </summary>
    public interface ILabelPrinter
    {
        /// <summary>
        /// 标签是否正在打印或导出
        /// </summary>
        bool IsPrinting { get; }
        /// <summary>
        /// 标签保存为图片
        /// </summary>
        /// <param name="labels">标签集合</param>
        /// <param name="savepath">保存地址</param>
        /// <param name="size">图片大小</param>
        /// <param name="scale">缩放比例</param> 
        /// <param name="renderInfo">额外信息  自定义输出内容</param>
        void SaveImage(List<ILabel<ILayout>> labels, string savepath
            , out CyvezaSize size
            , float? scale = default, IRenderInfo renderInfo = null);

        /// <summary>
        /// 标签保存为图片
        /// </summary>
        /// <param name="label">标签</param>
        /// <param name="savepath">保存地址（包括文件名）</param>
        /// <param name="format">图片格式</param>
        /// <param name="scale">缩放比例</param>
        void SaveImage(ILabel<ILayout> label, string savepath
            , SKEncodedImageFormat format = SKEncodedImageFormat.Png, float? scale = default
            , IRenderInfo renderInfo = null);
        /// <summary>
        /// 标签保存为图片
        /// </summary>
        /// <param name="label">标签</param>
        /// <param name="savepath">保存地址（包括文件名）</param>
        void SaveImage(ILabel<ILayout> label, string savepath, IRenderInfo renderInfo = null);
        /// <summary>
        /// 保存（打印预览）
        /// </summary>
        /// <param name="label">标签</param>
        /// <param name="scale">缩放比例</param>
        /// <returns></returns>
        MemoryStream SaveImage(ILabel<ILayout> label, float? scale = default
            , IRenderInfo renderInfo = null);

        /// <summary>
        /// Saves several labels to one path; format defaults to PNG.
        /// </summary>
        void SaveImages(IList<ILabel<ILayout>> labels
            , string savepath, SKEncodedImageFormat format = SKEncodedImageFormat.Png
            , float? scale = default
            , IRenderInfo renderInfo = null);

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="printer">打印机</param>
        /// <param name="printParams">打印参数</param>
        void Print(IPrinter printer, IPrintParams printParams);

        /// <summary>
        /// Raised before a print starts.
        /// </summary>
        event PrintingDelegate OnPrintBefore;
        /// <summary>
        /// Raised after a print ends.
        /// </summary>
        event PrintingDelegate OnPrintAfter;
    }
}
