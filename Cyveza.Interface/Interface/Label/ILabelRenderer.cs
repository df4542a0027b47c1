/*
 * Renders a whole label, a single object, or arrays of labels for multi-column output into an
 * IRenderInfo at a settable resolution. Scale defaults to 1 everywhere except RenderMultiColLabel,
 * where the caller must pass it.
 */
using Cyveza.Common.Interfaces;
using Cyveza.Interface.Interface.Render;

namespace Cyveza.Interface.Interface.Label
{
    public interface ILabelRenderer
    {
        /// <summary>
        /// 解析度
        /// </summary>
        IResolution Resolution { get; set; }

        void Render(ILabel<ILayout> label, IRenderInfo renderInfo, float scale = 1);
        void Render(ILabelObject labelObject, IRenderInfo renderInfo, float scale = 1);
        void RenderMultiColLabelARow(ILabel<ILayout>[] labels, IRenderInfo renderInfo, float scale = 1);
        void RenderMultiColLabel(ILabel<ILayout>[] labels, IRenderInfo renderInfo, float scale);
    }
}
