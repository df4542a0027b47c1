/*
 * Edits date and time objects. It covers show flags for date, time, prefix and suffix, the date
 * and time format strings, prefix and suffix text, the DateTime value, and a custom-format switch
 * with its format string.
 */
using System;

namespace Cyveza.Interface.Interface.Editors
{
    public interface ITimeEditor : IBaseEditor
    {
        void Time_ShowDate(bool param);
        void Time_ShowTime(bool param);
        void Time_ShowPrefix(bool param);
        void Time_ShowSuffix(bool param);
        void Time_IsCustom(bool param);
        void Time_Dateformat(string param);
        void Time_Timeformat(string param);
        void Time_Prefix(string param);
        void Time_Suffix(string param);
        void Time_Time(DateTime param);
        void Time_IsCustomFormat(bool param);
        void Time_CustomFormat(string param);
    }
}
