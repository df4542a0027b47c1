/*
 * Describes a border image cut into pieces: each BorderClipInfo names a rectangle of the source
 * image and a location around the border. The source defaults to SaaS material, so InitBitmaps
 * downloads it on a background thread. Its callback extracts each piece and an inverted copy, then
 * sets IsInit. Until that callback has run, GetLocationScaledSize returns an empty size.
 */
using Cyveza.Common;
using Cyveza.Common.Extention;
using Cyveza.Interface.Enum;
using SkiaSharp;
using SkiaSharp.Views.Desktop;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Cyveza.Interface.LabelApi.ObjectInfo
{
    public class ImgBorderInfo : ImageInfo
    {
        private float _scale = 0.5f;

        private ImgBorderType _type;

        private List<BorderClipInfo> _clipInfos = new List<BorderClipInfo>();

        public bool IsInit { get; set; }

        public float Scale
        {
            get => _scale;
            set
            {
                PropertyChangeWithUndo("Scale", ref _scale, value);
            }
        }

        public ImgBorderType Type
        {
            get => _type;
            set
            {
                PropertyChangeWithUndo("Type", ref _type, value);
            }
        }

        public List<BorderClipInfo> ClipInfos
        {
            get => _clipInfos;
            set
            {
                PropertyChangeWithUndo("ClipInfos", ref _clipInfos, value);
            }
        }

        /// <summary>
        /// When Type is LeftRight, a Left piece also answers for LeftTop, and a Right piece answers
        /// RightTop below. FirstOrDefault returns whichever match comes first in ClipInfos.
        /// </summary>
        public BorderClipInfo LeftTop => ClipInfos.FirstOrDefault((BorderClipInfo x) => x.ImgLocation == BorderImgLocation.LeftTop || (Type == ImgBorderType.LeftRight && x.ImgLocation == BorderImgLocation.Left));

        public BorderClipInfo RightTop => ClipInfos.FirstOrDefault((BorderClipInfo x) => x.ImgLocation == BorderImgLocation.RightTop || (Type == ImgBorderType.LeftRight && x.ImgLocation == BorderImgLocation.Right));

        public BorderClipInfo LeftBottom => ClipInfos.FirstOrDefault((BorderClipInfo x) => x.ImgLocation == BorderImgLocation.LeftBottom);

        public BorderClipInfo RightBottom => ClipInfos.FirstOrDefault((BorderClipInfo x) => x.ImgLocation == BorderImgLocation.RightBottom);

        public BorderClipInfo Top => ClipInfos.FirstOrDefault((BorderClipInfo x) => x.ImgLocation == BorderImgLocation.Top);

        public BorderClipInfo Bottom => ClipInfos.FirstOrDefault((BorderClipInfo x) => x.ImgLocation == BorderImgLocation.Bottom);

        public BorderClipInfo Left => ClipInfos.FirstOrDefault((BorderClipInfo x) => x.ImgLocation == BorderImgLocation.Left);

        public BorderClipInfo Right => ClipInfos.FirstOrDefault((BorderClipInfo x) => x.ImgLocation == BorderImgLocation.Right);

        public ImgBorderInfo()
        {
            IsInit = false;
            IsClipArt = false;
            IsSaasMaterial = true;
        }

        public ImgBorderInfo(float scale, ImgBorderType type, List<BorderClipInfo> clipInfos, string categoryName, string item, bool isFavorite)
            : base(categoryName, item, isFavorite)
        {
            Scale = scale;
            Type = type;
            ClipInfos = clipInfos;
            IsInit = false;
            IsClipArt = false;
            IsSaasMaterial = true;
        }

        public void InitBitmaps()
        {
            // Decoding and cutting happen only when the bytes arrive. An exception in here lands
            // in GetImageBuffer's catch blocks, so IsInit stays false after a failed download or
            // decode.
            GetImageBuffer(delegate (byte[] bytes)
            {
                using SKData data = SKData.CreateCopy(bytes);
                using SKBitmap sKBitmap = SKBitmap.Decode(data);
                foreach (BorderClipInfo clipInfo in _clipInfos)
                {
                    // The edges are X, Y, X+Width and Y+Height truncated to int. For example,
                    // X=10, Y=0, Width=20, Height=30 gives left 10, top 0, right 30, bottom 30, a
                    // 20 by 30 piece.
                    SKRectI sKRectI = new SKRectI((int)clipInfo.X, (int)clipInfo.Y, (int)(clipInfo.X + clipInfo.Width), (int)(clipInfo.Y + clipInfo.Height));
                    clipInfo.Bitmap = new SKBitmap((int)clipInfo.Width, (int)clipInfo.Height);
                    sKBitmap.ExtractSubset(clipInfo.Bitmap, sKRectI);
                    // The piece is converted to a bitmap, inverted with SixLaborsExtention.Invert
                    // and converted back, so every piece carries both a normal and an inverted
                    // bitmap.
                    using var bitmap = clipInfo.Bitmap.ToBitmap();
                    using var reversed = Cyveza.Common.Extention.SixLaborsExtention.Invert(bitmap);
                    clipInfo.ReversedBitmap = reversed.ToSKBitmap();
                }
                IsInit = true;
            });
        }

        public CyvezaSize GetLocationScaledSize(BorderImgLocation location, float scale)
        {
            if (!IsInit)
            {
                return default(CyvezaSize);
            }
            // Matches the location exactly, without the LeftRight fallback used by LeftTop and
            // RightTop.
            BorderClipInfo borderClipInfo = ClipInfos.FirstOrDefault((BorderClipInfo x) => x.ImgLocation == location);
            if (borderClipInfo != null)
            {
                return borderClipInfo.GetScaleSize(scale);
            }
            return default(CyvezaSize);
        }

        public override bool Equals(object obj)
        {
            if (!base.Equals(obj))
            {
                return false;
            }
            ImgBorderInfo imgBorderInfo = obj as ImgBorderInfo;
            if (imgBorderInfo == null)
            {
                return false;
            }
            // ClipInfos is not compared, so borders with the same image, scale and type are equal
            // even when their pieces differ.
            if (Scale == imgBorderInfo.Scale && Type == imgBorderInfo.Type)
            {
                return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Clone&lt;ImgBorderInfo&gt; copies the ImageInfo fields and bytes, then the border fields
        /// follow. Each piece is cloned into a new list, so the copies share no BorderClipInfo, and
        /// a null ClipInfos becomes an empty list.
        /// </summary>
        public override object Clone()
        {
            ImgBorderInfo val = Clone<ImgBorderInfo>();
            val.Type = Type;
            val.Scale = Scale;
            val.IsInit = IsInit;
            val.ClipInfos = new List<BorderClipInfo>();
            if (ClipInfos != null)
            {
                foreach (BorderClipInfo clipInfo in ClipInfos)
                {
                    val.ClipInfos.Add(clipInfo.Clone());
                }
            }
            return val;
        }
    }
}
