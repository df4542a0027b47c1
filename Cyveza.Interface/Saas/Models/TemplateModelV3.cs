/*
 * Template record whose width and height are stored as set but read back according to
 * printDirection. Directions 0 and 3 return them as stored, and any other direction swaps them.
 * DisplaySize and DisplaySize_in format these oriented values in millimetres and inches, so
 * changing printDirection after the sizes are set changes what both properties show.
 */
using System;
using Cyveza.Common.Extention;

namespace Cyveza.Interface.Saas.Models
{
    [Serializable]
    public class TemplateModelV3
    {
        /// <summary>
        /// Raw values as set by deserialization or callers. The width and height getters may return
        /// them swapped.
        /// </summary>
        private string _height;
        private string _width;

        /// <summary>
        /// 模板文件的aml路径
        /// </summary>
        public string amlUrl { get; set; }

        public string amlLocalPathFileName { get; set; }

        /// <summary>
        /// 模板使用的app
        /// </summary>
        public string appClient { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? createTime { get; set; }

        /// <summary>
        /// 创建者id
        /// </summary>
        public long creatorId { get; set; }

        /// <summary>
        /// 分组id
        /// </summary>
        public long groupId { get; set; }

        public string height
        {
            get
            {
                // Example: stored width 40 and height 30 with printDirection 1 read back as width
                // 30 and height 40. With direction 0 or 3 they read back unchanged.
                if (printDirection == 0 || printDirection == 3)
                {
                    // An empty string becomes null, so an unset size reads the same as a missing
                    // one.
                    return string.IsNullOrEmpty(_height) ? null : _height;
                }

                return string.IsNullOrEmpty(_width) ? null : _width;
            }
            // The setter always writes _height whatever the direction. When the direction swaps,
            // reading height right after setting it returns the other stored value.
            set { _height = value; }
        }


        /// <summary>
        /// 模板id
        /// </summary>
        public long id { get; set; }

        /// <summary>
        /// 是价格标签
        /// -1: 否
        /// 1: 是
        /// </summary>
        public int isPriceTag { get; set; }

        /// <summary>
        /// 模板的json路径
        /// </summary>
        public string jsonUrl { get; set; }

        public string jsonLocalPathFileName { get; set; }

        /// <summary>
        /// 多语言
        /// </summary>
        public string langName { get; set; }

        /// <summary>
        /// 多语言集合
        /// </summary>
        public LanguageGroupModelV3[] langs { get; set; }

        /// <summary>
        /// 模板名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 模板方向
        /// </summary>
        public int printDirection { get; set; }

        /// <summary>
        /// 模板支持的产品型号集合
        /// </summary>
        public string[] seriesList { get; set; }

        /// <summary>
        /// 排序
        /// (作废)
        /// </summary>
        public int sort { get; set; }

        /// <summary>
        /// 状态：
        /// 关闭了100
        /// 删除了0
        /// 发布了200
        /// </summary>
        public int status { get; set; }

        /// <summary>
        /// 模板的微缩图路径
        /// </summary>
        public string thumbUrl { get; set; }

        public string thumbLocalPathFileName { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? updateTime { get; set; }

        /// <summary>
        /// 使用数量
        /// </summary>
        public long useCount { get; set; }

        public string width
        {
            get
            {
                if (printDirection == 0 || printDirection == 3)
                {
                    return string.IsNullOrEmpty(_width) ? null : _width;
                }

                return string.IsNullOrEmpty(_height) ? null : _height;
            }
            set { _width = value; }
        }

        /// <summary>
        /// Built from the oriented values. A null size leaves only its unit, e.g. "mm × mm" when
        /// both are missing.
        /// </summary>
        public string DisplaySize
        {
            get { return $"{width}mm × {height}mm"; }
        }

        public string DisplaySize_in
        {
            // Parses each oriented millimetre string with AsFloat, converts it to inches, rounds
            // to two decimals and formats without trailing zeros, so 1.50 shows as 1.5.
            get { return $"{Math.Round((width.AsFloat()).InchesFromMM(), 2):0.##}\" × {Math.Round((height.AsFloat()).InchesFromMM(), 2):0.##}\""; }
        }
    }
}
