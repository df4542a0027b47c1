/*
 * Common base contract for the per-object-type editors, exposing the frames being moved or
 * resized, the first active frame, and a generic undo-wrapped edit entry point.
 */
using Cyveza.Interface.Interface.Skia;
using Cyveza.Interface.Interface.Label;
using System.Collections.Generic;

namespace Cyveza.Interface.Interface.Editors
{
    public interface IBaseEditor
    {
        IEnumerable<ILabelObjectFrame> MovingObjects { get; }
        IEnumerable<ILabelObjectFrame> ResizingObjects { get; }
        ILabelObjectFrame FirstActiveFrame { get; }

        /// <summary>
        /// The edit action receives the objects as IEnumerable&lt;T&gt;, and the optional flags and
        /// description are passed alongside it.
        /// </summary>
        void EditingWithUndo<T>(System.Action<IEnumerable<T>> editAction, bool consolidateChangesForSameInstance = true, bool needActiveObjects = true, string description = "label editing", bool allObjects = false);

        T Skip<T>(params ILabelObject[] labelObjects) where T : class, IBaseEditor;
    }
}
