/*
 * Links a paper of type T to its label and lets the paper be replaced or converted to another
 * paper type. GetAllPages returns all pages or a range given by index and count, and two events
 * supply label lists.
 */
using Cyveza.Interface.Enum;
using Cyveza.Interface.LabelApi;
using System;

namespace Cyveza.Interface.Interface.Label
{
    public interface ILabelInfo<T> : ICloneable where T : IPaper
    {
        ILabel<ILayout> Label { get; set; }
        T Paper { get; }
        void SetPaper(T paper);
        void PaperConvertTo<TIpaper>() where TIpaper : IPaper, new();
        void PaperConvertTo(PaperType type);
        event Delegates.GetLabelListDelegate OnGetLabelList;
        event Delegates.GetLabelListByIndexDelegate OnGetLabelListByIndex;
        LabelList GetAllPages();
        LabelList GetAllPages(int index, int count);
    }
}
