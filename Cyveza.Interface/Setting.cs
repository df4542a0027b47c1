/*
 * Holds the user's display and print preferences and exposes one shared Instance, built once
 * through SettingSaver, with fresh defaults when loading fails. Save(ISetting) copies every
 * preference from another ISetting into this object through Update and then runs SettingSaver's
 * Save. Clone uses the same Update to build a separate Setting. SavePath always reports
 * SettingSaver.SavePath and ignores assignment.
 */
using Cyveza.Common.Enum;
using Cyveza.Common.Save;
using Cyveza.Interface.Enum;
using Cyveza.Interface.Interface;
using Cyveza.Interface.Saver;

namespace Cyveza.Interface
{
    /// <summary>
    /// Marks the type for .NET serialization.
    /// </summary>
    [System.Serializable]
    public class Setting : ISetting
    {
        public MeasurementType MeasurementType { get; set; } = MeasurementType.metric;
        public bool ShowRuler { get; set; } = true;
        public bool ShowGuideLine { get; set; } = true;
        /// <summary>
        /// Properties without an initializer start at their type defaults (false, zero, or null for
        /// Culture).
        /// </summary>
        public int Copies { get; set; } = 1;
        public bool IsCollate { get; set; } = true;
        public HalfCutDepthOption HalfCutDepthOption { get; set; } = HalfCutDepthOption.Standard;
        public string PrintRangeStr { get; set; } = string.Empty;

        public Setting() { }

        /// <summary>
        /// Load runs once, when the type is initialized; every later read returns that same object.
        /// </summary>
        public static ISetting Instance { get; } = Load();

        private static ISetting Load()
        {
            var saveResult = new SettingSaver().Load();

            if (saveResult.IsSucceed)
            {
                // When the saver reports failure, the fallback below gives a Setting with all
                // default values.
                return saveResult.Value;
            }

            return new Setting();
        }

        public bool IsMirrorX { get; set; }
        public bool IsMirrorY { get; set; }
        public bool IsDither { get; set; }
        public bool IsReversedColor { get; set; }
        public bool IsIncludeBackground { get; set; }
        public CuttingMethod CuttingMethod { get; set; }
        public HalfCutSetting HalfCutSetting { get; set; }
        public PrintRange PrintRange { get; set; }
        public PrintQuality PrintQuality { get; set; }
        public string Culture { get; set; }
        public long LangId { get; set; }

        public void Save(ISetting setting)
        {
            Update(setting);
            Save();
        }

        public void Save()
        {
            new SettingSaver().Save();
        }

        /// <summary>
        /// Every ISetting preference must be listed here; a property left out would be lost by both
        /// Save(ISetting) and Clone. SavePath is not copied.
        /// </summary>
        private void Update(ISetting setting)
        {
            MeasurementType = setting.MeasurementType;
            ShowRuler = setting.ShowRuler;
            ShowGuideLine = setting.ShowGuideLine;
            Copies = setting.Copies;
            IsMirrorX = setting.IsMirrorX;
            IsMirrorY = setting.IsMirrorY;
            IsCollate = setting.IsCollate;
            IsDither = setting.IsDither;
            PrintQuality = setting.PrintQuality;
            PrintRange = setting.PrintRange;
            PrintRangeStr = setting.PrintRangeStr;
            Culture = setting.Culture;
            IsReversedColor = setting.IsReversedColor;
            IsIncludeBackground = setting.IsIncludeBackground;
            LangId = setting.LangId;
            CuttingMethod = setting.CuttingMethod;
            HalfCutSetting = setting.HalfCutSetting;
            HalfCutDepthOption = setting.HalfCutDepthOption;
        }

        public object Clone()
        {
            // Property assignments on the clone don't reach the original until it is passed to
            // Save(ISetting).
            var cloned = new Setting();
            cloned.Update(this);
            return cloned;
        }

        public string SavePath
        {
            get => SettingSaver.SavePath;
            // The empty setter discards any assigned value.
            set { }
        }
    }
}
