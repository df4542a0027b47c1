/*
 * Drawing surface over SkiaSharp types that carries a resolution, offset and rotation. It provides
 * primitives for text, lines, rectangles, ovals, circles, bitmaps, draw commands and paths, plus
 * translate, rotate, scale, clipping and save/restore.
 */
using Cyveza.Common;
using Cyveza.Common.Interfaces;
using SkiaSharp;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyveza.Interface.Interface.Label
{
    public interface IDrawingContext
    {
        IResolution Resolution { get; }
        CyvezaPoint Offset { get; }
        Rotation Rotation { get; }
        bool CanClip { set; get; }

        void Clear(CyvezaColor color);

        void DrawText(string text, SKPaint paint);
        void DrawLine(SKPaint paint, CyvezaPoint p1, CyvezaPoint p2);
        void DrawRect(CyvezaPoint p, CyvezaSize s, CyvezaColor color);
        /// <summary>
        /// The corner radius defaults to 2, the same default that ClipRoundRect uses.
        /// </summary>
        void DrawRoundRect(CyvezaPoint p, CyvezaSize s, CyvezaColor color, float radius_mm = 2);
        void DrawOval(CyvezaPoint p, CyvezaSize s, CyvezaColor color);
        void DrawCircle(CyvezaPoint p, CyvezaSize s, CyvezaColor color);
        void DrawBitmap(byte[] imageBytes, CyvezaPoint p, CyvezaSize s);
        void DrawBitmap(SKBitmap bitmap, CyvezaPoint p, CyvezaSize s);
        void Draw(params IDrawCommand[] cmds);
        void DrawPath(SKPath path, SKPaint paint);

        void Translate(float x, float y);
        /// <summary>
        /// Rotate comes in Rotation-enum and float forms, and each form has an overload that takes
        /// a centre point.
        /// </summary>
        void Rotate(Rotation rotate);
        void Rotate(float rotate);
        void Rotate(Rotation rotate, float centerX, float centerY);
        void Rotate(float rotate, float centerX, float centerY);
        void Scale(float scale);

        void ClipRect(CyvezaRect rect);
        void ClipRoundRect(CyvezaRect rect, float radius_mm = 2);
        void ClipCircle(CyvezaRect rect);

        /// <summary>
        /// Save and Restore form a pair, like SKCanvas.Save and Restore, for bracketing Translate,
        /// Rotate, Scale and Clip calls.
        /// </summary>
        void Save();
        void Restore();
    }
}
