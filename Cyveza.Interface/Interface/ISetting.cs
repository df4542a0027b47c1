using Cyveza.Common.Enum;
using Cyveza.Common.Interfaces;
using Cyveza.Interface.Enum;
using System;

namespace Cyveza.Interface.Interface
{
    /// <summary>
    /// Cloneable, so a copy can be edited and then passed to Save(ISetting).
    /// </summary>
    public interface ISetting : ISaveObj, ICloneable
    {
        /// <summary>
        /// Unit used for rulers and sizes.
        /// </summary>
        MeasurementType MeasurementType { get; set; }
        /// <summary>
        /// 是否显示标尺
        /// </summary>
        bool ShowRuler { get; set; }
        /// <summary>
        /// 是否显示安全区域
        /// </summary>
        bool ShowGuideLine { get; set; }
        /// <summary>
        /// 打印份数
        /// </summary>
		int Copies { get; set; }
        /// <summary>
        /// 水平镜像
        /// </summary>
		bool IsMirrorX { get; set; }
        /// <summary>
        /// 垂直镜像
        /// </summary>
		bool IsMirrorY { get; set; }
        /// <summary>
        /// 逐份打印
        /// </summary>
        bool IsCollate { get; set; }
        /// <summary>
        /// 抖动，增强图片效果
        /// </summary>
        bool IsDither { get; set; }
        /// <summary>
        /// 打印质量
        /// </summary>
        PrintQuality PrintQuality { get; set; }
        /// <summary>
        /// 语言
        /// </summary>
        string Culture { get; set; }
        /// <summary>
        /// 语言索引
        /// </summary>
        long LangId { get; set; }
        /// <summary>
        /// When set to Pages, the page list is read from PrintRangeStr.
        /// </summary>
        PrintRange PrintRange { get; set; }

        /// <summary>
        /// Holds the page text for the Pages range.
        /// </summary>
        string PrintRangeStr { get; set; }
        /// <summary>
        /// 是否颜色翻转
        /// </summary>
        bool IsReversedColor { get; set; }

        /// <summary>
        /// 包含背景色
        /// </summary>
        bool IsIncludeBackground { get; set; }

        /// <summary>
        /// 切刀方式设置
        /// </summary>
        CuttingMethod CuttingMethod { get; set; }

        /// <summary>
        /// 半切参数设置
        /// </summary>
        HalfCutSetting HalfCutSetting { get; set; }

        /// <summary>
        /// 半切深度
        /// </summary>
        HalfCutDepthOption HalfCutDepthOption { get; set; }

        /// <summary>
        /// 保存设置
        /// </summary>
        /// <param name="setting"></param>
        void Save(ISetting setting);

        /// <summary>
        /// 保存设置
        /// </summary>
        /// <returns></returns>
        void Save();
    }
}
