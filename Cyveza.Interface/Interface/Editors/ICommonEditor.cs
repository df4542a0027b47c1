/*
 * Declares editing operations shared across label object kinds: alignment, rotation, foreground
 * and background colour, border visibility, dash, size and colour, and colour code. Extends
 * IBaseEditor and repeats its undo-wrapped edit signature.
 */
using Cyveza.Common;
using Cyveza.Common.Enum;
using Cyveza.Interface.Enum;
using Cyveza.Interface.Interface.Label;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System;

namespace Cyveza.Interface.Interface.Editors
{
    public interface ICommonEditor : IBaseEditor
    {
        /// <summary>
        /// Each setter is generic, with T constrained to ILabelObject, so the caller names the
        /// object kind that the value is meant for.
        /// </summary>
        void SetActiveLabelObjectsHorizontalAlignment<T>(HorizontalAlignment alignment) where T : ILabelObject;
        void SetActiveLabelObjectsVerticalAlignment<T>(VerticalAlignment alignment) where T : ILabelObject;
        void SetActiveLabelObjectsRotation<T>(Rotation rotation) where T : ILabelObject;
        void SetActiveLabelObjectsForeground<T>(CyvezaColor color) where T : ILabelObject;
        void SetActiveLabelObjectsBackground<T>(CyvezaColor color) where T : ILabelObject;
        void SetActiveLabelObjectsShowBorder<T>(bool show) where T : ILabelObject;
        void SetActiveLabelObjectsDashPattern<T>(DashPattern dashPattern) where T : ILabelObject;
        void SetActiveLabelObjectsBorderSize<T>(BorderSizes borderSize) where T : ILabelObject;
        void SetActiveLabelObjectsBorderColor<T>(CyvezaColor color) where T : ILabelObject;
        void SetActiveLabelObjectsColorCode<T>(int colorCode) where T : ILabelObject;
        /// <summary>
        /// Same signature and defaults as IBaseEditor.EditingWithUndo; one public method on an
        /// implementing class satisfies both declarations.
        /// </summary>
        void EditingWithUndo<T>(Action<System.Collections.Generic.IEnumerable<T>> editAction, bool consolidateChangesForSameInstance = true, bool needActiveObjects = true, string description = "label editing", bool allObjects = false);
    }
}
