/*
 * Holds a settable float zoom level, steps it with IncrementZoom in a ZoomDirection, and reports
 * the new level through OnZoomLevelChanged.
 */
using Cyveza.Common.Enum;

namespace Cyveza.Interface.Interface.Presentation
{
    public interface IZoomable
    {
        event OnZoomLevelChangedDelegate OnZoomLevelChanged;
        float ZoomLevel { get; set; }

        void IncrementZoom(ZoomDirection zoomDirection);

        delegate void OnZoomLevelChangedDelegate(float zoomlevel);
    }
}
