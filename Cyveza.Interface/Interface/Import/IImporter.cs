/*
 * Imports one file or an array of files of a given ImportType through a settable paper selector.
 * IImport exposes one of these as Importer, and IImageImporter extends it.
 */
using Cyveza.Common;
using Cyveza.Common.Interfaces;
using Cyveza.Interface.Enum;
using Cyveza.Interface.Interface.DataImport;
using Cyveza.Interface.Interface.Label;
using Cyveza.Interface.Interface.Presentation;
using System.ComponentModel.DataAnnotations;

namespace Cyveza.Interface.Interface.Import
{
    public interface IImporter
    {
        IPaperSelector PaperSelector { get; set; }

        void Import(string file, ImportType type);
        void Import(string[] files, ImportType type);
    }
}
