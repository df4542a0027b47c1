/*
 * Plain mutable data holder for a guide line: a color, the float values Delta and Adsorb, a label
 * object, a thumb location and two points. It has no logic, change notification or undo support,
 * unlike the ObjectInfoBase-derived classes.
 */
using Cyveza.Common;
using Cyveza.Common.Enum;
using Cyveza.Interface.Interface.Label;

namespace Cyveza.Interface.LabelApi.ObjectInfo
{
    public class GuideLineInfo
    {
        public CyvezaColor Color
        {
            get;
            set;
        }

        public float Delta
        {
            get;
            set;
        }

        public float Adsorb
        {
            get;
            set;
        }

        public ILabelObject LabelObject
        {
            get;
            set;
        }

        public ThumbLocation ThumbLocation
        {
            get;
            set;
        }

        public CyvezaPoint PointA
        {
            get;
            set;
        }

        public CyvezaPoint PointB
        {
            get;
            set;
        }

        public GuideLineInfo()
        {
        }
    }
}
