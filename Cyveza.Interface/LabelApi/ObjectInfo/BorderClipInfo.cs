/*
 * Describes a clipped border corner image through its position and size as floats, its placement
 * as a BorderImgLocation, and two SkiaSharp bitmaps. The bitmaps are kept out of every serializer,
 * so a saved copy carries only the geometry and the location, and the bitmaps must be set again
 * after loading.
 */
using Cyveza.Common;
using Cyveza.Interface.Enum;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Cyveza.Interface.LabelApi.ObjectInfo
{
    /// <summary>
    /// 图形边角裁剪信息
    /// </summary>
    [Serializable]
    public class BorderClipInfo
    {
        /// <summary>
        /// 位图
        /// </summary>
        [NonSerialized, XmlIgnore, IgnoreDataMember]
        public SkiaSharp.SKBitmap Bitmap;

        /// <summary>
        /// 反转后的位图 用于右下
        /// </summary>
        [NonSerialized, XmlIgnore, IgnoreDataMember]
        public SkiaSharp.SKBitmap ReversedBitmap;


        /// <summary>
        /// Hidden from XML so the location is written only as the integer Location, which casts to
        /// and from this enum.
        /// </summary>
        [XmlIgnore]
        public BorderImgLocation ImgLocation { get; set; }

        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }

        /// <summary>
        ///  图片位置 兼容旧模板
        /// </summary>
        public int Location
        {
            get
            {
                return (int)ImgLocation;
            }
            set
            {
                ImgLocation = (BorderImgLocation)value;
            }
        }

        /// <summary>
        /// 根据缩放比例获取图片尺寸
        /// </summary>
        /// <param name="scale"></param>
        /// <returns></returns>
        public CyvezaSize GetScaleSize(float scale)
        {

            // Width and height are scaled together; for example, 10 by 4 at scale 2 gives 20 by 8.
            // X and Y are not used.
            return new CyvezaSize(Width * scale, Height * scale);
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public BorderClipInfo Clone()
        {
            // Bitmaps are duplicated with Copy, so the clone holds its own pixel data; a null
            // bitmap stays null.
            return new BorderClipInfo
            {
                ImgLocation = ImgLocation,
                X = X,
                Y = Y,
                Width = Width,
                Height = Height,
                Bitmap = this.Bitmap?.Copy(),
                ReversedBitmap = this.ReversedBitmap?.Copy()
            };
        }
    }
}
