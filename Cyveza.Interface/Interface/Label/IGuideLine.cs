/*
 * Manages guide lines for an ILabelEditor at a given scale factor and ruler chips set from points.
 * Two events of the same delegate type deliver updated guide-line and adsorb-line lists.
 */
using Cyveza.Common;
using Cyveza.Interface.Interface.Skia;
using Cyveza.Interface.LabelApi.ObjectInfo;
using System.Collections.Generic;

namespace Cyveza.Interface.Interface.Label
{
    public interface IGuideLine : IEditable
    {
        public delegate void OnUpdateGuideLineDelegate(ILabelEditor labelEditor, List<GuideLineInfo> lines);
        event OnUpdateGuideLineDelegate OnUpdateGuideLine;
        event OnUpdateGuideLineDelegate OnUpdateAdsorbLine;

        RulerChips RulerChips { get; }
        void SetRulerChips(params CyvezaPoint[] points);
        void SetGuideLine(ILabelEditor labelEditor, float scaleFactor);
        void ClearGuideLine();
    }
}
