/*
 * Enumerations shared across the program; members take implicit values from 0 in written order, so
 * inserting or reordering members changes their numbers.
 */
namespace Cyveza.Common.Enum
{
    public enum DashPattern
    {
        Solid,
    }

    public enum Shapes
    {
    }

    public enum Alignment
    {
    }

    public enum Position
    {
    }

    public enum TextPosition
    {
        Right,
    }

    public enum ToolBoxType
    {
    }

    public enum FrameState
    {
    }

    public enum MeasurementType
    {
        metric,
        imperial,
    }

    public enum ZoomDirection
    {
    }

    public enum ThumbLocation
    {
    }
}
