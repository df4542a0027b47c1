/*
 * Holds a border's color, thickness and dash pattern, each set through PropertyChangeWithUndo, and
 * defines value equality and deep cloning over those three values.
 */
using Cyveza.Common;
using Cyveza.Common.Enum;
using Cyveza.Interface.Interface.Label;
using System;

namespace Cyveza.Interface.LabelApi.ObjectInfo
{
    public class BorderInfo : ObjectInfoBase
    {
        /// <summary>
        /// 边框颜色
        /// </summary>
        private CyvezaColor _color;

        /// <summary>
        /// 边框厚度
        /// </summary>
        private CyvezaPixcelMM _borderThickness;

        private DashPattern _pattern;


        /// <summary>
        /// 边框颜色
        /// </summary>
        public CyvezaColor Color { get => _color; set => this.PropertyChangeWithUndo(nameof(Color), ref _color, value, true, true); }


        /// <summary>
        /// 边框厚度
        /// </summary>
        public CyvezaPixcelMM BorderThickness { get => _borderThickness; set => this.PropertyChangeWithUndo(nameof(BorderThickness), ref _borderThickness, value, true, true); }


        /// <summary>
        /// 虚线类型
        /// </summary>
        public DashPattern DashPattern { get => _pattern; set => this.PropertyChangeWithUndo(nameof(DashPattern), ref _pattern, value, true, true); }




        public BorderInfo()
        {

        }
        /// <summary>
        /// A null color becomes CyvezaColor.Black; thickness and pattern are taken as given.
        /// </summary>
        public BorderInfo(CyvezaColor color, CyvezaPixcelMM borderThickness, DashPattern dashPattern)
        {

            Color = color == null ? CyvezaColor.Black : color;
            BorderThickness = borderThickness;
            DashPattern = dashPattern;
        }

        public override bool Equals(object obj)
        {
            var temp = obj as BorderInfo;
            if (temp == null)
                return false;
            // With no color, this instance equals nothing, not even another border whose color is
            // also null.
            if (Color == null)
                return false;
            if (Color.Equals(temp.Color) && BorderThickness.Equals(temp.BorderThickness))
            {
                if (DashPattern.Equals(temp.DashPattern))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The hash comes from ObjectInfoBase, not from the color, thickness or pattern compared in
        /// Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public override object Clone()
        {
            // Color and thickness are cloned, and DashPattern is passed as is. A null color comes
            // back as Black through the constructor.
            return new BorderInfo((CyvezaColor)Color?.Clone(), (CyvezaPixcelMM)BorderThickness?.Clone(), DashPattern);
        }


    }
}
