using System;

namespace Cyveza.Resources.Images
{
    /// <summary>
    /// Each property returns an absolute pack URI that points at one image compiled into the
    /// Cyveza.Resources assembly under Images/App. The getters hold no state, so an instance can
    /// be shared or created freely.
    /// </summary>
    public class AppImagesResources
    {
        private string _pathFormat = @"pack://application:,,,/Cyveza.Resources;component/Images/App/{0}";
        /// <summary>
        /// Every getter builds a new Uri on each read, so two reads return equal but separate
        /// objects. A binding that compares by reference will see a new value each time.
        /// </summary>
        public Uri About
        {
            // UriKind.Absolute makes the Uri constructor throw if the formatted string is not a
            // full URI. A bad edit to the format string therefore fails on the first read of any
            // property.
            get { return new Uri(string.Format(_pathFormat, "About.png"), UriKind.Absolute); }
        }
        public Uri Logo
        {
            get { return new Uri(string.Format(_pathFormat, "Logo.png"), UriKind.Absolute); }
        }
        public Uri LogoRight
        {
            get { return new Uri(string.Format(_pathFormat, "LogoRight.png"), UriKind.Absolute); }
        }
        public Uri Maximize
        {
            // The file name casing here differs from the property name. The string literal, not
            // the property name, is what must match the image that the project includes as a
            // resource.
            get { return new Uri(string.Format(_pathFormat, "maximize.png"), UriKind.Absolute); }
        }
        public Uri Minimize
        {
            get { return new Uri(string.Format(_pathFormat, "Minimize.png"), UriKind.Absolute); }
        }
        public Uri Restore
        {
            get { return new Uri(string.Format(_pathFormat, "Restore.png"), UriKind.Absolute); }
        }
        public Uri Close
        {
            get { return new Uri(string.Format(_pathFormat, "close.png"), UriKind.Absolute); }
        }
        public Uri CloseBlack
        {
            get { return new Uri(string.Format(_pathFormat, "CloseBlack.png"), UriKind.Absolute); }
        }
        /// <summary>
        /// The underscore naming comes from the image's file name. Bindings refer to the property
        /// by this exact name, so renaming it means updating every XAML path that uses it.
        /// </summary>
        public Uri Check_Blue
        {
            get { return new Uri(string.Format(_pathFormat, "check_blue.png"), UriKind.Absolute); }
        }
        public Uri Check_White
        {
            get { return new Uri(string.Format(_pathFormat, "Check_White.png"), UriKind.Absolute); }
        }
        public Uri Right
        {
            get { return new Uri(string.Format(_pathFormat, "Right.png"), UriKind.Absolute); }
        }
        public Uri Prev
        {
            get { return new Uri(string.Format(_pathFormat, "Prev.png"), UriKind.Absolute); }
        }
        public Uri Next
        {
            get { return new Uri(string.Format(_pathFormat, "Next.png"), UriKind.Absolute); }
        }
        public Uri New
        {
            get { return new Uri(string.Format(_pathFormat, "New.png"), UriKind.Absolute); }
        }
        public Uri Open
        {
            get { return new Uri(string.Format(_pathFormat, "Open.png"), UriKind.Absolute); }
        }
        public Uri Save
        {
            get { return new Uri(string.Format(_pathFormat, "Save.png"), UriKind.Absolute); }
        }
        public Uri DownArrowWhite
        {
            get { return new Uri(string.Format(_pathFormat, "DownArrowWhite.png"), UriKind.Absolute); }
        }
        public Uri UpArrowWhite
        {
            get { return new Uri(string.Format(_pathFormat, "UpArrowWhite.png"), UriKind.Absolute); }
        }
        public Uri RightArrowWhite
        {
            get { return new Uri(string.Format(_pathFormat, "RightArrowWhite.png"), UriKind.Absolute); }
        }
        public Uri RightArrowGray
        {
            get { return new Uri(string.Format(_pathFormat, "RightArrowGray.png"), UriKind.Absolute); }
        }
        public Uri LeftArrowWhite
        {
            get { return new Uri(string.Format(_pathFormat, "LeftArrowWhite.png"), UriKind.Absolute); }
        }
        public Uri LeftArrowGray
        {
            get { return new Uri(string.Format(_pathFormat, "LeftArrowGray.png"), UriKind.Absolute); }
        }
        /// <summary>
        /// Undo and UndoDisabled are separate images. The caller chooses which one to show from the
        /// command state, and nothing here switches between them.
        /// </summary>
        public Uri UndoDisabled
        {
            get { return new Uri(string.Format(_pathFormat, "UndoDisabled.png"), UriKind.Absolute); }
        }
        public Uri Undo
        {
            get { return new Uri(string.Format(_pathFormat, "Undo.png"), UriKind.Absolute); }
        }
        public Uri Redo
        {
            get { return new Uri(string.Format(_pathFormat, "Redo.png"), UriKind.Absolute); }
        }
        public Uri Alignlabels
        {
            get { return new Uri(string.Format(_pathFormat, "Alignlabels.png"), UriKind.Absolute); }
        }
        public Uri AlignObj
        {
            get { return new Uri(string.Format(_pathFormat, "AlignObj.png"), UriKind.Absolute); }
        }
        public Uri Arranged
        {
            get { return new Uri(string.Format(_pathFormat, "Arranged.png"), UriKind.Absolute); }
        }
        public Uri ImportData
        {
            get { return new Uri(string.Format(_pathFormat, "ImportData.png"), UriKind.Absolute); }
        }
        public Uri ViewData
        {
            get { return new Uri(string.Format(_pathFormat, "ViewData.png"), UriKind.Absolute); }
        }
        public Uri Bottom
        {
            get { return new Uri(string.Format(_pathFormat, "Bottom.png"), UriKind.Absolute); }
        }
        public Uri CenterAlign
        {
            get { return new Uri(string.Format(_pathFormat, "CenterAlign.png"), UriKind.Absolute); }
        }
        public Uri CenterVertically
        {
            get { return new Uri(string.Format(_pathFormat, "CenterVertically.png"), UriKind.Absolute); }
        }
        public Uri LeftAlign
        {
            get { return new Uri(string.Format(_pathFormat, "LeftAlign.png"), UriKind.Absolute); }
        }
        public Uri RightAlign
        {
            get { return new Uri(string.Format(_pathFormat, "RightAlign.png"), UriKind.Absolute); }
        }
        public Uri Top
        {
            get { return new Uri(string.Format(_pathFormat, "Top.png"), UriKind.Absolute); }
        }
        public Uri UpTriangle
        {
            get { return new Uri(string.Format(_pathFormat, "UpTriangle.png"), UriKind.Absolute); }
        }
        public Uri DownTriangle
        {
            get { return new Uri(string.Format(_pathFormat, "DownTriangle.png"), UriKind.Absolute); }
        }
        /// <summary>
        /// This is a second variant of DownTriangle with its own file. Each variant needs its own
        /// resource entry in the project.
        /// </summary>
        public Uri DownTriangle_black
        {
            get { return new Uri(string.Format(_pathFormat, "DownTriangle_black.png"), UriKind.Absolute); }
        }
        public Uri UpBulletTriangleGray
        {
            get { return new Uri(string.Format(_pathFormat, "UpBulletTriangleGray.png"), UriKind.Absolute); }
        }
        public Uri UpBulletTriangleWhite
        {
            get { return new Uri(string.Format(_pathFormat, "UpBulletTriangleWhite.png"), UriKind.Absolute); }
        }
        public Uri UpBulletTriangleToolbox
        {
            get { return new Uri(string.Format(_pathFormat, "UpBulletTriangleToolbox.png"), UriKind.Absolute); }
        }
        public Uri AutoScaling
        {
            get { return new Uri(string.Format(_pathFormat, "AutoScaling.png"), UriKind.Absolute); }
        }
        public Uri Setting
        {
            get { return new Uri(string.Format(_pathFormat, "Setting.png"), UriKind.Absolute); }
        }
        public Uri Toolbar1DCode
        {
            get { return new Uri(string.Format(_pathFormat, "Toolbar1DCode.png"), UriKind.Absolute); }
        }
        public Uri Toolbar2DCode
        {
            get { return new Uri(string.Format(_pathFormat, "Toolbar2DCode.png"), UriKind.Absolute); }
        }
        public Uri ToolbarBorder
        {
            get { return new Uri(string.Format(_pathFormat, "ToolbarBorder.png"), UriKind.Absolute); }
        }
        public Uri ToolbarCounter
        {
            get { return new Uri(string.Format(_pathFormat, "ToolbarCounter.png"), UriKind.Absolute); }
        }
        public Uri ToolbarImg
        {
            get { return new Uri(string.Format(_pathFormat, "ToolbarImg.png"), UriKind.Absolute); }
        }
        public Uri ToolbarTable
        {
            get { return new Uri(string.Format(_pathFormat, "ToolbarTable.png"), UriKind.Absolute); }
        }
        public Uri ToolbarLine
        {
            get { return new Uri(string.Format(_pathFormat, "ToolbarLine.png"), UriKind.Absolute); }
        }
        public Uri ToolbarShape
        {
            get { return new Uri(string.Format(_pathFormat, "ToolbarShape.png"), UriKind.Absolute); }
        }
        public Uri ToolbarText
        {
            get { return new Uri(string.Format(_pathFormat, "ToolbarText.png"), UriKind.Absolute); }
        }
        public Uri ToolbarTime
        {
            get { return new Uri(string.Format(_pathFormat, "ToolbarTime.png"), UriKind.Absolute); }
        }
        public Uri ToolbarIcon
        {
            get { return new Uri(string.Format(_pathFormat, "ToolbarIcon.png"), UriKind.Absolute); }
        }
        public Uri Bold
        {
            get { return new Uri(string.Format(_pathFormat, "Bold.png"), UriKind.Absolute); }
        }
        public Uri Italic
        {
            get { return new Uri(string.Format(_pathFormat, "Italic.png"), UriKind.Absolute); }
        }
        public Uri TextBottom
        {
            get { return new Uri(string.Format(_pathFormat, "TextBottom.png"), UriKind.Absolute); }
        }
        public Uri TextCenterAlign
        {
            get { return new Uri(string.Format(_pathFormat, "TextCenterAlign.png"), UriKind.Absolute); }
        }
        public Uri TextCenterVertically
        {
            get { return new Uri(string.Format(_pathFormat, "TextCenterVertically.png"), UriKind.Absolute); }
        }
        public Uri TextColor
        {
            get { return new Uri(string.Format(_pathFormat, "TextColor.png"), UriKind.Absolute); }
        }
        public Uri TextFill
        {
            get { return new Uri(string.Format(_pathFormat, "TextFill.png"), UriKind.Absolute); }
        }
        public Uri Texthorizontally
        {
            get { return new Uri(string.Format(_pathFormat, "Texthorizontally.png"), UriKind.Absolute); }
        }
        /// <summary>
        /// The four TextLayout properties follow the pattern TextLayout{angle}.png for 0, 90, 180
        /// and 270. A new angle needs both a new image file and a new property, because nothing
        /// here builds the name from a number.
        /// </summary>
        public Uri TextLayout0
        {
            get { return new Uri(string.Format(_pathFormat, "TextLayout0.png"), UriKind.Absolute); }
        }
        public Uri TextLayout90
        {
            get { return new Uri(string.Format(_pathFormat, "TextLayout90.png"), UriKind.Absolute); }
        }
        public Uri TextLayout180
        {
            get { return new Uri(string.Format(_pathFormat, "TextLayout180.png"), UriKind.Absolute); }
        }
        public Uri TextLayout270
        {
            get { return new Uri(string.Format(_pathFormat, "TextLayout270.png"), UriKind.Absolute); }
        }
        public Uri TextLeftAlign
        {
            get { return new Uri(string.Format(_pathFormat, "TextLeftAlign.png"), UriKind.Absolute); }
        }
        public Uri TextRightAlign
        {
            get { return new Uri(string.Format(_pathFormat, "TextRightAlign.png"), UriKind.Absolute); }
        }
        public Uri TextTop
        {
            get { return new Uri(string.Format(_pathFormat, "TextTop.png"), UriKind.Absolute); }
        }
        public Uri TextVertical
        {
            get { return new Uri(string.Format(_pathFormat, "TextVertical.png"), UriKind.Absolute); }
        }
        public Uri Underscore
        {
            get { return new Uri(string.Format(_pathFormat, "Underscore.png"), UriKind.Absolute); }
        }
        /// <summary>
        /// The file name uses a hyphen, unlike the other names. Literal characters such as this
        /// hyphen pass through string.Format unchanged, because only the {0} placeholder is
        /// replaced.
        /// </summary>
        public Uri TransparentPattern
        {
            get { return new Uri(string.Format(_pathFormat, "transparent-pattern.png"), UriKind.Absolute); }
        }
        public Uri Border
        {
            get { return new Uri(string.Format(_pathFormat, "Border.png"), UriKind.Absolute); }
        }
        public Uri CheckBox
        {
            get { return new Uri(string.Format(_pathFormat, "CheckBox.png"), UriKind.Absolute); }
        }
        public Uri Warning
        {
            get { return new Uri(string.Format(_pathFormat, "warning.png"), UriKind.Absolute); }
        }
        public Uri WarningYellow
        {
            get { return new Uri(string.Format(_pathFormat, "warningYellow.png"), UriKind.Absolute); }
        }
        /// <summary>
        /// The "40" is part of the file name. It is a separate asset from WarningYellow, not a
        /// scale applied to it.
        /// </summary>
        public Uri WarningYellow40
        {
            get { return new Uri(string.Format(_pathFormat, "warningYellow40.png"), UriKind.Absolute); }
        }
        public Uri Rectangle
        {
            get { return new Uri(string.Format(_pathFormat, "Rectangle.png"), UriKind.Absolute); }
        }
        public Uri Oval
        {
            get { return new Uri(string.Format(_pathFormat, "Oval.png"), UriKind.Absolute); }
        }
        public Uri Circle
        {
            get { return new Uri(string.Format(_pathFormat, "Circle.png"), UriKind.Absolute); }
        }
        public Uri CornerRadius
        {
            get { return new Uri(string.Format(_pathFormat, "CornerRadius.png"), UriKind.Absolute); }
        }
        public Uri RadioCheck
        {
            get { return new Uri(string.Format(_pathFormat, "RadioCheck.png"), UriKind.Absolute); }
        }
        /// <summary>
        /// These are the horizontal and vertical checked and unchecked pairs. Each of the four
        /// states maps to its own file, so a caller picks one of the four.
        /// </summary>
        public Uri Label_Hor_Check
        {
            get { return new Uri(string.Format(_pathFormat, "Label_Hor_Check.png"), UriKind.Absolute); }
        }
        public Uri Label_Hor_UnCheck
        {
            get { return new Uri(string.Format(_pathFormat, "Label_Hor_UnCheck.png"), UriKind.Absolute); }
        }
        public Uri Label_Ver_Check
        {
            get { return new Uri(string.Format(_pathFormat, "Label_Ver_Check.png"), UriKind.Absolute); }
        }
        public Uri Label_Ver_UnCheck
        {
            get { return new Uri(string.Format(_pathFormat, "Label_Ver_UnCheck.png"), UriKind.Absolute); }
        }
        public Uri Add
        {
            get { return new Uri(string.Format(_pathFormat, "add.png"), UriKind.Absolute); }
        }
        public Uri Subtract
        {
            get { return new Uri(string.Format(_pathFormat, "subtract.png"), UriKind.Absolute); }
        }
        public Uri Question
        {
            get { return new Uri(string.Format(_pathFormat, "question.png"), UriKind.Absolute); }
        }
        public Uri Star
        {
            get { return new Uri(string.Format(_pathFormat, "star.png"), UriKind.Absolute); }
        }
        public Uri StarActive
        {
            get { return new Uri(string.Format(_pathFormat, "starActive.png"), UriKind.Absolute); }
        }
        public Uri Lock
        {
            get { return new Uri(string.Format(_pathFormat, "lock.png"), UriKind.Absolute); }
        }
        public Uri Unlock
        {
            get { return new Uri(string.Format(_pathFormat, "unlock.png"), UriKind.Absolute); }
        }
        public Uri BarcodeErr
        {
            get { return new Uri(string.Format(_pathFormat, "barcodeErr.png"), UriKind.Absolute); }
        }
        public Uri QRcodeErr
        {
            get { return new Uri(string.Format(_pathFormat, "qrcodeErr.png"), UriKind.Absolute); }
        }
        public Uri DistributeHorizontal
        {
            get { return new Uri(string.Format(_pathFormat, "DistributeHorizontal.png"), UriKind.Absolute); }
        }
        public Uri DistributeVertical
        {
            get { return new Uri(string.Format(_pathFormat, "DistributeVertical.png"), UriKind.Absolute); }
        }
        public Uri Extract
        {
            get { return new Uri(string.Format(_pathFormat, "extract.png"), UriKind.Absolute); }
        }
        public Uri Extract_sel
        {
            get { return new Uri(string.Format(_pathFormat, "extract_sel.png"), UriKind.Absolute); }
        }
        public Uri Split
        {
            get { return new Uri(string.Format(_pathFormat, "split.png"), UriKind.Absolute); }
        }
        public Uri Split_sel
        {
            get { return new Uri(string.Format(_pathFormat, "split_sel.png"), UriKind.Absolute); }
        }
        public Uri EditableBlue
        {
            get { return new Uri(string.Format(_pathFormat, "EditableBlue.png"), UriKind.Absolute); }
        }
        public Uri EditableYellow
        {
            get { return new Uri(string.Format(_pathFormat, "EditableYellow.png"), UriKind.Absolute); }
        }
        public Uri LogoWithoutText
        {
            get { return new Uri(string.Format(_pathFormat, "LogoWithoutText.png"), UriKind.Absolute); }
        }
        public Uri UploadImage
        {
            get { return new Uri(string.Format(_pathFormat, "UploadImage.png"), UriKind.Absolute); }
        }
        public Uri NoTemplates
        {
            get { return new Uri(string.Format(_pathFormat, "NoTemplates.png"), UriKind.Absolute); }
        }
        public Uri ExcelIcon
        {
            get { return new Uri(string.Format(_pathFormat, "ExcelIcon.png"), UriKind.Absolute); }
        }
        public Uri TxtIcon
        {
            get { return new Uri(string.Format(_pathFormat, "TxtIcon.png"), UriKind.Absolute); }
        }
        public Uri DataSelector
        {
            get { return new Uri(string.Format(_pathFormat, "DataSelector.png"), UriKind.Absolute); }
        }
        public Uri Video
        {
            get { return new Uri(string.Format(_pathFormat, "Video.png"), UriKind.Absolute); }
        }
        public Uri VideoPause
        {
            get { return new Uri(string.Format(_pathFormat, "VideoPause.png"), UriKind.Absolute); }
        }
        public Uri VideoPlay
        {
            get { return new Uri(string.Format(_pathFormat, "VideoPlay.png"), UriKind.Absolute); }
        }
        public Uri RestoreScreen
        {
            get { return new Uri(string.Format(_pathFormat, "RestoreScreen.png"), UriKind.Absolute); }
        }
        public Uri Playback
        {
            get { return new Uri(string.Format(_pathFormat, "Playback.png"), UriKind.Absolute); }
        }
        public Uri FullScreen
        {
            get { return new Uri(string.Format(_pathFormat, "FullScreen.png"), UriKind.Absolute); }
        }
        /// <summary>
        /// The rotation icons come as plain and "_active" pairs for 0, 90, 180 and 270. Code that
        /// picks a rotation icon must choose between the two files itself, because this class only
        /// provides the addresses.
        /// </summary>
        public Uri Rotation0
        {
            get { return new Uri(string.Format(_pathFormat, "Rotation0.png"), UriKind.Absolute); }
        }
        public Uri Rotation0_active
        {
            get { return new Uri(string.Format(_pathFormat, "Rotation0_active.png"), UriKind.Absolute); }
        }
        public Uri Rotation180
        {
            get { return new Uri(string.Format(_pathFormat, "Rotation180.png"), UriKind.Absolute); }
        }
        public Uri Rotation270
        {
            get { return new Uri(string.Format(_pathFormat, "Rotation270.png"), UriKind.Absolute); }
        }
        public Uri Rotation90
        {
            get { return new Uri(string.Format(_pathFormat, "Rotation90.png"), UriKind.Absolute); }
        }
        public Uri Rotation90_active
        {
            get { return new Uri(string.Format(_pathFormat, "Rotation90_active.png"), UriKind.Absolute); }
        }
        public Uri Rotation180_active
        {
            get { return new Uri(string.Format(_pathFormat, "Rotation180_active.png"), UriKind.Absolute); }
        }
        public Uri Rotation270_active
        {
            get { return new Uri(string.Format(_pathFormat, "Rotation270_active.png"), UriKind.Absolute); }
        }
        public Uri UpBtnWhite
        {
            get { return new Uri(string.Format(_pathFormat, "UpBtnWhite.png"), UriKind.Absolute); }
        }
        public Uri DownBtnWhite
        {
            get { return new Uri(string.Format(_pathFormat, "DownBtnWhite.png"), UriKind.Absolute); }
        }
        public Uri Error
        {
            get { return new Uri(string.Format(_pathFormat, "Error.png"), UriKind.Absolute); }
        }
        public Uri WordSpacing
        {
            get { return new Uri(string.Format(_pathFormat, "WordSpacing.png"), UriKind.Absolute); }
        }
        public Uri LineSpacing
        {
            get { return new Uri(string.Format(_pathFormat, "LineSpacing.png"), UriKind.Absolute); }
        }
        public Uri TextScaleX
        {
            get { return new Uri(string.Format(_pathFormat, "TextScaleX.png"), UriKind.Absolute); }
        }
        public Uri TextScaleY
        {
            get { return new Uri(string.Format(_pathFormat, "TextScaleY.png"), UriKind.Absolute); }
        }
        public Uri Search
        {
            get { return new Uri(string.Format(_pathFormat, "Search.png"), UriKind.Absolute); }
        }
        public Uri Rotate360
        {
            get { return new Uri(string.Format(_pathFormat, "Rotate360.png"), UriKind.Absolute); }
        }
        public Uri ToolbarAddress
        {
            get { return new Uri(string.Format(_pathFormat, "ToolbarAddress.png"), UriKind.Absolute); }
        }
        public Uri MicrosoftOutlook
        {
            get { return new Uri(string.Format(_pathFormat, "MicrosoftOutlook.png"), UriKind.Absolute); }
        }
        public Uri Google
        {
            get { return new Uri(string.Format(_pathFormat, "Google.png"), UriKind.Absolute); }
        }
        public Uri X
        {
            get { return new Uri(string.Format(_pathFormat, "X.png"), UriKind.Absolute); }
        }
        public Uri Tick
        {
            get { return new Uri(string.Format(_pathFormat, "Tick.png"), UriKind.Absolute); }
        }
        public Uri Delete
        {
            get { return new Uri(string.Format(_pathFormat, "Delete.png"), UriKind.Absolute); }
        }
        public Uri Modify
        {
            get { return new Uri(string.Format(_pathFormat, "Modify.png"), UriKind.Absolute); }
        }
        public Uri FileIcon
        {
            get { return new Uri(string.Format(_pathFormat, "FileIcon.png"), UriKind.Absolute); }
        }
        public Uri Home
        {
            get { return new Uri(string.Format(_pathFormat, "Home.png"), UriKind.Absolute); }
        }
        public Uri OutputDirection
        {
            get { return new Uri(string.Format(_pathFormat, "OutputDirection.png"), UriKind.Absolute); }
        }
        public Uri ScrollL
        {
            get { return new Uri(string.Format(_pathFormat, "ScrollL.png"), UriKind.Absolute); }
        }
        public Uri ScrollR
        {
            get { return new Uri(string.Format(_pathFormat, "ScrollR.png"), UriKind.Absolute); }
        }
        public Uri ReLoad
        {
            get { return new Uri(string.Format(_pathFormat, "ReLoad.png"), UriKind.Absolute); }
        }
        public Uri Slash
        {
            get { return new Uri(string.Format(_pathFormat, "slash.png"), UriKind.Absolute); }
        }
        public Uri ReverseBlackWhite
        {
            get { return new Uri(string.Format(_pathFormat, "reverseblackwhite.png"), UriKind.Absolute); }
        }
        public Uri ReverseBlackWhiteText
        {
            get { return new Uri(string.Format(_pathFormat, "ReverseBlackWhiteText.png"), UriKind.Absolute); }
        }
        /// <summary>
        /// The mirror icons also come in normal and Active pairs, one pair for top-bottom and one
        /// for left-right. As with rotation, the active variant is its own file.
        /// </summary>
        public Uri TBmirror
        {
            get { return new Uri(string.Format(_pathFormat, "TBmirror.png"), UriKind.Absolute); }
        }
        public Uri TBmirrorActive
        {
            get { return new Uri(string.Format(_pathFormat, "TBmirrorActive.png"), UriKind.Absolute); }
        }
        public Uri LRmirror
        {
            get { return new Uri(string.Format(_pathFormat, "LRmirror.png"), UriKind.Absolute); }
        }
        public Uri LRmirrorActive
        {
            get { return new Uri(string.Format(_pathFormat, "LRmirrorActive.png"), UriKind.Absolute); }
        }
        public Uri Bluetooth
        {
            get { return new Uri(string.Format(_pathFormat, "Bluetooth.png"), UriKind.Absolute); }
        }
        public Uri BluetoothPrinter
        {
            get { return new Uri(string.Format(_pathFormat, "BluetoothPrinter.png"), UriKind.Absolute); }
        }
        public Uri Swap
        {
            get { return new Uri(string.Format(_pathFormat, "swap.png"), UriKind.Absolute); }
        }
        public Uri AddGray
        {
            get { return new Uri(string.Format(_pathFormat, "AddGray.png"), UriKind.Absolute); }
        }
        public Uri Success
        {
            get { return new Uri(string.Format(_pathFormat, "success.png"), UriKind.Absolute); }
        }
        public Uri WarningRed
        {
            get { return new Uri(string.Format(_pathFormat, "WarningRed.png"), UriKind.Absolute); }
        }

        /// <summary>
        /// The connection-status images come as connect and disconnect pairs for USB, WiFi and Bt.
        /// Code that shows a connection status picks one of each pair. A missing pair member shows
        /// up only when its URI is loaded.
        /// </summary>
        public Uri NetworkDeviceList
        {
            get { return new Uri(string.Format(_pathFormat, "NetworkDeviceList.png"), UriKind.Absolute); }
        }

        /// <summary>
        /// A mistyped file name does not fail here. The Uri is built as usual, and the error
        /// appears only when an image source tries to load the resource.
        /// </summary>
        public Uri USBConnect
        {
            get { return new Uri(string.Format(_pathFormat, "USBConnect.png"), UriKind.Absolute); }
        }

        public Uri WiFiConnect
        {
            get { return new Uri(string.Format(_pathFormat, "WiFiConnect.png"), UriKind.Absolute); }
        }

        public Uri WiFiDisConnect
        {
            get { return new Uri(string.Format(_pathFormat, "WiFiDisConnect.png"), UriKind.Absolute); }
        }

        public Uri BtDisConnect
        {
            get { return new Uri(string.Format(_pathFormat, "BtDisConnect.png"), UriKind.Absolute); }
        }

        public Uri USBDisConnect
        {
            get { return new Uri(string.Format(_pathFormat, "USBDisConnect.png"), UriKind.Absolute); }
        }

        public Uri FileWhite
        {
            get { return new Uri(string.Format(_pathFormat, "FileWhite.png"), UriKind.Absolute); }
        }

        public Uri TemplateBlue
        {
            get { return new Uri(string.Format(_pathFormat, "TemplateBlue.png"), UriKind.Absolute); }
        }
        public Uri OpenBlue
        {
            get { return new Uri(string.Format(_pathFormat, "OpenBlue.png"), UriKind.Absolute); }
        }

        public Uri Create
        {
            get { return new Uri(string.Format(_pathFormat, "Create.png"), UriKind.Absolute); }
        }

        public Uri AddBlue
        {
            get { return new Uri(string.Format(_pathFormat, "AddBlue.png"), UriKind.Absolute); }
        }

        public Uri More
        {
            get { return new Uri(string.Format(_pathFormat, "More.png"), UriKind.Absolute); }
        }
        /// <summary>
        /// This is the small version of RightArrowWhite and has its own file. The two properties
        /// are not resized from one source.
        /// </summary>
        public Uri RightArrowWhiteSmall
        {
            get { return new Uri(string.Format(_pathFormat, "RightArrowWhiteSmall.png"), UriKind.Absolute); }
        }


        public Uri Refresh
        {
            get { return new Uri(string.Format(_pathFormat, "Refresh.png"), UriKind.Absolute); }
        }

        public Uri OpenWhite
        {
            get { return new Uri(string.Format(_pathFormat, "OpenWhite.png"), UriKind.Absolute); }
        }

        public Uri TemplateWhite
        {
            get { return new Uri(string.Format(_pathFormat, "TemplateWhite.png"), UriKind.Absolute); }
        }

        public Uri Clean
        {
            get { return new Uri(string.Format(_pathFormat, "Clean.png"), UriKind.Absolute); }
        }

        /// <summary>
        /// The property name matches the file name exactly. Changing either one breaks the link
        /// between them.
        /// </summary>
        public Uri Labelife
        {
            get { return new Uri(string.Format(_pathFormat, "Labelife.png"), UriKind.Absolute); }
        }

        public Uri EmptyLabel
        {
            get { return new Uri(string.Format(_pathFormat, "EmptyLabel.png"), UriKind.Absolute); }
        }

        public Uri Overview
        {
            get { return new Uri(string.Format(_pathFormat, "Overview.png"), UriKind.Absolute); }
        }
    }
}
