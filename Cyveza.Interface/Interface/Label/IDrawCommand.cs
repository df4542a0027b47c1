/*
 * A drawable item with colour, size, antialias flag and alignment that paints itself onto a
 * SkiaSharp canvas. IDrawingContext.Draw accepts a batch of these.
 */
using Cyveza.Common;
using SkiaSharp;
using System.Windows;

namespace Cyveza.Interface.Interface.Label
{
    public interface IDrawCommand
    {
        CyvezaColor Color { get; set; }
        CyvezaSize Size { get; set; }
        bool IsAntialias { get; set; }
        HorizontalAlignment HorizontalAlignment { get; set; }
        VerticalAlignment VerticalAlignment { get; set; }
        void Draw(SKCanvas canvas);
    }
}
