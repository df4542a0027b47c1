/*
 * Exposes a search history popup and the current search text, both read-only; IWelcome declares
 * members with the same names, with a settable CurrentSearchText.
 */
namespace Cyveza.Interface.Interface.Presentation
{
    public interface ISearchHistoryParent
    {
        //交給父的 ViewModel 實現        
        public ISearchHistoryPopup SearchHistoryPopup { get; }
        public string CurrentSearchText { get; }
    }
}
