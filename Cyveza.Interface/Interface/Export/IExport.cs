/*
 * Export contract whose OnGetExportLabels event lets a subscriber return the label list to export.
 */
using Cyveza.Interface.Interface.Label;
using System.Collections.Generic;

namespace Cyveza.Interface.Interface.Export
{
    public interface IExport
    {
        void Export(string exportName);
        event GetExportLabelsDelegate OnGetExportLabels;

        public delegate IList<ILabel<ILayout>> GetExportLabelsDelegate();
    }
}
