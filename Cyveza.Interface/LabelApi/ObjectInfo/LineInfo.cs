/*
 * Holds the settings of a straight line on a label: its line type, dash pattern, stroke width and
 * two optional end points. Each public setter passes its name and backing field to
 * PropertyChangeWithUndo, and both constructors assign through those setters. Equals compares all
 * five values, and Clone copies the width and any present points into a new instance.
 */
using Cyveza.Common;
using Cyveza.Common.Enum;
using Cyveza.Interface.Enum;
using Cyveza.Interface.Undo;
using System;
using System.Runtime.CompilerServices;

namespace Cyveza.Interface.LabelApi.ObjectInfo
{
    /// <summary>
    /// Straight line settings; PointA and PointB may be null.
    /// </summary>
    public class LineInfo : ObjectInfoBase
    {
        private LineType _lineType;

        private DashPattern _dashPattern;

        /// <summary>
        /// Set by both constructors, but the five-argument one stores whatever it is given, null
        /// included, with no check.
        /// </summary>
        private CyvezaPixcelMM _strokeWidth;

        /// <summary>
        /// Left null by the parameterless constructor; both Clone and Equals accept null here.
        /// </summary>
        private CyvezaPixcelMM<CyvezaPoint> _pointA;

        private CyvezaPixcelMM<CyvezaPoint> _pointB;

        public LineType LineType
        {
            get => _lineType;
            set
            {
                PropertyChangeWithUndo("LineType", ref _lineType, value);
            }
        }

        public DashPattern DashPattern
        {
            get => _dashPattern;
            set
            {
                PropertyChangeWithUndo("DashPattern", ref _dashPattern, value);
            }
        }

        public CyvezaPixcelMM StrokeWidth
        {
            get => _strokeWidth;
            set
            {
                PropertyChangeWithUndo("StrokeWidth", ref _strokeWidth, value);
            }
        }

        public CyvezaPixcelMM<CyvezaPoint> PointA
        {
            get => _pointA;
            set
            {
                PropertyChangeWithUndo("PointA", ref _pointA, value);
            }
        }

        public CyvezaPixcelMM<CyvezaPoint> PointB
        {
            get => _pointB;
            set
            {
                PropertyChangeWithUndo("PointB", ref _pointB, value);
            }
        }

        /// <summary>
        /// Only the type, pattern and width get defaults; PointA and PointB stay null until they
        /// are set.
        /// </summary>
        public LineInfo()
        {
            LineType = LineType.Auto;
            DashPattern = DashPattern.Solid;
            // Default stroke is 2 points, converted into the unit type.
            StrokeWidth = new CyvezaPixcelMM().SetValueFromPoint(2f);
        }

        /// <summary>
        /// The arguments are stored through the setters with no validation, and Equals and Clone
        /// both call members on StrokeWidth, so they need it to be non-null.
        /// </summary>
        public LineInfo(LineType lineType, DashPattern dashPattern, CyvezaPixcelMM strokeWidth, CyvezaPixcelMM<CyvezaPoint> pointA, CyvezaPixcelMM<CyvezaPoint> pointB)
        {
            LineType = lineType;
            DashPattern = dashPattern;
            StrokeWidth = strokeWidth;
            PointA = pointA;
            PointB = pointB;
        }

        public override bool Equals(object obj)
        {
            LineInfo lineInfo = obj as LineInfo;
            if (lineInfo == null)
            {
                return false;
            }
            if (DashPattern.Equals(lineInfo.DashPattern))
            {
                // StrokeWidth is compared only when LineType matches, since && stops at the first
                // false.
                if (LineType.Equals(lineInfo.LineType) && StrokeWidth.Equals(lineInfo.StrokeWidth))
                {
                    // A null point equals only a null point.
                    if (Equals(PointA, lineInfo.PointA))
                    {
                        if (Equals(PointB, lineInfo.PointB))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override object Clone()
        {
            // StrokeWidth must not be null here; the points are cloned only when present.
            return new LineInfo(LineType, DashPattern, (CyvezaPixcelMM)StrokeWidth.Clone(), (CyvezaPixcelMM<CyvezaPoint>)PointA?.Clone(), (CyvezaPixcelMM<CyvezaPoint>)PointB?.Clone());
        }
    }
}
