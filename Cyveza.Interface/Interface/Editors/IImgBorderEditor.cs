/*
 * Edits image-border objects through a float scale and an attach flag.
 */
namespace Cyveza.Interface.Interface.Editors
{
    public interface IImgBorderEditor : IBaseEditor
    {
        void ImgBorder_Scale(float param);
        void ImgBorder_Attach(bool param);
    }
}
