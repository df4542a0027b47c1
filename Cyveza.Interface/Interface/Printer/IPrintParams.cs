/*
 * Settings for one print job: paper, copies, cutting and half-cut options, collation, dithering,
 * density, quality, progress counts, and the IRenderInfo used to draw pages. Only the two mirror
 * flags and PrintDensity can be set.
 */
using Cyveza.Interface.Enum;
using Cyveza.Interface.Interface.Label;

namespace Cyveza.Interface.Interface.Printer
{
    public interface IPrintParams
    {
        IPaper Paper { get; }
        int Copies { get; }
        bool IsMirrorX { get; set; }
        bool IsMirrorY { get; set; }
        CuttingMethod CuttingMethod { get; }
        HalfCutSetting HalfCutSetting { get; }
        HalfCutDepthOption HalfCutDepthOption { get; }
        bool IsCollate { get; }
        bool IsDither { get; }
        int PrintDensity { get; set; }
        PrintQuality PrintQuality { get; }
        int CurrentObjectIndex { get; }
        int PrintCount { get; }

        int BitmapCount { get; }
        int SegmentsCount { get; }

        IRenderInfo RenderInfo { get; }

        // 列印任務名稱
        string Description { get; }
    }
}
