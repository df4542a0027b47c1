using Cyveza.Interface.Attribute;
using System;

namespace Cyveza.Interface.Enum
{
    /// <summary>
    /// 点大小
    /// </summary>
    public enum BorderSizes
    {
        /// <summary>
        /// 1点大小
        /// </summary>
        [Display(Value = 1, Unit = "Points")]
        pt1,
        /// <summary>
        /// 2点大小
        /// </summary>
        [Display(Value = 2, Unit = "Points")]
        pt2,
        /// <summary>
        /// 3点大小
        /// </summary>
        [Display(Value = 3, Unit = "Points")]
        pt3,
        /// <summary>
        /// 4点大小
        /// </summary>
        [Display(Value = 4, Unit = "Points")]
        pt4,
        /// <summary>
        /// 5点大小
        /// </summary>
        [Display(Value = 5, Unit = "Points")]
        pt5,
        /// <summary>
        /// 6点大小
        /// </summary>
        [Display(Value = 6, Unit = "Points")]
        pt6,
        /// <summary>
        /// 8点大小
        /// </summary>
        [Display(Value = 8, Unit = "Points")]
        pt8,
        /// <summary>
        /// 10点大小
        /// </summary>
        [Display(Value = 10, Unit = "Points")]
        pt10,
        /// <summary>
        /// 14点大小
        /// </summary>
        [Display(Value = 14, Unit = "Points")]
        pt14,
        /// <summary>
        /// 18点大小
        /// </summary>
        [Display(Value = 18, Unit = "Points")]
        pt18,
    }
}
