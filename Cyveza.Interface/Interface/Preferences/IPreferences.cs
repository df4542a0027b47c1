/*
 * Dialog for one printer's preferences, exposing the editable ISetting and print density, a Save
 * call, and disposal through IDisposable.
 */
using System;
using Cyveza.Interface.Interface.Printer;

namespace Cyveza.Interface.Interface.Preferences
{
    public interface IPreferences : IDialog, IDisposable
    {
        ISetting Setting { get; set; }
        IPrinter Printer { get; }

        int PrintDensity { get; set; }
        bool AllowCollate { get; } // 是否支援排序列印。

        void Save();
    }
}
