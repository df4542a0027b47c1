/*
 * Frame record that converts both ways with ImgBorderInfo. The constructor copies the URL,
 * category, type, scale, clip regions and image bytes into this model, and ToImgBorderInfo
 * rebuilds an ImgBorderInfo from them. Image bytes travel as Base64 text in ImgBase64.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyveza.Common;
using Cyveza.Interface.Enum;
using Cyveza.Interface.LabelApi.ObjectInfo;

namespace Cyveza.Interface.Saas.Models
{
    [Serializable]
    public class FrameModel : ModelBase
    {
        public FrameModel()
        {
        }

        public FrameModel(ImgBorderInfo info)
        {
            frameUrl = info.Item;
            frameGroupName = info.CategoryName;
            frameType = info.Type;
            initialScale = info.Scale;
            details = new List<FrameClipModel>();
            // A null ClipInfos leaves details as an empty list rather than null.
            if (info.ClipInfos != null)
            {
                foreach (var clipInfo in info.ClipInfos)
                {
                    details.Add(new FrameClipModel
                    {
                        location = clipInfo.ImgLocation,
                        cutPointX = clipInfo.X,
                        cutPointY = clipInfo.Y,
                        cutPointW = clipInfo.Width,
                        cutPointH = clipInfo.Height,
                    });
                }
            }

            // Without an image buffer, ImgBase64 stays null, and ToImgBorderInfo then sets no
            // image.
            if (info.ImageBuffer != null)
            {
                ImgBase64 = Convert.ToBase64String(info.ImageBuffer);
            }
        }

        public long id { get; set; }

        public string frameName { get; set; }

        public string frameUrl { get; set; }

        public long frameGroupId { get; set; }

        public string frameGroupName { get; set; }

        public int frameSort { get; set; }

        public ImgBorderType frameType { get; set; }

        public float initialScale { get; set; }

        public List<FrameClipModel> details { get; set; }

        public string ImgBase64 { get; set; }

        public ImgBorderInfo ToImgBorderInfo()
        {
            // A null details list, e.g. from a response that omits it, gives an empty clip list
            // instead of throwing.
            var list = details?.Select(x => x.ToBorderClipInfo()).ToList() ?? new List<BorderClipInfo>();
            
            // The id, frameName, frameGroupId and frameSort are not carried into the result, so a
            // round trip through ImgBorderInfo loses them.
            var imgBorderInfo = new ImgBorderInfo(initialScale, frameType, list, frameGroupName, frameUrl, false);
            // A null or empty ImgBase64 leaves ImageBuffer unset. A string that is not Base64
            // makes Convert.FromBase64String throw FormatException.
            if (!string.IsNullOrEmpty(ImgBase64))
            {
                imgBorderInfo.ImageBuffer = Convert.FromBase64String(ImgBase64);
            }

            return imgBorderInfo;
        }
    }
}
