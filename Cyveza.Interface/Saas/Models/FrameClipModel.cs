/*
 * Clip region of a frame image: a location plus cut-point position and size.
 */
using System;
using Cyveza.Interface.Enum;
using Cyveza.Interface.LabelApi.ObjectInfo;

namespace Cyveza.Interface.Saas.Models
{
    [Serializable]
    public class FrameClipModel : ModelBase
    {
        public long id { get; set; }

        public long frameId { get; set; }

        public BorderImgLocation location { get; set; }

        public float cutPointX { get; set; }

        public float cutPointY { get; set; }

        public float cutPointW { get; set; }

        public float cutPointH { get; set; }

        /// <summary>
        /// Copies the location and the four cut values into a BorderClipInfo field for field.
        /// FrameModel's constructor does the reverse mapping, so a field added here must be added
        /// there too.
        /// </summary>
        public BorderClipInfo ToBorderClipInfo()
        {
            return new BorderClipInfo
            {
                ImgLocation = location,
                X = cutPointX,
                Y = cutPointY,
                Width = cutPointW,
                Height = cutPointH,
            };
        }
    }
}
