/*
 * Provides one shared object of WPF-bindable properties that raise change notifications by name
 * through BasePropertyNotify. Measurement, ruler and guide-line properties pass through to
 * Setting.Instance and save it on each change. The remaining flags live only in memory. Foreground
 * and background colours are stored with a fixed GrayScale, turned into brushes, returned as
 * clones, and announced through their own events. A measurement change also fires
 * OnMeasurementTypeChanged.
 */
using Cyveza.Common;
using Cyveza.Common.Enum;
using Cyveza.Common.Extention;
using Cyveza.Resources.Localization;
using System;
using System.Windows;
using System.Windows.Media;

namespace Cyveza.Interface
{
    public class StaticBinding : BasePropertyNotify
    {
        /// <summary>
        /// Built eagerly; the private constructor keeps this the only instance.
        /// </summary>
        public static StaticBinding Instance { get; } = new StaticBinding();

        private StaticBinding() { }

        public string About => MainWindowLoc.About + GlobalDefine.Labelife;

        public string MeasurementStr
        {
            // Returns "mm" for metric and "in" for every other measurement type.
            get => Setting.Instance.MeasurementType == MeasurementType.metric ? "mm" : "in";
            // The assigned value is discarded; assigning only makes bindings read the unit string
            // again.
            set { OnPropertyChanged("MeasurementStr"); }
        }

        private FlowDirection _flowDirection;
        public FlowDirection FlowDirection
        {
            get => _flowDirection;

            set
            {
                _flowDirection = value;
                // Keeps IsRightToLeft in step with the direction. Setting IsRightToLeft directly
                // does not change FlowDirection.
                IsRightToLeft = _flowDirection == FlowDirection.RightToLeft;
                OnPropertyChanged("FlowDirection");
            }
        }

        private bool _isRightToLeft;
        public bool IsRightToLeft
        {
            get => _isRightToLeft;
            set
            {
                _isRightToLeft = value;
                OnPropertyChanged("IsRightToLeft");
            }
        }

        public bool IsCyvezaMeasurementType
        {
            get => MeasurementType.Equals(MeasurementType.metric);
            // Goes through the MeasurementType setter, so false selects imperial and that change
            // is saved and announced.
            set => MeasurementType = value ? MeasurementType.metric : MeasurementType.imperial;
        }

        public MeasurementType MeasurementType
        {
            get => Setting.Instance.MeasurementType;
            set
            {
                // Assigning the current value returns early, so no save, notification or event
                // happens.
                if (value == Setting.Instance.MeasurementType)
                {
                    return;
                }

                Setting.Instance.MeasurementType = value;
                Setting.Instance.Save();

                // The unit string and the boolean view both depend on this value, so all three are
                // announced.
                OnPropertyChanged("MeasurementStr");
                OnPropertyChanged("MeasurementType");
                OnPropertyChanged("IsCyvezaMeasurementType");

                // The sender is the new MeasurementType value, not this object.
                OnMeasurementTypeChanged?.Invoke(value, EventArgs.Empty);
            }
        }

        public bool ShowRuler
        {
            get => Setting.Instance.ShowRuler;
            set
            {
                // Unlike MeasurementType, this saves on every assignment, even when the value is
                // unchanged.
                Setting.Instance.ShowRuler = value;
                Setting.Instance.Save();
                OnPropertyChanged("ShowRuler");
            }
        }

        public bool ShowGuideLine
        {
            get => Setting.Instance.ShowGuideLine;
            set
            {
                Setting.Instance.ShowGuideLine = value;
                Setting.Instance.Save();
                OnPropertyChanged("ShowGuideLine");
            }
        }

        /// <summary>
        /// These capability flags default to true and are not persisted.
        /// </summary>
        private bool _canCreateLabel = true;
        public bool CanCreateLabel
        {
            get => _canCreateLabel;
            set
            {
                _canCreateLabel = value;
                OnPropertyChanged("CanCreateLabel");
            }
        }

        private bool _canImportPDF = true;
        public bool CanImportPDF
        {
            get => _canImportPDF;
            set
            {
                _canImportPDF = value;
                OnPropertyChanged("CanImportPDF");
            }
        }

        private bool _canPrintDensity = true;
        public bool CanPrintDensity
        {
            get => _canPrintDensity;

            set
            {
                _canPrintDensity = value;
                OnPropertyChanged("CanPrintDensity");
            }
        }

        private bool _canSetColor = true;
        public bool CanSetColor
        {
            get => _canSetColor;
            set
            {
                _canSetColor = value;
                OnPropertyChanged("CanSetColor");
            }
        }

        /// <summary>
        /// Starts as white with GrayScale 0.
        /// </summary>
        private CyvezaColor _background = new CyvezaColor(CyvezaColor.White.A, CyvezaColor.White.R, CyvezaColor.White.G, CyvezaColor.White.B) { GrayScale = 0 };
        public CyvezaColor Background
        {
            // Returns a copy, so changing the returned colour doesn't alter the stored colour or
            // the brush; assign it back to apply a change.
            get => (CyvezaColor)_background.Clone();
            set
            {
                // The caller's object itself is kept, and its GrayScale is overwritten with 0.
                _background = value;
                _background.GrayScale = 0;
                BackgroundBrush = ColorConverter.SolidColorBrush(_background);
                OnPropertyChanged("Background");
                OnPropertyChanged("BackgroundBrush");
                OnBackgroundChanged?.Invoke(this, new EventArgs());
            }
        }

        /// <summary>
        /// Starts as black with GrayScale 1, the opposite of the background.
        /// </summary>
        private CyvezaColor _foreground = new CyvezaColor(CyvezaColor.Black.A, CyvezaColor.Black.R, CyvezaColor.Black.G, CyvezaColor.Black.B) { GrayScale = 1f };
        public CyvezaColor Foreground
        {
            get => (CyvezaColor)_foreground.Clone();
            set
            {
                _foreground = value;
                // The caller's object is kept, and its GrayScale is forced to 1.
                _foreground.GrayScale = 1f;
                ForegroundBrush = ColorConverter.SolidColorBrush(_foreground);
                OnPropertyChanged("Foreground");
                OnPropertyChanged("ForegroundBrush");
                OnForegroundChanged?.Invoke(this, new EventArgs());
            }
        }

        /// <summary>
        /// Each brush stays null until its colour property is first assigned, because the field
        /// initializers bypass the setters.
        /// </summary>
        public Brush BackgroundBrush { get; private set; }
        public Brush ForegroundBrush { get; private set; }

        public event EventHandler OnBackgroundChanged;
        public event EventHandler OnForegroundChanged;
        public event EventHandler OnMeasurementTypeChanged;

        /// <summary>
        /// Backs IsLeftOrRightPrint; like the model flags below, it raises a notification on every
        /// set and is not persisted.
        /// </summary>
        private bool _isLeftOrRightPrint;

        private bool is_650_6XL;
        private bool is_660;
        public bool Is_650_6XL
        {
            set { is_650_6XL = value; OnPropertyChanged("Is_650_6XL"); }

            get
            {
                return is_650_6XL;
            }
        }
        public bool Is_660
        {
            set { is_660 = value; OnPropertyChanged("Is_660"); }

            get
            {
                return is_660;
            }
        }

        private bool _allowSetRFID;
        /// <summary>
        /// 标记允许查询或者自动设置RFID
        /// </summary>
        public bool AllowSetRFID
        {
            set
            {
                _allowSetRFID = value;
                OnPropertyChanged("AllowSetRFID");
            }

            get
            {
                return _allowSetRFID;
            }
        }

        public bool IsLeftOrRightPrint
        {
            set
            {
                _isLeftOrRightPrint = value;
                OnPropertyChanged("IsLeftOrRightPrint");
            }
            get
            {
                return _isLeftOrRightPrint;
            }
        }

        private bool _hasCuttingCmd;//刀模是否使用切纸指令
        /// <summary>
        /// 刀模是否使用切纸指令
        /// </summary>
        public bool HasCuttingCmd
        {
            set
            {
                _hasCuttingCmd = value;
                OnPropertyChanged("HasCuttingCmd");
            }
            get
            {
                return _hasCuttingCmd;
            }
        }

        private bool _isWireTube;
        public bool IsWireTube
        {
            set
            {
                _isWireTube = value;
                OnPropertyChanged("IsWireTube");
            }

            get
            {
                return _isWireTube;
            }
        }

    }
}
