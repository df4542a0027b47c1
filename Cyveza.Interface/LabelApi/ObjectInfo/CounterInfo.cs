/*
 * Stores the settings of a counter on a label object and renders its preview text. ToString
 * computes Start plus Increment times IndexInGroup. It converts that number to the style named by
 * NumStyle, with a wrap-around limit, then adds leading zeros, prefix and suffix in that order.
 * Every setting except IndexInGroup goes through PropertyChangeWithUndo; IndexInGroup is a plain
 * property, though Equals and Clone still include it. Changing PageCount also notifies the
 * empty-data import for the owning label.
 */
using Cyveza.Common;
using Cyveza.Interface.Enum;
using Cyveza.Interface.Extention;
using Cyveza.Interface.Interface.Label;
using System;
using System.Linq;

namespace Cyveza.Interface.LabelApi.ObjectInfo
{
    /// <summary>
    /// 计数器配置信息
    /// </summary>
    public class CounterInfo : ObjectInfoBase
    {
        #region [=====计数配置信息=====]

        private bool _showprefix;
        private bool _showsuffix;
        private string _prefix;
        private string _suffix;
        private double _start;
        private double _increment;
        private bool _showLeadingZeros;
        private int _leadingZerosCount;
        private int _pageCount;
        private string _numStyle;

        /// <summary>
        /// 显示前缀
        /// </summary>
        public bool ShowPrefix { get => _showprefix; set => this.PropertyChangeWithUndo(nameof(ShowPrefix), ref _showprefix, value, true, true); }

        /// <summary>
        /// 显示后缀
        /// </summary>
        public bool ShowSuffix { get => _showsuffix; set => this.PropertyChangeWithUndo(nameof(ShowSuffix), ref _showsuffix, value, true, true); }

        /// <summary>
        /// 前缀
        /// </summary>
        public string Prefix { get => _prefix; set => this.PropertyChangeWithUndo(nameof(Prefix), ref _prefix, value, true, true); }

        /// <summary>
        /// 后缀
        /// </summary>
        public string Suffix { get => _suffix; set => this.PropertyChangeWithUndo(nameof(Suffix), ref _suffix, value, true, true); }

        /// <summary>
        /// 起始数值
        /// </summary>
        public double Start { get => _start; set => this.PropertyChangeWithUndo(nameof(Start), ref _start, value, true, true); }

        /// <summary>
        /// 增量
        /// </summary>
        public double Increment { get => _increment; set => this.PropertyChangeWithUndo(nameof(Increment), ref _increment, value, true, true); }

        /// <summary>
        /// 显示前导零
        /// </summary>
        public bool ShowLeadingZeros { get => _showLeadingZeros; set => this.PropertyChangeWithUndo(nameof(ShowLeadingZeros), ref _showLeadingZeros, value, true, true); }

        /// <summary>
        /// 前导零数量
        /// </summary>
        public int LeadingZerosCount { get => _leadingZerosCount; set => this.PropertyChangeWithUndo(nameof(LeadingZerosCount), ref _leadingZerosCount, value, true, true); }


        /// <summary>
        /// 分组后包含标签数量
        /// </summary>
        public int PageCount
        {
            get => _pageCount;
            set
            {
                this.PropertyChangeWithUndo(nameof(PageCount), ref _pageCount, value, true, true);
                //标签页数变更时重置空数据起始
                if (Owner is ILabelObject labelObject)
                {
                    // Runs on every set when the owner is a label object, not only when the value
                    // differs; a null layout passes a null label.
                    DataImport.EmptyData.EmptyDataPageCountChanged(labelObject.Layout?.Label);
                }
            }
        }


        /// <summary>
        /// 是第几个(按照分组)
        /// </summary>
        public int IndexInGroup { get; set; }

        /// <summary>
        /// 数字样式
        /// </summary>
        public string NumStyle { get => _numStyle; set => this.PropertyChangeWithUndo(nameof(NumStyle), ref _numStyle, value, true, true); }
        #endregion

        public CounterInfo()
        {

        }
        /// <summary>
        /// Values are applied through the property setters in this order, so the PageCount setter's
        /// notification also runs here if Owner is a label object.
        /// </summary>
        public CounterInfo(bool showprefix, bool showsuffix, string prefix, string suffix, double start, double increment, bool showLeadingZeros,
            int leadingZerosCount, int pageCount, int indexInGroup, string numStyle)
        {
            ShowPrefix = showprefix;
            ShowSuffix = showsuffix;
            Prefix = prefix;
            Suffix = suffix;
            Start = start;
            Increment = increment;
            ShowLeadingZeros = showLeadingZeros;
            LeadingZerosCount = leadingZerosCount;
            PageCount = pageCount;
            IndexInGroup = indexInGroup;
            NumStyle = numStyle;

        }

        public override bool Equals(object obj)
        {
            var temp = obj as CounterInfo;
            if (temp == null)
                return false;
            if (ShowPrefix.Equals(temp.ShowPrefix))
            {
                if (ShowSuffix.Equals(temp.ShowSuffix) && Prefix == temp.Prefix && Suffix == temp.Suffix)
                {
                    if (Start.Equals(temp.Start))
                    {
                        if (Increment.Equals(temp.Increment))
                        {
                            if (ShowLeadingZeros.Equals(temp.ShowLeadingZeros))
                            {
                                if (LeadingZerosCount.Equals(temp.LeadingZerosCount))
                                {
                                    if (IndexInGroup.Equals(temp.IndexInGroup))
                                    {
                                        if (PageCount.Equals(temp.PageCount) && NumStyle == temp.NumStyle)
                                        {
                                            return true;
                                        }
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
            // Built only from fields that Equals also compares, so equal counters hash alike; the
            // four values are joined with no separator.
            return string.Format("{0}{1}{2}{3}", Prefix, Start, Suffix, Increment).GetHashCode();
        }

        /// <summary>
        /// Copies every setting, IndexInGroup included, through the full constructor.
        /// </summary>
        public override object Clone()
        {
            return new CounterInfo(ShowPrefix, ShowSuffix, Prefix, Suffix, Start, Increment, ShowLeadingZeros,
                LeadingZerosCount, PageCount, IndexInGroup, NumStyle);
        }

        /// <summary>
        /// 获取计数预览效果
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Base value for this position; for example, Start 1, Increment 2 and IndexInGroup 3
            // give 7.
            string value = (Start + Increment * IndexInGroup).ToString();

            if (!string.IsNullOrEmpty(NumStyle))
            {
                // NumStyle holds the style's name and is parsed into CounterNumStyles; the Hex0x
                // and letter checks below also look at that text.
                switch (NumStyle.ToEnum<CounterNumStyles>())
                {
                    case CounterNumStyles.Hex:
                    case CounterNumStyles.Hex0x:


                        // Hex is capped at 0xFF, and above that the index wraps. For example,
                        // Start 0, Increment 10 and IndexInGroup 30 give 300. The wrap length is
                        // Ceiling(255 / 10) = 26, and 30 % 26 = 4, so the value becomes 40.
                        int maxValue = Convert.ToInt32("FF", 16);//限制0xff以内
                        if ((ushort)(int)Convert.ToDouble(value) > maxValue)
                        {
                            var wrapLength = Math.Ceiling(maxValue / Increment);
                            value = (Start + Increment * (IndexInGroup % wrapLength)).ToString();
                        }
                        // A value with a fraction, such as from Increment 0.5, is cut to its whole
                        // part.
                        value = Convert.ToString((int)Convert.ToDouble(value), 16).ToUpper();
                        // The result has at least two digits: 40 becomes "28" and 5 becomes "05";
                        // Hex0x then gives "0x05".
                        value = value.PadLeft(2, '0');

                        if (NumStyle.Contains("0x"))
                        {
                            value = "0x" + value;
                        }
                        break;
                    case CounterNumStyles.Oct:
                        // Octal is capped at 77, which is 63; for example, 10 becomes "12" and 5
                        // becomes "05".
                        int octValue = Convert.ToInt32("77", 8);
                        if ((ushort)(int)Convert.ToDouble(value) > octValue)
                        {
                            var wrapLength = Math.Ceiling(octValue / Increment);
                            value = (Start + Increment * (IndexInGroup % wrapLength)).ToString();
                        }
                        value = Convert.ToString((int)Convert.ToDouble(value), 8).ToUpper();
                        value = value.PadLeft(2, '0');
                        break;
                    case CounterNumStyles.UpperLetter:
                    case CounterNumStyles.LowerLetter:
                        // The value is used as a character code; for example, Start 65, Increment
                        // 1 and IndexInGroup 2 give 67, shown as "C".
                        var maxLetter = NumStyle.Contains(CounterNumStyles.UpperLetter.ToString()) ? 'Z' : 'z';
                        if ((ushort)(int)Convert.ToDouble(value) > maxLetter)
                        {
                            // The wrap covers 26 letters. Start 65, Increment 1 and IndexInGroup
                            // 30 give 95, which is above 'Z' (90), so 30 % 26 = 4 and the value
                            // becomes 69, shown as "E".
                            var wrapLength = Math.Ceiling(26.00 / Increment);
                            value = (Start + Increment * (IndexInGroup % wrapLength)).ToString();
                        }
                        value = ((char)(int)Convert.ToDouble(value)).ToString();
                        break;
                    case CounterNumStyles.Number:
                        // Number styles wrap above 999 but keep the decimal text. For example,
                        // Start 1, Increment 1 and IndexInGroup 1200 give 1201, and 1200 % 999 =
                        // 201 makes the value 202.
                        int maxValue2 = 999;
                        if ((ushort)(int)Convert.ToDouble(value) > maxValue2)
                        {
                            var wrapLength = Math.Ceiling(maxValue2 / Increment);
                            value = (Start + Increment * (IndexInGroup % wrapLength)).ToString();
                        }
                        break;
                    // Any other style leaves the decimal text unchanged.
                    default:
                        break;
                }
            }


            if (ShowLeadingZeros && LeadingZerosCount > 0)
            {
                // All the zeros are prepended regardless of the value's length; for example, 3
                // zeros before "5" give "0005".
                value = "".PadLeft(LeadingZerosCount, '0') + value;
            }
            if (ShowPrefix)
            {
                // The prefix is added after the zeros, so it stays in front of them: "No." with
                // "0005" gives "No.0005".
                value = Prefix + value;
            }
            if (ShowSuffix)
            {
                value = value + Suffix;
            }
            return value;
        }
    }
}
