/*
 * Gathers what one drawing pass reads: the IDrawingContext to draw into, flags that choose which
 * parts of a label get drawn, flags for the purpose of the output (printing, preview or a layer
 * thumbnail), and the quality, scale, invalid paper size and multi-column data that go with them.
 */
using System.Windows.Media;
using Cyveza.Common;
using Cyveza.Interface.Enum;
using Cyveza.Interface.Extensions;
using Cyveza.Interface.LabelApi;

namespace Cyveza.Interface.Interface.Label
{
    public interface IRenderInfo
    {
        IDrawingContext DrawingContext { get; set; }

        // 是否繪製 ILabelObject
        bool DrawLabelObjects { get; set; }

        // 是否僅繪製範本的紙張
        bool DrawPaperOnly { get; set; }

        // 是否繪製範本物件的子物件
        bool DrawChildObject { get; set; }

        // 是否執行 ILayout.DrawMultiCol
        bool DrawMultiCol { get; set; }

        // 是否繪製灰階圖案做為列印使用
        bool ForPrinting { get; set; }

        // 是否繪製灰階圖案做為預覽
        bool ForPreview { get; set; }

        // 是否繪製灰階圖案做為圖層縮圖
        bool ForLayer { get; set; }

        /// <summary>
        /// Unlike the settable ForPrinting above it, this flag has only a getter, so its value
        /// comes from the implementing type.
        /// </summary>
        bool ForPrinter { get; }

        // 是否反相背景底色
        bool ReversedColor { get; set; }
        RenderDetails RenderDetails { get; set; }
        PrintQuality PrintQuality { get; set; }
        bool DrawTemplateObjects { get; set; }

        float Scale { get; set; }
        CyvezaPixcelMM InvalidPaperSize { get; set; }
        MultiColRenderInfo MultiColRenderInfo { get; set; }
    }
}
