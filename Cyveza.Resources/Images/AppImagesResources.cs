/*
 * Maps named images and cursors of the application to absolute WPF pack URIs inside the
 * Cyveza.Resources assembly. Every property fills the file name it holds, sometimes with a
 * subfolder, into one shared format string, so each address is that format plus a relative path
 * under Images/App. The properties hold no state of their own and need no call order: each read
 * builds a new string and a new Uri, so two reads of the same property give equal but separate
 * objects. Building the Uri does not check that the file exists, so a wrong name only shows up
 * when something loads from the address.
 */
using System;

namespace Cyveza.Resources.Images
{
    /// <summary>
    /// 软件Images资源路径
    /// </summary>
    public class AppImagesResources
    {
        private string _pathFormat = "pack://application:,,,/Cyveza.Resources;component/Images/App/{0}";

        #region 系统
        /// <summary>
        /// 关于
        /// </summary>
        public Uri About => new Uri(string.Format(_pathFormat, "About.png"), UriKind.Absolute);
        /// <summary>
        /// Logo
        /// </summary>
        public Uri Logo => new Uri(string.Format(_pathFormat, "Logo.png"), UriKind.Absolute);
        /// <summary>
        /// Logo光影
        /// </summary>
        public Uri LogoRight => new Uri(string.Format(_pathFormat, "LogoRight.png"), UriKind.Absolute);
        /// <summary>
        /// 最大化
        /// </summary>
        public Uri Maximize => new Uri(string.Format(_pathFormat, "maximize.png"), UriKind.Absolute);
        /// <summary>
        /// 最小化
        /// </summary>
        public Uri Minimize => new Uri(string.Format(_pathFormat, "Minimize.png"), UriKind.Absolute);
        /// <summary>
        /// 恢复
        /// </summary>
        public Uri Restore => new Uri(string.Format(_pathFormat, "Restore.png"), UriKind.Absolute);
        /// <summary>
        /// 关闭白色
        /// </summary>
        public Uri Close => new Uri(string.Format(_pathFormat, "close.png"), UriKind.Absolute);
        /// <summary>
        /// 关闭黑色
        /// </summary>
        public Uri CloseBlack => new Uri(string.Format(_pathFormat, "CloseBlack.png"), UriKind.Absolute);
        /// <summary>
        /// 选中(蓝色)
        /// </summary>
        public Uri Check_Blue => new Uri(string.Format(_pathFormat, "check_blue.png"), UriKind.Absolute);
        /// <summary>
        /// 选中(白色)
        /// </summary>
        public Uri Check_White => new Uri(string.Format(_pathFormat, "Check_White.png"), UriKind.Absolute);
        /// <summary>
        /// 右箭头(白色)
        /// </summary>
        public Uri Right => new Uri(string.Format(_pathFormat, "Right.png"), UriKind.Absolute);
        /// <summary>
        /// 上一步
        /// </summary>
        public Uri Prev => new Uri(string.Format(_pathFormat, "Prev.png"), UriKind.Absolute);
        /// <summary>
        /// 下一步
        /// </summary>
        public Uri Next => new Uri(string.Format(_pathFormat, "Next.png"), UriKind.Absolute);
        #endregion

        #region 菜单
        /// <summary>
        /// 新建
        /// </summary>
        public Uri New => new Uri(string.Format(_pathFormat, "New.png"), UriKind.Absolute);
        /// <summary>
        /// 打开
        /// </summary>
        public Uri Open => new Uri(string.Format(_pathFormat, "Open.png"), UriKind.Absolute);
        /// <summary>
        /// 保存
        /// </summary>
        public Uri Save => new Uri(string.Format(_pathFormat, "Save.png"), UriKind.Absolute);
        /// <summary>
        /// 向下三角(白色)
        /// </summary>
        public Uri DownArrowWhite => new Uri(string.Format(_pathFormat, "DownArrowWhite.png"), UriKind.Absolute);
        /// <summary>
        /// 向上三角(白色)
        /// </summary>
        public Uri UpArrowWhite => new Uri(string.Format(_pathFormat, "UpArrowWhite.png"), UriKind.Absolute);
        /// <summary>
        /// 向右三角(白色)
        /// </summary>
        public Uri RightArrowWhite => new Uri(string.Format(_pathFormat, "RightArrowWhite.png"), UriKind.Absolute);
        /// <summary>
        /// 向右三角(灰暗)
        /// </summary>
        public Uri RightArrowGray => new Uri(string.Format(_pathFormat, "RightArrowGray.png"), UriKind.Absolute);
        /// <summary>
        /// 向左三角(白色)
        /// </summary>
        public Uri LeftArrowWhite => new Uri(string.Format(_pathFormat, "LeftArrowWhite.png"), UriKind.Absolute);
        /// <summary>
        /// 向左三角白色(灰暗)
        /// </summary>
        public Uri LeftArrowGray => new Uri(string.Format(_pathFormat, "LeftArrowGray.png"), UriKind.Absolute);
        /// <summary>
        /// 撤销(灰色)
        /// </summary>
        public Uri UndoDisabled => new Uri(string.Format(_pathFormat, "UndoDisabled.png"), UriKind.Absolute);
        /// <summary>
        /// 撤销
        /// </summary>
        public Uri Undo => new Uri(string.Format(_pathFormat, "Undo.png"), UriKind.Absolute);
        /// <summary>
        /// 恢复
        /// </summary>
        public Uri Redo => new Uri(string.Format(_pathFormat, "Redo.png"), UriKind.Absolute);
        /// <summary>
        /// AlignLabel
        /// </summary>
        public Uri Alignlabels => new Uri(string.Format(_pathFormat, "Alignlabels.png"), UriKind.Absolute);
        /// <summary>
        /// AlignObj
        /// </summary>
        public Uri AlignObj => new Uri(string.Format(_pathFormat, "AlignObj.png"), UriKind.Absolute);
        /// <summary>
        /// Arranged
        /// </summary>
        public Uri Arranged => new Uri(string.Format(_pathFormat, "Arranged.png"), UriKind.Absolute);
        /// <summary>
        /// ImportData
        /// </summary>
        public Uri ImportData => new Uri(string.Format(_pathFormat, "ImportData.png"), UriKind.Absolute);
        /// <summary>
        /// ViewData
        /// </summary>
        public Uri ViewData => new Uri(string.Format(_pathFormat, "ViewData.png"), UriKind.Absolute);
        #endregion

        #region 底部栏功能
        /// <summary>
        /// 底部对齐
        /// </summary>
        public Uri Bottom => new Uri(string.Format(_pathFormat, "Bottom.png"), UriKind.Absolute);
        /// <summary>
        /// 中心对齐
        /// </summary>
        public Uri CenterAlign => new Uri(string.Format(_pathFormat, "CenterAlign.png"), UriKind.Absolute);
        /// <summary>
        /// 垂直居中对齐
        /// </summary>
        public Uri CenterVertically => new Uri(string.Format(_pathFormat, "CenterVertically.png"), UriKind.Absolute);
        /// <summary>
        /// 左对齐
        /// </summary>
        public Uri LeftAlign => new Uri(string.Format(_pathFormat, "LeftAlign.png"), UriKind.Absolute);
        /// <summary>
        /// 右对齐
        /// </summary>
        public Uri RightAlign => new Uri(string.Format(_pathFormat, "RightAlign.png"), UriKind.Absolute);
        /// <summary>
        /// 顶部对齐
        /// </summary>
        public Uri Top => new Uri(string.Format(_pathFormat, "Top.png"), UriKind.Absolute);
        /// <summary>
        /// 向上三角
        /// </summary>
        public Uri UpTriangle => new Uri(string.Format(_pathFormat, "UpTriangle.png"), UriKind.Absolute);
        /// <summary>
        /// 向下三角
        /// </summary>
        public Uri DownTriangle => new Uri(string.Format(_pathFormat, "DownTriangle.png"), UriKind.Absolute);
        /// <summary>
        /// 向下三角(黑色)
        /// </summary>
        public Uri DownTriangle_black => new Uri(string.Format(_pathFormat, "DownTriangle_black.png"), UriKind.Absolute);
        /// <summary>
        /// 小向上三角(灰色)
        /// </summary>
        public Uri UpBulletTriangleGray => new Uri(string.Format(_pathFormat, "UpBulletTriangleGray.png"), UriKind.Absolute);
        /// <summary>
        /// 小向上三角(白色)
        /// </summary>
        public Uri UpBulletTriangleWhite => new Uri(string.Format(_pathFormat, "UpBulletTriangleWhite.png"), UriKind.Absolute);
        /// <summary>
        /// 小向下三角(白色)
        /// </summary>
        public Uri DownBulletTriangleWhite => new Uri(string.Format(_pathFormat, "DownBulletTriangleWhite.png"), UriKind.Absolute);
        /// <summary>
        /// 小向上三角(白色)——左边工具栏
        /// </summary>
        public Uri UpBulletTriangleToolbox => new Uri(string.Format(_pathFormat, "UpBulletTriangleToolbox.png"), UriKind.Absolute);

        #endregion

        #region 左边工具栏
        /// <summary>
        /// 自动缩放按钮
        /// </summary>
        public Uri AutoScaling => new Uri(string.Format(_pathFormat, "AutoScaling.png"), UriKind.Absolute);
        /// <summary>
        /// 设置
        /// </summary>
        public Uri Setting => new Uri(string.Format(_pathFormat, "Setting.png"), UriKind.Absolute);
        /// <summary>
        /// 1维码
        /// </summary>
        public Uri Toolbar1DCode => new Uri(string.Format(_pathFormat, "Toolbar1DCode.png"), UriKind.Absolute);
        /// <summary>
        /// 2维码
        /// </summary>
        public Uri Toolbar2DCode => new Uri(string.Format(_pathFormat, "Toolbar2DCode.png"), UriKind.Absolute);
        /// <summary>
        /// 边框
        /// </summary>
        public Uri ToolbarBorder => new Uri(string.Format(_pathFormat, "ToolbarBorder.png"), UriKind.Absolute);
        /// <summary>
        /// 计数器
        /// </summary>
        public Uri ToolbarCounter => new Uri(string.Format(_pathFormat, "ToolbarCounter.png"), UriKind.Absolute);
        /// <summary>
        /// 图形
        /// </summary>
        public Uri ToolbarImg => new Uri(string.Format(_pathFormat, "ToolbarImg.png"), UriKind.Absolute);
        /// <summary>
        /// 表格
        /// </summary>
        public Uri ToolbarTable => new Uri(string.Format(_pathFormat, "ToolbarTable.png"), UriKind.Absolute);
        /// <summary>
        /// 线条
        /// </summary>
        public Uri ToolbarLine => new Uri(string.Format(_pathFormat, "ToolbarLine.png"), UriKind.Absolute);
        /// <summary>
        /// 形状
        /// </summary>
        public Uri ToolbarShape => new Uri(string.Format(_pathFormat, "ToolbarShape.png"), UriKind.Absolute);
        /// <summary>
        /// 文本
        /// </summary>
        public Uri ToolbarText => new Uri(string.Format(_pathFormat, "ToolbarText.png"), UriKind.Absolute);
        /// <summary>
        /// 时间
        /// </summary>
        public Uri ToolbarTime => new Uri(string.Format(_pathFormat, "ToolbarTime.png"), UriKind.Absolute);
        /// <summary>
        /// 图标
        /// </summary>
        public Uri ToolbarIcon => new Uri(string.Format(_pathFormat, "ToolbarIcon.png"), UriKind.Absolute);
        #endregion

        #region 右边菜单
        /// <summary>
        /// 粗体
        /// </summary>
        public Uri Bold => new Uri(string.Format(_pathFormat, "Bold.png"), UriKind.Absolute);
        /// <summary>
        /// 斜体
        /// </summary>
        public Uri Italic => new Uri(string.Format(_pathFormat, "Italic.png"), UriKind.Absolute);
        /// <summary>
        /// 垂直底部
        /// </summary>
        public Uri TextBottom => new Uri(string.Format(_pathFormat, "TextBottom.png"), UriKind.Absolute);
        /// <summary>
        /// 水平对齐中心
        /// </summary>
        public Uri TextCenterAlign => new Uri(string.Format(_pathFormat, "TextCenterAlign.png"), UriKind.Absolute);
        /// <summary>
        /// 垂直对齐中间
        /// </summary>
        public Uri TextCenterVertically => new Uri(string.Format(_pathFormat, "TextCenterVertically.png"), UriKind.Absolute);
        /// <summary>
        /// 字颜色
        /// </summary>
        public Uri TextColor => new Uri(string.Format(_pathFormat, "TextColor.png"), UriKind.Absolute);
        /// <summary>
        /// 字背景
        /// </summary>
        public Uri TextFill => new Uri(string.Format(_pathFormat, "TextFill.png"), UriKind.Absolute);
        /// <summary>
        /// 水平方向
        /// </summary>
        public Uri Texthorizontally => new Uri(string.Format(_pathFormat, "Texthorizontally.png"), UriKind.Absolute);
        /// <summary>
        /// 文字水平排列
        /// </summary>
        public Uri TextLayout0 => new Uri(string.Format(_pathFormat, "TextLayout0.png"), UriKind.Absolute);
        /// <summary>
        /// 文字旋转90度
        /// </summary>
        public Uri TextLayout90 => new Uri(string.Format(_pathFormat, "TextLayout90.png"), UriKind.Absolute);
        /// <summary>
        /// 文字旋转180度
        /// </summary>
        public Uri TextLayout180 => new Uri(string.Format(_pathFormat, "TextLayout180.png"), UriKind.Absolute);
        /// <summary>
        /// 文字旋转270度
        /// </summary>
        public Uri TextLayout270 => new Uri(string.Format(_pathFormat, "TextLayout270.png"), UriKind.Absolute);
        /// <summary>
        /// 左对齐
        /// </summary>
        public Uri TextLeftAlign => new Uri(string.Format(_pathFormat, "TextLeftAlign.png"), UriKind.Absolute);
        /// <summary>
        /// 右对齐
        /// </summary>
        public Uri TextRightAlign => new Uri(string.Format(_pathFormat, "TextRightAlign.png"), UriKind.Absolute);
        /// <summary>
        /// 垂直顶部
        /// </summary>
        public Uri TextTop => new Uri(string.Format(_pathFormat, "TextTop.png"), UriKind.Absolute);
        /// <summary>
        /// 选择竖排文字
        /// </summary>
        public Uri TextVertical => new Uri(string.Format(_pathFormat, "TextVertical.png"), UriKind.Absolute);
        /// <summary>
        /// 下划线
        /// </summary>
        public Uri Underscore => new Uri(string.Format(_pathFormat, "Underscore.png"), UriKind.Absolute);
        /// <summary>
        /// 透明图片
        /// </summary>
        public Uri TransparentPattern => new Uri(string.Format(_pathFormat, "transparent-pattern.png"), UriKind.Absolute);
        /// <summary>
        /// 边框
        /// </summary>
        public Uri Border => new Uri(string.Format(_pathFormat, "Border.png"), UriKind.Absolute);
        /// <summary>
        /// 确认对号
        /// </summary>
        public Uri CheckBox => new Uri(string.Format(_pathFormat, "CheckBox.png"), UriKind.Absolute);
        /// <summary>
        /// 感叹号警告
        /// </summary>
        public Uri Warning => new Uri(string.Format(_pathFormat, "warning.png"), UriKind.Absolute);
        /// <summary>
        /// 感叹号黄色警告
        /// </summary>
        public Uri WarningYellow => new Uri(string.Format(_pathFormat, "warningYellow.png"), UriKind.Absolute);
        /// <summary>
        /// 感叹号黄色警告
        /// </summary>
        public Uri WarningYellow40 => new Uri(string.Format(_pathFormat, "warningYellow40.png"), UriKind.Absolute);
        /// <summary>
        /// 矩形
        /// </summary>
        public Uri Rectangle => new Uri(string.Format(_pathFormat, "Rectangle.png"), UriKind.Absolute);
        /// <summary>
        /// 椭圆形
        /// </summary>
        public Uri Oval { get => new Uri(string.Format(_pathFormat, "Oval.png"), UriKind.Absolute); }
        /// <summary>
        /// 圆
        /// </summary>
        public Uri Circle => new Uri(string.Format(_pathFormat, "Circle.png"), UriKind.Absolute);
        /// <summary>
        /// 边角弧度
        /// </summary>
        public Uri CornerRadius => new Uri(string.Format(_pathFormat, "CornerRadius.png"), UriKind.Absolute);
        /// <summary>
        /// 单选选中
        /// </summary>
        public Uri RadioCheck => new Uri(string.Format(_pathFormat, "RadioCheck.png"), UriKind.Absolute);
        /// <summary>
        /// 等水平间距
        /// </summary>
        public Uri Label_Hor_Check => new Uri(string.Format(_pathFormat, "Label_Hor_Check.png"), UriKind.Absolute);
        /// <summary>
        /// 等水平间距
        /// </summary>
        public Uri Label_Hor_UnCheck => new Uri(string.Format(_pathFormat, "Label_Hor_UnCheck.png"), UriKind.Absolute);
        /// <summary>
        /// 等垂直间距
        /// </summary>
        public Uri Label_Ver_Check => new Uri(string.Format(_pathFormat, "Label_Ver_Check.png"), UriKind.Absolute);
        /// <summary>
        /// 等垂直间距
        /// </summary>
        public Uri Label_Ver_UnCheck => new Uri(string.Format(_pathFormat, "Label_Ver_UnCheck.png"), UriKind.Absolute);
        /// <summary>
        /// 加
        /// </summary>
        public Uri Add => new Uri(string.Format(_pathFormat, "add.png"), UriKind.Absolute);
        /// <summary>
        /// 减
        /// </summary>
        public Uri Subtract => new Uri(string.Format(_pathFormat, "subtract.png"), UriKind.Absolute);
        /// <summary>
        /// 问号
        /// </summary>
        public Uri Question => new Uri(string.Format(_pathFormat, "question.png"), UriKind.Absolute);
        /// <summary>
        /// 星星（未选中）
        /// </summary>
        public Uri Star => new Uri(string.Format(_pathFormat, "star.png"), UriKind.Absolute);
        /// <summary>
        /// 星星（选中）
        /// </summary>
        public Uri StarActive => new Uri(string.Format(_pathFormat, "starActive.png"), UriKind.Absolute);
        /// <summary>
        /// 锁定
        /// </summary>
        public Uri Lock => new Uri(string.Format(_pathFormat, "lock.png"), UriKind.Absolute);
        /// <summary>
        /// 解锁
        /// </summary>
        public Uri Unlock => new Uri(string.Format(_pathFormat, "unlock.png"), UriKind.Absolute);
        /// <summary>
        /// 条码出错
        /// </summary>
        public Uri BarcodeErr => new Uri(string.Format(_pathFormat, "barcodeErr.png"), UriKind.Absolute);
        /// <summary>
        /// 二维码出错
        /// </summary>
        public Uri QRcodeErr => new Uri(string.Format(_pathFormat, "qrcodeErr.png"), UriKind.Absolute);
        /// <summary>
        /// 水平均分
        /// </summary>
        public Uri DistributeHorizontal => new Uri(string.Format(_pathFormat, "DistributeHorizontal.png"), UriKind.Absolute);
        /// <summary>
        /// 垂直均分
        /// </summary>
        public Uri DistributeVertical => new Uri(string.Format(_pathFormat, "DistributeVertical.png"), UriKind.Absolute);
        /// <summary>
        /// 合并图形
        /// </summary>  
        public Uri Extract => new Uri(string.Format(_pathFormat, "extract.png"), UriKind.Absolute);
        /// <summary>
        /// 合并图形选中
        /// </summary>  
        public Uri Extract_sel => new Uri(string.Format(_pathFormat, "extract_sel.png"), UriKind.Absolute);
        /// <summary>
        /// 拆分
        /// </summary>
        public Uri Split => new Uri(string.Format(_pathFormat, "split.png"), UriKind.Absolute);
        /// <summary>
        /// 拆分
        /// </summary>
        public Uri Split_sel => new Uri(string.Format(_pathFormat, "split_sel.png"), UriKind.Absolute);
        /// <summary>
        /// 可编辑的时间、编号按钮（蓝色）
        /// </summary>
        public Uri EditableBlue => new Uri(string.Format(_pathFormat, "EditableBlue.png"), UriKind.Absolute);
        /// <summary>
        /// 可编辑的时间、编号按钮（黄色）
        /// </summary>
        public Uri EditableYellow => new Uri(string.Format(_pathFormat, "EditableYellow.png"), UriKind.Absolute);
        /// <summary>
        /// 首页的logo图片（无字）
        /// </summary>
        public Uri LogoWithoutText => new Uri(string.Format(_pathFormat, "LogoWithoutText.png"), UriKind.Absolute);
        /// <summary>
        /// 模板页空白区域“上传”按钮
        /// </summary>
        public Uri UploadImage => new Uri(string.Format(_pathFormat, "UploadImage.png"), UriKind.Absolute);

        /// <summary>
        /// Points to NoTemplates.png in the same Images/App folder. Like its neighbours, it builds
        /// a new Uri on each read rather than caching one, so binding to it repeatedly costs a
        /// string format and a parse each time.
        /// </summary>
        public Uri NoTemplates => new Uri(string.Format(_pathFormat, "NoTemplates.png"), UriKind.Absolute);

        /// <summary>
        /// Excel图标
        /// </summary>
        public Uri ExcelIcon => new Uri(string.Format(_pathFormat, "ExcelIcon.png"), UriKind.Absolute);

        /// <summary>
        /// Txt文件图标
        /// </summary>
        public Uri TxtIcon => new Uri(string.Format(_pathFormat, "TxtIcon.png"), UriKind.Absolute);

        /// <summary>
        /// 选择“数据筛选”按钮图标
        /// </summary>
        public Uri DataSelector => new Uri(string.Format(_pathFormat, "DataSelector.png"), UriKind.Absolute);

        /// <summary>
        /// 选择视频按钮图标（黑色白底）
        /// </summary>
        public Uri Video => new Uri(string.Format(_pathFormat, "Video.png"), UriKind.Absolute);

        /// <summary>
        /// 选择暂停按钮图标（黑色白底）
        /// </summary>
        public Uri VideoPause => new Uri(string.Format(_pathFormat, "VideoPause.png"), UriKind.Absolute);

        /// <summary>
        /// 选择播放按钮图标（黑色白底）
        /// </summary>
        public Uri VideoPlay => new Uri(string.Format(_pathFormat, "VideoPlay.png"), UriKind.Absolute);

        /// <summary>
        /// 预览图标
        /// </summary>
        public Uri RestoreScreen => new Uri(string.Format(_pathFormat, "RestoreScreen.png"), UriKind.Absolute);

        /// <summary>
        /// 回放按钮图标
        /// </summary>
        public Uri Playback => new Uri(string.Format(_pathFormat, "Playback.png"), UriKind.Absolute);

        /// <summary>
        /// 全屏按钮图标
        /// </summary>
        public Uri FullScreen => new Uri(string.Format(_pathFormat, "FullScreen.png"), UriKind.Absolute);

        /// <summary>
        /// 旋转0度方向箭头
        /// </summary>
        public Uri Rotation0 => new Uri(string.Format(_pathFormat, "Rotation0.png"), UriKind.Absolute);

        /// <summary>
        /// 激活旋转0度方向箭头
        /// </summary>
        public Uri Rotation0_active => new Uri(string.Format(_pathFormat, "Rotation0_active.png"), UriKind.Absolute);

        /// <summary>
        /// 旋转180度方向箭头
        /// </summary>
        public Uri Rotation180 => new Uri(string.Format(_pathFormat, "Rotation180.png"), UriKind.Absolute);

        /// <summary>
        /// 旋转270度方向箭头
        /// </summary>
        public Uri Rotation270 => new Uri(string.Format(_pathFormat, "Rotation270.png"), UriKind.Absolute);

        /// <summary>
        /// 旋转90度方向箭头
        /// </summary>
        public Uri Rotation90 => new Uri(string.Format(_pathFormat, "Rotation90.png"), UriKind.Absolute);

        /// <summary>
        /// 激活旋转90度方向箭头
        /// </summary>
        public Uri Rotation90_active => new Uri(string.Format(_pathFormat, "Rotation90_active.png"), UriKind.Absolute);


        /// <summary>
        /// 激活旋转180度方向箭头
        /// </summary>
        public Uri Rotation180_active => new Uri(string.Format(_pathFormat, "Rotation180_active.png"), UriKind.Absolute);

        /// <summary>
        /// 激活旋转270度方向箭头
        /// </summary>
        public Uri Rotation270_active => new Uri(string.Format(_pathFormat, "Rotation270_active.png"), UriKind.Absolute);

        /// <summary>
        /// 白色向上
        /// </summary>
        public Uri UpBtnWhite => new Uri(string.Format(_pathFormat, "UpBtnWhite.png"), UriKind.Absolute);

        /// <summary>
        /// 白色箭头向下
        /// </summary>
        public Uri DownBtnWhite => new Uri(string.Format(_pathFormat, "DownBtnWhite.png"), UriKind.Absolute);

        /// <summary>
        /// 白底黑色向上
        /// </summary>
        public Uri UpBtnBlack => new Uri(string.Format(_pathFormat, "UpBtnBlack.png"), UriKind.Absolute);

        /// <summary>
        /// 白黑底色箭头向下
        /// </summary>
        public Uri DownBtnBlack => new Uri(string.Format(_pathFormat, "DownBtnBlack.png"), UriKind.Absolute);

        /// <summary>
        /// 关闭白底黑叉
        /// </summary>
        public Uri Error => new Uri(string.Format(_pathFormat, "Error.png"), UriKind.Absolute);
        /// <summary>
        /// 字间距
        /// </summary>
        public Uri WordSpacing => new Uri(string.Format(_pathFormat, "WordSpacing.png"), UriKind.Absolute);
        /// <summary>
        /// 行间距
        /// </summary>
        public Uri LineSpacing => new Uri(string.Format(_pathFormat, "LineSpacing.png"), UriKind.Absolute);

        /// <summary>
        /// 字横向
        /// </summary>
        public Uri TextScaleX => new Uri(string.Format(_pathFormat, "TextScaleX.png"), UriKind.Absolute);
        /// <summary>
        /// 字纵向
        /// </summary>
        public Uri TextScaleY => new Uri(string.Format(_pathFormat, "TextScaleY.png"), UriKind.Absolute);
        /// <summary>
        /// 搜索按钮
        /// </summary>
        public Uri Search => new Uri(string.Format(_pathFormat, "Search.png"), UriKind.Absolute);
        /// <summary>
        /// 360度旋转按钮
        /// </summary>
        public Uri Rotate360 => new Uri(string.Format(_pathFormat, "Rotate360.png"), UriKind.Absolute);
        /// <summary>
        /// 地址簿
        /// </summary>
        public Uri ToolbarAddress => new Uri(string.Format(_pathFormat, "ToolbarAddress.png"), UriKind.Absolute);
        #endregion

        #region 通讯
        /// <summary>
        /// Microsoft ExChange Server图标
        /// </summary>
        public Uri MicrosoftOutlook => new Uri(string.Format(_pathFormat, "MicrosoftOutlook.png"), UriKind.Absolute);
        /// <summary>
        /// Google GMail
        /// </summary>
        public Uri Google => new Uri(string.Format(_pathFormat, "Google.png"), UriKind.Absolute);
        /// <summary>
        /// 叉
        /// </summary>
        public Uri X => new Uri(string.Format(_pathFormat, "X.png"), UriKind.Absolute);
        /// <summary>
        /// 对钩
        /// </summary>
        public Uri Tick => new Uri(string.Format(_pathFormat, "Tick.png"), UriKind.Absolute);
        /// <summary>
        /// 删除
        /// </summary>
        public Uri Delete => new Uri(string.Format(_pathFormat, "Delete.png"), UriKind.Absolute);
        /// <summary>
        /// 修改
        /// </summary>
        public Uri Modify => new Uri(string.Format(_pathFormat, "Modify.png"), UriKind.Absolute);
        /// <summary>
        /// 文件图标（通讯）
        /// </summary>
        public Uri FileIcon => new Uri(string.Format(_pathFormat, "FileIcon.png"), UriKind.Absolute);
        /// <summary>
        /// 首页按钮
        /// </summary>
        public Uri Home => new Uri(string.Format(_pathFormat, "Home.png"), UriKind.Absolute);
        /// <summary>
        /// 输出方向按钮
        /// </summary>
        public Uri OutputDirection => new Uri(string.Format(_pathFormat, "OutputDirection.png"), UriKind.Absolute);
        /// <summary>
        /// 向左滚动
        /// </summary>
        public Uri ScrollL => new Uri(string.Format(_pathFormat, "ScrollL.png"), UriKind.Absolute);
        /// <summary>
        /// 向右滚动
        /// </summary>
        public Uri ScrollR => new Uri(string.Format(_pathFormat, "ScrollR.png"), UriKind.Absolute);
        /// <summary>
        /// 重新加载
        /// </summary>
        public Uri ReLoad => new Uri(string.Format(_pathFormat, "ReLoad.png"), UriKind.Absolute);
        /// <summary>
        /// 斜线
        /// </summary>
        public Uri Slash => new Uri(string.Format(_pathFormat, "slash.png"), UriKind.Absolute);
        /// <summary>
        /// 底色黑色
        /// </summary>
        public Uri ReverseBlackWhite => new Uri(string.Format(_pathFormat, "reverseblackwhite.png"), UriKind.Absolute);
        /// <summary>
        /// 反白
        /// </summary>
        public Uri ReverseBlackWhiteText => new Uri(string.Format(_pathFormat, "ReverseBlackWhiteText.png"), UriKind.Absolute);
        /// <summary>
        /// 上下镜像
        /// </summary>
        public Uri TBmirror => new Uri(string.Format(_pathFormat, "TBmirror.png"), UriKind.Absolute);

        /// <summary>
        /// Points to TBmirrorActive.png, a separate file from the TBmirror image just above.
        /// Switching a control between the two means reading the other property, because the pair
        /// shares only the base path and not the file.
        /// </summary>
        public Uri TBmirrorActive => new Uri(string.Format(_pathFormat, "TBmirrorActive.png"), UriKind.Absolute);
        /// <summary>
        /// 左右镜像
        /// </summary>
        public Uri LRmirror => new Uri(string.Format(_pathFormat, "LRmirror.png"), UriKind.Absolute);

        /// <summary>
        /// Points to LRmirrorActive.png, which pairs with LRmirror just above in the same way as
        /// the top-to-bottom mirror pair. The two addresses differ only in the file name filled
        /// into the shared format.
        /// </summary>
        public Uri LRmirrorActive => new Uri(string.Format(_pathFormat, "LRmirrorActive.png"), UriKind.Absolute);
        /// <summary>
        /// 蓝牙
        /// </summary>
        public Uri Bluetooth => new Uri(string.Format(_pathFormat, "Bluetooth.png"), UriKind.Absolute);
        /// <summary>
        /// 蓝牙打印机
        /// </summary>
        public Uri BluetoothPrinter => new Uri(string.Format(_pathFormat, "BluetoothPrinter.png"), UriKind.Absolute);
        /// <summary>
        /// 交换
        /// </summary>
        public Uri Swap => new Uri(string.Format(_pathFormat, "swap.png"), UriKind.Absolute);
        /// <summary>
        /// 加号灰底色
        /// </summary>
        public Uri AddGray => new Uri(string.Format(_pathFormat, "AddGray.png"), UriKind.Absolute);
        /// <summary>
        /// 成功通过
        /// </summary>
        public Uri Success => new Uri(string.Format(_pathFormat, "success.png"), UriKind.Absolute);
        /// <summary>
        /// 感叹号红底
        /// </summary>
        public Uri WarningRed => new Uri(string.Format(_pathFormat, "WarningRed.png"), UriKind.Absolute);
        /// <summary>
        /// 网络列表
        /// </summary>
        public Uri NetworkDeviceList => new Uri(string.Format(_pathFormat, "NetworkDeviceList.png"), UriKind.Absolute);
        /// <summary>
        /// USB连接
        /// </summary>
        public Uri USBConnect => new Uri(string.Format(_pathFormat, "USBConnect.png"), UriKind.Absolute);
        /// <summary>
        /// WiFi连接
        /// </summary>
        public Uri WiFiConnect => new Uri(string.Format(_pathFormat, "WiFiConnect.png"), UriKind.Absolute);
        /// <summary>
        /// WiFi断开
        /// </summary>
        public Uri WiFiDisConnect => new Uri(string.Format(_pathFormat, "WiFiDisConnect.png"), UriKind.Absolute);
        /// <summary>
        /// 蓝牙断开
        /// </summary>
        public Uri BtDisConnect => new Uri(string.Format(_pathFormat, "BtDisConnect.png"), UriKind.Absolute);
        /// <summary>
        /// USB断开
        /// </summary>
        public Uri USBDisConnect => new Uri(string.Format(_pathFormat, "USBDisConnect.png"), UriKind.Absolute);
        /// <summary>
        /// 文件图标（白底色）
        /// </summary>
        public Uri FileWhite => new Uri(string.Format(_pathFormat, "FileWhite.png"), UriKind.Absolute);
        /// <summary>
        /// 模版图标（蓝底色）
        /// </summary>
        public Uri TemplateBlue => new Uri(string.Format(_pathFormat, "TemplateBlue.png"), UriKind.Absolute);
        /// <summary>
        /// 打开图标（蓝底色）
        /// </summary>
        public Uri OpenBlue => new Uri(string.Format(_pathFormat, "OpenBlue.png"), UriKind.Absolute);
        /// <summary>
        /// 新建图标
        /// </summary>
        public Uri Create => new Uri(string.Format(_pathFormat, "Create.png"), UriKind.Absolute);
        /// <summary>
        /// 蓝底
        /// </summary>
        public Uri AddBlue => new Uri(string.Format(_pathFormat, "AddBlue.png"), UriKind.Absolute);
        /// <summary>
        /// 更多
        /// </summary>
        public Uri More => new Uri(string.Format(_pathFormat, "More.png"), UriKind.Absolute);
        /// <summary>
        /// 右箭头
        /// </summary>
        public Uri RightArrowWhiteSmall => new Uri(string.Format(_pathFormat, "RightArrowWhiteSmall.png"), UriKind.Absolute);
        /// <summary>
        /// 刷新
        /// </summary>
        public Uri Refresh => new Uri(string.Format(_pathFormat, "Refresh.png"), UriKind.Absolute);
        /// <summary>
        /// 打开按钮（白色）
        /// </summary>
        public Uri OpenWhite => new Uri(string.Format(_pathFormat, "OpenWhite.png"), UriKind.Absolute);
        /// <summary>
        /// 模板按钮（白色）
        /// </summary>
        public Uri TemplateWhite => new Uri(string.Format(_pathFormat, "TemplateWhite.png"), UriKind.Absolute);
        /// <summary>
        /// 清理
        /// </summary>
        public Uri Clean => new Uri(string.Format(_pathFormat, "Clean.png"), UriKind.Absolute);
        /// <summary>
        /// logo
        /// </summary>
        public Uri Labelife => new Uri(string.Format(_pathFormat, "Labelife.png"), UriKind.Absolute);
        /// <summary>
        /// 标签图标224×279
        /// </summary>
        public Uri EmptyLabel => new Uri(string.Format(_pathFormat, "EmptyLabel.png"), UriKind.Absolute);
        /// <summary>
        /// 总览按钮
        /// </summary>
        public Uri Overview => new Uri(string.Format(_pathFormat, "Overview.png"), UriKind.Absolute);
        /// <summary>
        /// 带下划线P
        /// </summary>
        public Uri Underline690 => new Uri(string.Format(_pathFormat, "690.png"), UriKind.Absolute);
        /// <summary>
        /// X2上座标
        /// </summary>
        public Uri X2UpperRight => new Uri(string.Format(_pathFormat, "X2Upper.png"), UriKind.Absolute);
        /// <summary>
        /// X2下座标
        /// </summary>
        public Uri X2LowerRight => new Uri(string.Format(_pathFormat, "X2Lower.png"), UriKind.Absolute);
        /// <summary>
        /// 剪切图片
        /// </summary>
        public Uri ClippingImage => new Uri(string.Format(_pathFormat, "ClippingImage.png"), UriKind.Absolute);
        /// <summary>
        /// I字形光标样式
        /// </summary>
        public Uri CursorText => new Uri(string.Format(_pathFormat, "Cursor/Text.cur"), UriKind.Absolute);
        /// <summary>
        /// 条码光标样式
        /// </summary>
        public Uri CursorBarcode => new Uri(string.Format(_pathFormat, "Cursor/Barcode.cur"), UriKind.Absolute);
        /// <summary>
        /// 有边框的十字光标样式
        /// </summary>
        public Uri CursorBorder => new Uri(string.Format(_pathFormat, "Cursor/Border.cur"), UriKind.Absolute);
        /// <summary>
        /// 圆形光标样式
        /// </summary>
        public Uri CursorCircle => new Uri(string.Format(_pathFormat, "Cursor/Circle.cur"), UriKind.Absolute);
        /// <summary>
        /// 等边三角形光标样式
        /// </summary>
        public Uri CursorEquilateralTriangle => new Uri(string.Format(_pathFormat, "Cursor/EquilateralTriangle.cur"), UriKind.Absolute);
        /// <summary>
        /// 图片光标样式
        /// </summary>
        public Uri CursorImage => new Uri(string.Format(_pathFormat, "Cursor/Image.cur"), UriKind.Absolute);
        /// <summary>
        /// 线光标样式
        /// </summary>
        public Uri CursorLine => new Uri(string.Format(_pathFormat, "Cursor/Line.cur"), UriKind.Absolute);
        /// <summary>
        /// 二维码光标样式
        /// </summary>
        public Uri CursorQR => new Uri(string.Format(_pathFormat, "Cursor/QR.cur"), UriKind.Absolute);
        /// <summary>
        /// 矩形光标样式
        /// </summary>
        public Uri CursorRect => new Uri(string.Format(_pathFormat, "Cursor/Rect.cur"), UriKind.Absolute);
        /// <summary>
        /// 直角三角形光标样式
        /// </summary>
        public Uri CursorRightTriangle => new Uri(string.Format(_pathFormat, "Cursor/RightTriangle.cur"), UriKind.Absolute);
        /// <summary>
        /// 表格光标样式
        /// </summary>
        public Uri CursorTable => new Uri(string.Format(_pathFormat, "Cursor/Table.cur"), UriKind.Absolute);
        /// <summary>
        /// 右下角，调整大小
        /// </summary>
        public Uri RightDownCorner => new Uri(string.Format(_pathFormat, "RightDownCorner.png"), UriKind.Absolute);
        /// <summary>
        /// 本地图片导入
        /// </summary>
        public Uri ImageLocalImport => new Uri(string.Format(_pathFormat, "ImageLocalImport.png"), UriKind.Absolute);
        /// <summary>
        /// 截图
        /// </summary>
        public Uri ImageScreenShot => new Uri(string.Format(_pathFormat, "ImageScreenShot.png"), UriKind.Absolute);
        /// <summary>
        /// 界面隐藏截图
        /// </summary>
        public Uri ImageHideAndShot => new Uri(string.Format(_pathFormat, "ImageHideAndShot.png"), UriKind.Absolute);
        /// <summary>
        /// shape形状-直线
        /// </summary>
        public Uri ShapeLine => new Uri(string.Format(_pathFormat, "ShapeLine.png"), UriKind.Absolute);
        /// <summary>
        /// shape形状-矩形
        /// </summary>
        public Uri ShapeRect => new Uri(string.Format(_pathFormat, "ShapeRect.png"), UriKind.Absolute);
        /// <summary>
        /// shape形状-圆形
        /// </summary>
        public Uri ShapeCircle => new Uri(string.Format(_pathFormat, "ShapeCircle.png"), UriKind.Absolute);
        /// <summary>
        /// shape形状-等边三角形
        /// </summary>
        public Uri ShapeEquilateralTriangle => new Uri(string.Format(_pathFormat, "ShapeEquilateralTriangle.png"), UriKind.Absolute);
        /// <summary>
        /// shape形状-直角三角形
        /// </summary>
        public Uri ShapeRightTriangle => new Uri(string.Format(_pathFormat, "ShapeRightTriangle.png"), UriKind.Absolute);
        /// <summary>
        /// 条码数据在上面
        /// </summary>
        public Uri BarcodeTextAbove => new Uri(string.Format(_pathFormat, "BarcodeTextAbove.png"), UriKind.Absolute);
        /// <summary>
        /// 条码数据在下面
        /// </summary>
        public Uri BarcodeTextBelow => new Uri(string.Format(_pathFormat, "BarcodeTextBelow.png"), UriKind.Absolute);
        /// <summary>
        /// 锁（小）按钮
        /// </summary>
        public Uri LockSmall => new Uri(string.Format(_pathFormat, "LockSmall.png"), UriKind.Absolute);
        /// <summary>
        /// 解锁（小）按钮
        /// </summary>
        public Uri UnLockSmall => new Uri(string.Format(_pathFormat, "UnLockSmall.png"), UriKind.Absolute);
        /// <summary>
        /// 表格合并按钮
        /// </summary>
        public Uri TableCellMerge => new Uri(string.Format(_pathFormat, "TableCellMerge.png"), UriKind.Absolute);
        /// <summary>
        /// 表格拆分按钮
        /// </summary>
        public Uri TableCellSplit => new Uri(string.Format(_pathFormat, "TableCellSplit.png"), UriKind.Absolute);
        /// <summary>
        /// 优化、相似
        /// </summary>
        public Uri ToolboxOptimize => new Uri(string.Format(_pathFormat, "ToolboxOptimize.png"), UriKind.Absolute);
        /// <summary>
        /// 文本-凹型
        /// </summary>
        public Uri TextConcave => new Uri(string.Format(_pathFormat, "TextConcave.png"), UriKind.Absolute);
        /// <summary>
        /// 文本-凸型
        /// </summary>
        public Uri TextConvex => new Uri(string.Format(_pathFormat, "TextConvex.png"), UriKind.Absolute);
        /// <summary>
        /// 反白值色
        /// </summary>
        public Uri RedBlackP => new Uri(string.Format(_pathFormat, "RedBlackP.png"), UriKind.Absolute);
        /// <summary>
        /// 暂无数据-图片
        /// </summary>
        public Uri NoDataYet => new Uri(string.Format(_pathFormat, "NoDataYet.png"), UriKind.Absolute);

        /// <summary>
        /// Points to ExpandToolbar.png under Images/App, built fresh from the shared format on each
        /// read like every other property here.
        /// </summary>
        public Uri ExpandToolbar => new Uri(string.Format(_pathFormat, "ExpandToolbar.png"), UriKind.Absolute);

        /// <summary>
        /// Points to CloseToolbar.png. Renaming or moving the image file requires changing only
        /// this literal, because the assembly and folder come from the shared format string.
        /// </summary>
        public Uri CloseToolbar => new Uri(string.Format(_pathFormat, "CloseToolbar.png"), UriKind.Absolute);
        #endregion
        #region 操作说明
        /// <summary>
        /// 黑白模式
        /// </summary>
        public Uri BlackWhiteExplain => new Uri(string.Format(_pathFormat, "BlackWhiteExplain.png"), UriKind.Absolute);
        /// <summary>
        /// 黑白模式
        /// </summary>
        public Uri BlackWhiteExplain2 => new Uri(string.Format(_pathFormat, "BlackWhiteExplain2.png"), UriKind.Absolute);
        /// <summary>
        /// 复杂模式
        /// </summary>
        public Uri ComplexExplain => new Uri(string.Format(_pathFormat, "ComplexExplain.png"), UriKind.Absolute);
        /// <summary>
        /// 复杂模式
        /// </summary>
        public Uri ComplexExplain2 => new Uri(string.Format(_pathFormat, "ComplexExplain2.png"), UriKind.Absolute);
        /// <summary>
        /// 图片
        /// </summary>
        public Uri ImageExplain => new Uri(string.Format(_pathFormat, "ImageExplain.png"), UriKind.Absolute);
        /// <summary>
        /// 标签名打印
        /// </summary>
        public Uri WithBarcodeExplain => new Uri(string.Format(_pathFormat, "WithBarcodeExplain.png"), UriKind.Absolute);
        #endregion
    }
}
