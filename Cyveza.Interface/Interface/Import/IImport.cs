/*
 * Dialog-level import contract with observable collections of import types and subtypes for
 * binding, the extension and filter strings, and the chosen type and subtype. It also exposes the
 * inner IImporter and a paper selector alongside Import.
 */
using Cyveza.Interface.Enum;
using Cyveza.Interface.Interface.Presentation;
using Cyveza.Interface.LabelApi.ObjectInfo;
using System;
using System.Collections.ObjectModel;

namespace Cyveza.Interface.Interface.Import
{
    public interface IImport : IDialog, IDisposable
    {
        ObservableCollection<ImportType> ImportTypes { get; }
        ObservableCollection<ImportType> ImportSubTypes { get; }
        string Ext { get; }
        string Filter { get; }
        ImportType ImportType { get; set; }
        ImportType ImportSubType { get; set; }
        bool ShowSubType { get; set; }
        IImporter Importer { get; }
        IPaperSelector PaperSelector { get; }

        void Import(params string[] files);
    }
}
