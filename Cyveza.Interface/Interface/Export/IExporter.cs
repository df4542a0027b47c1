/*
 * Exports a list of labels to a file, returning a bool.
 */
using Cyveza.Interface.Interface.Label;
using System.Collections.Generic;

namespace Cyveza.Interface.Interface.Export
{
    public interface IExporter
    {
        bool Export(IList<ILabel<ILayout>> labels, string file);
    }
}
