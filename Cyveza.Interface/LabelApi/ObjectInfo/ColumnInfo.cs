/*
 * Describes one column by name, index and a width built from millimetres. A minimum width, which
 * defaults to 2, stands in when no width is stored.
 */
using Cyveza.Common;
using System;

namespace Cyveza.Interface.LabelApi.ObjectInfo
{
    public class ColumnInfo : ObjectInfoBase
    {
        private CyvezaPixcelMM _columnWidth;
        private CyvezaPixcelMM _minColumnWidth = new CyvezaPixcelMM(2);


        public ColumnInfo(float columnWidth_mm)
        {
            this.ColumnWidth = new CyvezaPixcelMM(columnWidth_mm);
        }


        public string Name { get; set; }

        public int Index { get; set; }
        public CyvezaPixcelMM ColumnWidth { get => _columnWidth ?? MinColumnWidth; set => this.PropertyChangeWithUndo(nameof(ColumnWidth), ref _columnWidth, value, true, true); }

        /// <summary>
        /// 最小列宽度 2mm
        /// </summary>
        public CyvezaPixcelMM MinColumnWidth { get => _minColumnWidth; set => this.PropertyChangeWithUndo(nameof(MinColumnWidth), ref _minColumnWidth, value, true, true); }


        /// <summary>
        /// The clone always gets an explicit width: a null width is read through the getter, so the
        /// clone stores the minimum's value, for example 2.
        /// </summary>
        public override object Clone()
        {
            return new ColumnInfo(this.ColumnWidth.Value)
            {
                Name = this.Name,
                Index = this.Index,
                MinColumnWidth = (CyvezaPixcelMM)this.MinColumnWidth.Clone()
            };
        }






    }
}
