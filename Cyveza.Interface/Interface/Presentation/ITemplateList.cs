/*
 * Template browser dialog. Templates are grouped by a first and second category, loaded for an
 * IPrinter, and narrowed by a size string or by search text. Events fire before the category
 * changes and when a template is opened.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Cyveza.Interface.Interface.Printer;
using Cyveza.Interface.Saas.Models;

namespace Cyveza.Interface.Interface.Presentation
{
    public interface ITemplateList : IDialog, IDisposable
    {
        event EventHandler OnBeforeCategoryChanged;
        event EventHandler OnTemplateOpened;
        List<string> SearchSizeList { get; }
        ObservableCollection<TemplateModelV3> Templates { get; }
        TemplateModelV3 TemplateSelected { get; set; }
        ObservableCollection<TemplateGroupModelV3> FirstCategroy { get; }
        TemplateGroupModelV3 FirstCategorySelected { get; set; }
        ObservableCollection<TemplateGroupModelV3> SecondCategroy { get; }
        TemplateGroupModelV3 SecondCategorySelected { get; set; }
        bool IsSelectAll { get; }

        // 重整頁面
        void Reload();

        // 選取全部的範本.
        void LoadAll(IPrinter printer, bool useCache = false);

        // 根據選擇的尺寸加進來對應的 TemplateList
        void LoadBySelectedSize(string sizeFilter);

        // 根據輸入的文字 搜尋要出現的列表
        void LoadByInputSearch(string text);
    }
}
