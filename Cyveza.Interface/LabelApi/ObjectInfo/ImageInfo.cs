/*
 * Describes an image by category and item key and loads its bytes on demand from one of three
 * sources. Flags pick the source: a web download when IsSaasMaterial is set, an embedded clip-art
 * resource when IsClipArt is set, and otherwise the file path held in Item. The bytes are cached
 * in _imageBuffer, which the bitmap constructor and GetImageBuffer fill and the Item setter
 * clears. Clone copies the cached bytes instead of reloading them.
 */
using Cyveza.Common;
using Cyveza.Common.Extention;
using Cyveza.Resources;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyveza.Interface.LabelApi.ObjectInfo
{
    public class ImageInfo : ObjectInfoBase
    {
        private string _categoryName;

        private string _item;

        private bool _isFavorite;

        /// <summary>
        /// Null means not loaded. The public GetImageBuffer also treats a zero-length array as not
        /// loaded.
        /// </summary>
        private byte[] _imageBuffer;

        public string CategoryName
        {
            get
            {
                return _categoryName ?? string.Empty;
            }
            set
            {
                _categoryName = value;
                OnPropertyChanged("CategoryName");
            }
        }

        public string Item
        {
            get
            {
                return _item ?? string.Empty;
            }
            set
            {
                // The buffer is cleared only when the value really changes, so assigning the same
                // key keeps the cache, while a new key forces the next read to reload.
                if (_item != value)
                {
                    _item = value;
                    _imageBuffer = null;
                    OnPropertyChanged("Item");
                }
            }
        }

        public bool IsFavorite
        {
            get
            {
                return _isFavorite;
            }
            set
            {
                _isFavorite = value;
                OnPropertyChanged("IsFavorite");
            }
        }

        public byte[] ImageBuffer
        {
            get
            {
                // For clip art and files the field is filled before the return below. For SaaS
                // material the download runs on a background thread, so this first read returns
                // null and later reads see the bytes once that thread finishes.
                if (_imageBuffer == null)
                {
                    GetImageBuffer(null);
                }
                return _imageBuffer;
            }
            set => _imageBuffer = value;
        }

        public bool IsClipArt { get; set; }

        public bool IsSaasMaterial { get; set; }

        public ImageInfo()
        {
            _categoryName = string.Empty;
            _item = string.Empty;
            _isFavorite = false;
        }

        public ImageInfo(string categoryName, string item, bool isFavorite)
        {
            _categoryName = categoryName;
            _item = item;
            _isFavorite = isFavorite;
        }

        /// <summary>
        /// Item is filled from the encoded BMP bytes via CommonFunc.CreateMD5 rather than with a
        /// path. GetImageBuffer later hands back this buffer because it exits early on a non-empty
        /// one.
        /// </summary>
        public ImageInfo(BitmapSource bitmap)
        {
            _categoryName = string.Empty;
            _isFavorite = false;
            BmpBitmapEncoder bmpBitmapEncoder = new BmpBitmapEncoder();
            using (MemoryStream memoryStream = new MemoryStream())
            {
                bmpBitmapEncoder.Frames.Add(BitmapFrame.Create(bitmap));
                bmpBitmapEncoder.Save(memoryStream);
                _imageBuffer = memoryStream.ToArray();
                _item = CommonFunc.CreateMD5(_imageBuffer);
            }
        }

        public override bool Equals(object obj)
        {
            ImageInfo imageInfo = obj as ImageInfo;
            if (imageInfo == null)
            {
                return false;
            }
            // IsFavorite, IsClipArt and the bytes do not take part, so a favorite and a
            // non-favorite with the same category, item and SaaS flag are equal.
            if (CategoryName.Equals(imageInfo.CategoryName) && Item.Equals(imageInfo.Item) && IsSaasMaterial == imageInfo.IsSaasMaterial)
            {
                return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override object Clone()
        {
            return Clone<ImageInfo>();
        }

        protected T Clone<T>() where T : ImageInfo, new()
        {
            T result = new T();
            result.CategoryName = CategoryName;
            // Item must be set before the buffer is copied below. The new instance starts with an
            // empty Item, so this assignment changes it and clears the copy's buffer.
            result.Item = Item;
            result.IsFavorite = IsFavorite;
            result.IsClipArt = IsClipArt;
            result.IsSaasMaterial = IsSaasMaterial;
            // Reading the field rather than ImageBuffer means cloning never starts a load. The
            // copy gets its own array.
            if (_imageBuffer != null)
            {
                result.ImageBuffer = new byte[_imageBuffer.Length];
                _imageBuffer.CopyTo(result.ImageBuffer, 0);
            }
            return result;
        }

        /// <summary>
        /// Returns bytes without caching them. It gives an empty array for an empty SaaS item, when
        /// no source applies, and when anything throws.
        /// </summary>
        private byte[] GetImageBuffer()
        {
            try
            {
                if (IsSaasMaterial)
                {
                    if (string.IsNullOrEmpty(Item))
                    {
                        return new byte[0];
                    }
                    using (WebClient webClient = new WebClient())
                    {
                        return webClient.DownloadData(Item);
                    }
                }
                if (IsClipArt)
                {
                    using (MemoryStream memoryStream = new MemoryStream())
                    {
                        using (Stream stream = ResourceLoader.GetClipArt(Item))
                        {
                            stream.CopyTo(memoryStream);
                        }
                        return memoryStream.ToArray();
                    }
                }
                if (File.Exists(Item))
                {
                    return File.ReadAllBytes(Item);
                }
            }
            catch (Exception)
            {
            }
            return new byte[0];
        }

        /// <summary>
        /// For a cached buffer, clip art or a file, action runs synchronously on the caller's
        /// thread. For SaaS material it runs on the application dispatcher after this method has
        /// returned.
        /// </summary>
        public void GetImageBuffer(Action<byte[]> action)
        {
            try
            {
                if (_imageBuffer != null && Enumerable.Any(_imageBuffer))
                {
                    action?.Invoke(_imageBuffer);
                    return;
                }
                if (IsSaasMaterial)
                {
                    // Any failure in the download, including a bad Uri built from Item, is
                    // swallowed here: the field stays unchanged and action is never called.
                    new Thread((ThreadStart)delegate
                    {
                        try
                        {
                            using (WebClient webClient = new WebClient())
                            {
                                _imageBuffer = webClient.DownloadData(new Uri(Item));
                            }
                            if (_imageBuffer != null && action != null)
                            {
                                Application.Current.Dispatcher.Invoke(action, _imageBuffer);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }).Start();
                    return;
                }
                if (IsClipArt)
                {
                    using (MemoryStream memoryStream = new MemoryStream())
                    {
                        using (Stream stream = ResourceLoader.GetClipArt(Item))
                        {
                            stream.CopyTo(memoryStream);
                        }
                        _imageBuffer = memoryStream.ToArray();
                    }
                }
                else if (File.Exists(Item))
                {
                    _imageBuffer = File.ReadAllBytes(Item);
                }
                // When no source applied, the field keeps its old value. Null skips the callback,
                // but a leftover zero-length array is passed to action.
                if (_imageBuffer != null)
                {
                    action?.Invoke(_imageBuffer);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
