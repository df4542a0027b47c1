/*
 * Toolbox for one label object of a ToolBoxType. UpdateToolBox takes an object, with
 * isCopyLabelObject defaulting to true. GetLabelObject and GetSourceLabelObject return objects,
 * ClearLabelObject clears them, and Updating is a read-only flag.
 */
using Cyveza.Common.Enum;
using Cyveza.Interface.Interface.Label;

namespace Cyveza.Interface.Interface.Presentation
{
    public interface IToolbox : IEditable
    {
        ToolBoxType Type { get; }
        bool Updating { get; }
        ILabelObject GetLabelObject();
        ILabelObject GetSourceLabelObject();
        void UpdateToolBox(ILabelObject labelObject, bool isCopyLabelObject = true);
        void ClearLabelObject();
    }
}
