/*
 * Stores how a date-time field is shown and builds its preview text. ToString picks the custom
 * format when it is enabled and formats without error; otherwise it joins the date and time
 * formats with a space. It applies that format to the stored Time or to the current time and wraps
 * the result in the optional prefix and suffix. DisplayString exposes that text for binding, and
 * Refresh raises its change notification so bound views read it again. All stored settings go
 * through PropertyChangeWithUndo.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;

namespace Cyveza.Interface.LabelApi.ObjectInfo
{
    /// <summary>
    /// 日期时间配置信息
    /// </summary>
    public class DatetimeInfo : ObjectInfoBase
    {
        #region [=====配置信息=====]

        private bool _showdate;
        private bool _showtime;
        private bool _showprefix;
        private bool _showsuffix;
        private bool _isCustom;
        private string _dateformat;
        private string _timeformat;
        private string _prefix;
        private string _suffix;
        private DateTime _time;
        private bool _isCustomFormat;
        private string _customFormat;




        /// <summary>
        /// 显示日期格式
        /// </summary>
        public bool ShowDate { get => _showdate; set => this.PropertyChangeWithUndo(nameof(ShowDate), ref _showdate, value, true, true); }

        /// <summary>
        /// 显示时间格式
        /// </summary>
        public bool ShowTime { get => _showtime; set => this.PropertyChangeWithUndo(nameof(ShowTime), ref _showtime, value, true, true); }

        /// <summary>
        /// 显示前缀
        /// </summary>
        public bool ShowPrefix { get => _showprefix; set => this.PropertyChangeWithUndo(nameof(ShowPrefix), ref _showprefix, value, true, true); }

        /// <summary>
        /// 显示后缀
        /// </summary>
        public bool ShowSuffix { get => _showsuffix; set => this.PropertyChangeWithUndo(nameof(ShowSuffix), ref _showsuffix, value, true, true); }

        /// <summary>
        /// 自定义时间
        /// </summary>
        public bool IsCustom { get => _isCustom; set => this.PropertyChangeWithUndo(nameof(IsCustom), ref _isCustom, value, true, true); }

        /// <summary>
        /// 日期显示格式
        /// </summary>
        public string Dateformat { get => _dateformat; set => this.PropertyChangeWithUndo(nameof(Dateformat), ref _dateformat, value, true, true); }

        /// <summary>
        /// 时间显示格式
        /// </summary>
        public string Timeformat { get => _timeformat; set => this.PropertyChangeWithUndo(nameof(Timeformat), ref _timeformat, value, true, true); }

        /// <summary>
        /// 前缀
        /// </summary>
        public string Prefix { get => _prefix; set => this.PropertyChangeWithUndo(nameof(Prefix), ref _prefix, value, true, true); }

        /// <summary>
        /// 后缀
        /// </summary>
        public string Suffix { get => _suffix; set => this.PropertyChangeWithUndo(nameof(Suffix), ref _suffix, value, true, true); }

        /// <summary>
        /// 自定义时间
        /// </summary>
        public DateTime Time { get => _time; set => this.PropertyChangeWithUndo(nameof(Time), ref _time, value, true, true); }

        /// <summary>
        /// 是否自定格式
        /// </summary>
        public bool IsCustomFormat { get => _isCustomFormat; set => this.PropertyChangeWithUndo(nameof(IsCustomFormat), ref _isCustomFormat, value, true, true); }

        /// <summary>
        /// 自定义格式
        /// </summary>
        public string CustomFormat { get => _customFormat; set => this.PropertyChangeWithUndo(nameof(CustomFormat), ref _customFormat, value, true, true); }

        /// <summary>
        /// Any 's' in the time format counts as showing seconds.
        /// </summary>
        public bool ShowTimeSeconds => Timeformat.Contains("s");

        /// <summary>
        /// Computed on every read, with no notification of its own; Refresh announces its change.
        /// </summary>
        public string DisplayString => ToString();


        #endregion

        /// <summary>
        /// Defaults follow the current thread culture: its short date and short time patterns are
        /// used, only the date is shown, and Time is set to now.
        /// </summary>
        public DatetimeInfo()
        {
            DateTimeFormatInfo dtfi = Thread.CurrentThread.CurrentCulture.DateTimeFormat;
            Time = DateTime.Now;
            ShowDate = true;
            Dateformat = dtfi.ShortDatePattern;
            Timeformat = dtfi.ShortTimePattern;
        }

        /// <summary>
        /// Each value goes through its property setter, in the order listed.
        /// </summary>
        public DatetimeInfo(bool showdate, bool showtime, bool showprefix, bool showsuffix,
            bool isCustom, string dateformat, string timeformat, string prefix, string suffix, DateTime time, bool isCustomFormat, string customFormat)
        {
            ShowDate = showdate;
            ShowTime = showtime;
            ShowPrefix = showprefix;
            ShowSuffix = showsuffix;
            IsCustom = isCustom;
            Dateformat = dateformat;
            Timeformat = timeformat;
            Prefix = prefix;
            Suffix = suffix;
            Time = time;
            IsCustomFormat = isCustomFormat;
            CustomFormat = customFormat;
        }

        public override bool Equals(object obj)
        {
            var temp = obj as DatetimeInfo;
            if (temp == null)
                return false;
            if (ShowDate.Equals(temp.ShowDate))
            {
                if (ShowTime.Equals(temp.ShowTime))
                {
                    if (ShowPrefix.Equals(temp.ShowPrefix))
                    {
                        if (ShowSuffix.Equals(temp.ShowSuffix))
                        {
                            if (IsCustom.Equals(temp.IsCustom) && Dateformat == temp.Dateformat && Timeformat == temp.Timeformat && Prefix == temp.Prefix && Suffix == temp.Suffix)
                            {
                                // Times are compared by ticks, so two values a fraction of a
                                // second apart are unequal.
                                if (Time.CompareTo(temp.Time) == 0)
                                {
                                    if (IsCustomFormat.Equals(temp.IsCustomFormat) && CustomFormat == temp.CustomFormat)
                                    {
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Equal instances have equal Time, so they hash alike; times within the same second
            // share a hash even if their ticks differ.
            return Time.ToString("yyyy-MM-dd HH:mm:ss").GetHashCode();
        }

        public override object Clone()
        {
            // The copied time has the same ticks but Kind Unspecified; Equals compares ticks only,
            // so the clone still equals its source.
            return new DatetimeInfo(ShowDate, ShowTime, ShowPrefix, ShowSuffix, IsCustom, Dateformat, Timeformat, Prefix, Suffix, new DateTime(Time.Ticks), IsCustomFormat, CustomFormat);
        }

        /// <summary>
        /// 获取日期时间自定义格式预览效果
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            var ret = false;
            // A trial run of the custom format: its output is discarded and only whether it threw
            // is kept. It formats Time even when IsCustom is off.
            try
            {
                if (IsCustomFormat && !string.IsNullOrEmpty(CustomFormat))
                {
                    var value = Time.ToString(CustomFormat);
                    ret = true;
                }
            }
            catch (Exception)
            {
                ret = false;
            }
            List<string> formatList = new List<string>();
            // An invalid custom format falls back to the date and time formats instead of failing.
            if (IsCustomFormat && ret)
            {
                formatList.Add(CustomFormat);
            }
            else
            {
                // For example, ShowDate with "yyyy-MM-dd" and ShowTime with "HH:mm" join to
                // "yyyy-MM-dd HH:mm".
                if (ShowDate)
                    formatList.Add(Dateformat);
                if (ShowTime)
                    formatList.Add(Timeformat);
            }
            // IsCustom selects the stored Time; otherwise the current time is shown, so the
            // preview changes from call to call. With no format in the list the joined string is
            // empty, which DateTime treats as the general "G" format.
            string datatimestr = IsCustom ? Time.ToString(string.Join(" ", formatList)) : DateTime.Now.ToString(string.Join(" ", formatList));
            if (ShowPrefix)
            {
                // Prefix and suffix are added as plain text after formatting, so format characters
                // in them are not interpreted.
                datatimestr = Prefix + datatimestr;
            }
            if (ShowSuffix)
            {
                datatimestr = datatimestr + Suffix;
            }
            return datatimestr;
        }

        /// <summary>
        /// 不想通知帮定属性变更时使用
        /// </summary>
        public override void Refresh()
        {
            // The base refresh runs first, then DisplayString is announced by name, because it has
            // no setter of its own to raise that notification.
            base.Refresh();
            OnPropertyChanged("DisplayString");
        }
    }
}
