/*
 * Edits image objects by swapping the picture from an ImageInfo, applying an ImageEffect or
 * toggling colour reversal.
 */
using Cyveza.Interface.Enum;
using Cyveza.Interface.LabelApi.ObjectInfo;

namespace Cyveza.Interface.Interface.Editors
{
    public interface IImageEditor : IBaseEditor
    {
        bool Image_Change(ImageInfo image);
        void Image_ImageEffect(ImageEffect imageEffect);
        void Image_ReversedColor(bool reversed);
    }
}
