using System;

namespace Cyveza.Interface.Enum
{
    /// <summary>
    /// Positions of a border image piece: four corners, then four edges.
    /// </summary>
    public enum BorderImgLocation
    {
        //左上
        LeftTop,

        //右上
        RightTop,

        //左下
        LeftBottom,

        //右下
        RightBottom,

        //上
        Top,

        //下
        Bottom,

        //左
        Left,

        //右
        Right,
    }
}
