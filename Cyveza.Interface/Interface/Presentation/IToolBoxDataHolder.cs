/*
 * Redeclares three IToolbox members with identical signatures, so a single public method in an
 * implementing class serves both interfaces.
 */
using Cyveza.Interface.Interface.Label;

namespace Cyveza.Interface.Interface.Presentation
{
    public interface IToolBoxDataHolder : IToolbox, IEditable
    {
        void UpdateToolBox(ILabelObject labelObject, bool isCopyLabelObject = true);
        void ClearLabelObject();
        ILabelObject GetLabelObject();
    }
}
