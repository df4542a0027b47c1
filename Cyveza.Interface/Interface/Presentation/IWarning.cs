/*
 * Warning banner that gets its text through Show and is removed with Hide. Visibility is
 * read-only, while ImageVisibility can be set.
 */
using System.Windows;

namespace Cyveza.Interface.Interface.Presentation
{
    public interface IWarning
    {
        Visibility Visibility { get; }
        Visibility ImageVisibility { get; set; }
        string WarningText { get; }
        void Show(string warningText);
        void Hide();
    }
}
