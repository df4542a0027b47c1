/*
 * Label size dialog that works on a settable VirtualLabel, with UpdateLabel and a Confirm that
 * takes a title string.
 */
using System;
using Cyveza.Interface.Interface.Label;

namespace Cyveza.Interface.Interface.Presentation
{
    public interface ISetLabelSize : IDialog, IDisposable
    {
        ILabel<ILayout> VirtualLabel { get; set; }
        void UpdateLabel();
        void Confirm(string amlTile);
    }
}
