/*
 * Keeps a list of past search words that can be read from and saved to a named file, added to and
 * cleaned, along with the selected word and the current search text.
 */
using System.Collections.ObjectModel;

namespace Cyveza.Interface.Interface.Presentation
{
    public interface ISearchHistoryPopup
    {
        ObservableCollection<string> HistorySearchWords { get; set; }

        // 搜尋歷史選中的字名稱
        string SelectWord { get; set; }

        // 點下搜尋歷史的字的時候不應該搬動到 設計歷史的最上方，因此要另外判斷是否正在搜尋歷史搜尋的字
        string SearchText { get; set; }

        void ReadHistoryWords(string fileName);
        void AddToHistoryWords(string word);
        void CleanHistoryWords();
        void SaveHistoryWords(string fileName);
    }
}
