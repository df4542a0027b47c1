/*
 * Imports image files onto a paper size with an orientation and rotation, and is also a dialog and
 * disposable.
 */
using Cyveza.Common;
using System;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace Cyveza.Interface.Interface.Import
{
    public interface IImageImporter : IImporter, IDialog, IDisposable
    {
        void Import(string[] files, CyvezaSize paperSize_mm, Orientation orientation, Rotation rotation);
    }
}
