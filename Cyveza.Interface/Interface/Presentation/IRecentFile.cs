/*
 * Dialog of recently used AML files. It lists AmlFile entries, holds the selected one, and offers
 * an open command, a display size, a tab title and UpdateFiles.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Cyveza.Interface.AML;
using Cyveza.Interface.Enum;

namespace Cyveza.Interface.Interface.Presentation
{
    public interface IRecentFile : IDialog, IDisposable
    {
        bool HasRecentFile { get; }
        ObservableCollection<AmlFile> RecentLabels { get; }
        bool OpenBySelected { get; set; }
        ICommand OpenCommand { get; }
        AmlFile SelectedLabel { get; }

        SizeEnum Size { get; set; }

        void UpdateFiles();

        string TabTitle { get; set; }
    }
}
