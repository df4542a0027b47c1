/*
 * Converts a report's generated C# designer code into a LabelSaver template by matching its lines
 * with regular expressions instead of compiling them. Convert reads the file, drops everything
 * before the namespace line and sizes the paper. It then builds text, image and barcode objects,
 * in that order, from each XRLabel, XRPictureBox and XRBarCode field declaration. Each control's
 * properties come from the lines that assign to its field name, and they are scaled by its Dpi and
 * adjusted by its Padding. The objects are then reordered by the Controls.AddRange list, and the
 * template is written to the output file as XML.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Cyveza.Common.Extention;
using Cyveza.Interface.Enum;
using Cyveza.PrintingTemplate.LabelifeTemplate;

namespace Cyveza.PrintingTemplate
{
    public class RepxToLabelife
    {
        /// <summary>
        /// GetPaperSize divides the page width by this count, so the template covers the width of
        /// one column.
        /// </summary>
        int ColumnCount { get; }

        public RepxToLabelife(int columnCount = 1)
        {
            ColumnCount = columnCount;
        }

        /// <summary>
        /// 转换标签
        /// </summary>
        /// <param name="infile">文件名</param>
        public LabelSaver Convert(string infile, string outfile)
        {
            // When the input file is missing, this returns null and writes nothing.
            if (!File.Exists(infile))
            {
                return null;
            }
            //读取文件内容
            var lines = File.ReadAllLines(infile).ToList();

            // If no line starts with namespace, FindIndex gives -1, and Skip(-1) keeps every line.
            int i = lines.FindIndex(x => x.StartsWith("namespace"));
            lines = lines.Skip(i).ToList();

            //初始化LabelSaver
            LabelSaver label = new LabelSaver();
            label.Border = new BorderSaver();
            label.LabelObjects = new List<LabelObjectSaver>();
            label.Paper = new PaperSaver();
            //set paper size
            label.Paper.Size_mm = GetPaperSize(lines);
            // The printable area is the whole page, starting at the origin.
            label.Paper.ValidBounds_mm = new Bounds(new Point(0, 0), label.Paper.Size_mm);
            // This is the column width in pixels at the default resolution. The Set methods below
            // drop any control whose left edge is at or past it, which leaves out controls placed
            // in later columns.
            float maxWidth = ((float)label.Paper.Size_mm.Width).ToScaledPixelFromMM(Cyveza.Common.Resolution.Default);

            //获取XRLabel
            SetTextObjects(label, lines, maxWidth);

            //获取XRPictureBox
            SetImageObjects(label, lines, Path.GetDirectoryName(Path.GetFullPath(infile)), maxWidth);

            //获取XRBarCode
            SetBarCodeObjects(label, lines, maxWidth);

            //重新编号对象的顺序ZOrder
            LabelObjectsOrderby(label, lines);

            //保存label template
            TemplateLoader.Save(label, outfile);

            return label;
        }

        /// <summary>
        /// Adds one image object for each XRPictureBox field whose X position is strictly less than
        /// maxWidth.
        /// </summary>
        void SetImageObjects(LabelSaver label, List<string> lines, string resourceDir, float maxWidth)
        {
            var xrPictureBoxes = GetControls(lines, "XRPictureBox"); // 获取文件中的XRPictureBox
            foreach (var labelName in xrPictureBoxes)
            {
                var imageObject = LabelToImageObjectSaver(lines, labelName, resourceDir); //将XRPictureBox转成LableIfe内复制的ImageObject
                // The test is strict, so a control whose X equals maxWidth is also left out.
                if (maxWidth > imageObject.Location.Point.X)
                {
                    label.LabelObjects.Add(imageObject);
                }
            }
        }

        /// <summary>
        /// Starts from defaults of centred, unrotated and borderless with an empty ImageSaver. It
        /// then sets size, position and name from the control's assignment lines and loads the
        /// matching image file, if one exists.
        /// </summary>
        ImageObjectSaver LabelToImageObjectSaver(List<string> lines, string imgName, string resourceDir)
        {
            ImageObjectSaver image = new ImageObjectSaver()
            {
                //默认值赋值
                Background = System.Windows.Media.Colors.Transparent.ToArgb(),
                Foreground = System.Windows.Media.Colors.Black.ToArgb(),
                VerticalAlignment = VerticalAlignment.Center,
                HorizontalAlignment = HorizontalAlignment.Center,
                Rotation = Rotation.Rotate0,
                IsShowBorder = false,
                Location = new Bounds(),
                Border = new BorderSaver(),
                ImageSaver = new ImageSaver()
            };

            var controlLines = GetControlLines(imgName, lines); //给imgName赋值的所有代码行
            var scale = GetControlScale(imgName, controlLines);
            var padding = GetControlPadding(imgName, controlLines);
            // Padding is divided by the same Dpi scale as size and location, so all three end up
            // in the same units. For example, if Dpi is twice the default DPI, a padding of 4
            // becomes 2.
            padding = new Bounds(new Point(padding.Point.X / scale, padding.Point.Y / scale), new Size(padding.Size.Width / scale, padding.Size.Height / scale));

            //赋值
            image.Location.Size = GetControlSize(imgName, controlLines, scale, padding);
            image.Location.Point = GetControlBounds(imgName, controlLines, scale, padding);
            // The name set here is also the key that LabelObjectsOrderby uses to match the
            // AddRange list.
            image.Name = GetControlName(imgName, controlLines);

            //image
            var imgs = string.IsNullOrEmpty(image.Name) ? new string[0] : Directory.GetFiles(resourceDir, image.Name + ".*");
            // The image is looked up in the input file's directory as the control's Name with any
            // extension. With several matches, the first path returned by Directory.GetFiles is
            // used. With no name or no match, Item stays empty and ImageBuffer stays null.
            if (imgs.Length > 0)
            {
                image.ImageSaver.Item = imgs.First();
                image.ImageBuffer = File.ReadAllBytes(imgs.First());
            }

            return image;
        }

        /// <summary>
        /// Adds one text object for each XRLabel field whose X position is strictly less than
        /// maxWidth.
        /// </summary>
        void SetTextObjects(LabelSaver label, List<string> lines, float maxWidth)
        {
            var xrLabels = GetControls(lines, "XRLabel"); // 获取文件中的XRLabel
            foreach (var labelName in xrLabels)
            {
                var textObject = LabelToTextObjectSaver(lines, labelName); //将XRLabel转成LableIfe内复制的TextObject
                if (maxWidth > textObject.Location.Point.X)
                {
                    label.LabelObjects.Add(textObject);
                }
            }
        }

        /// <summary>
        /// Starts from defaults of top-left, horizontal, word-wrapped, fixed size and borderless.
        /// It then overrides font, box, name, alignment and text from the control's lines.
        /// </summary>
        TextObjectSaver LabelToTextObjectSaver(List<string> lines, string labelName)
        {
            TextObjectSaver textObject = new TextObjectSaver()
            {
                //默认值赋值
                Orientation = Orientation.Horizontal,
                IsAutoSize = false,
                IsAutoBreakText = true,
                Background = System.Windows.Media.Colors.Transparent.ToArgb(),
                Foreground = System.Windows.Media.Colors.Black.ToArgb(),
                VerticalAlignment = VerticalAlignment.Top,
                HorizontalAlignment = HorizontalAlignment.Left,
                Rotation = Rotation.Rotate0,
                IsShowBorder = false,
                Location = new Bounds(),
                Border = new BorderSaver()
            };

            var controlLines = GetControlLines(labelName, lines); //给labelName赋值的所有代码行
            var scale = GetControlScale(labelName, controlLines);
            var padding = GetControlPadding(labelName, controlLines);
            padding = new Bounds(new Point(padding.Point.X / scale, padding.Point.Y / scale), new Size(padding.Size.Width / scale, padding.Size.Height / scale));

            //赋值
            textObject.FontInfo = GetControlFont(labelName, controlLines);            
            textObject.Location.Size = GetControlSize(labelName, controlLines, scale, padding);                     
            textObject.Location.Point = GetControlBounds(labelName, controlLines, scale, padding);            
            textObject.Name = GetControlName(labelName, controlLines);
            textObject.HorizontalAlignment = GetTextAlignment(labelName, controlLines);
            textObject.VerticalAlignment = GetTextVAlignment(labelName, controlLines);
            // Escaped \r\n sequences from the C# string literal become real line breaks. For
            // example, A\r\nB written with backslashes becomes two lines, and DrawLines is ["A",
            // "B"], with empty lines removed.
            textObject.Text = GetControlText(labelName, controlLines, lines).Replace("\\r\\n", "\r\n");
            textObject.DrawLines = textObject.Text.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();
            // The width is widened by 5 and the height is raised to at least 10. For example, a
            // parsed 80 x 6 box becomes 85 x 10, and an 80 x 20 box becomes 85 x 20.
            textObject.Location.Size = new Size(textObject.Location.Size.Width + 5, textObject.Location.Size.Height < 10 ? 10 : textObject.Location.Size.Height);

            //databinding
            var bindingText = GetControlDataBindings(labelName, lines);
            // A data binding replaces Text with the bound member, but DrawLines keeps the lines of
            // the literal text that were split above.
            if (!string.IsNullOrEmpty(bindingText))
            {
                textObject.Text = bindingText;
            }

            return textObject;
        }

        /// <summary>
        /// Adds one barcode object for each XRBarCode field whose X position is strictly less than
        /// maxWidth.
        /// </summary>
        void SetBarCodeObjects(LabelSaver label, List<string> lines, float maxWidth)
        {
            var xrBarCodes = GetControls(lines, "XRBarCode"); // 获取文件中的XRBarCode
            foreach (var labelName in xrBarCodes)
            {
                var barCodeObject = LabelToBarCodeObjectSaver(lines, labelName); //将XRBarCode转成LableIfe内复制的BarcodeObject
                if (maxWidth > barCodeObject.Location.Point.X)
                {
                    label.LabelObjects.Add(barCodeObject);
                }
            }
        }

        /// <summary>
        /// Barcode defaults are transparent background, black foreground, text shown and text on
        /// the right. Symbology and ShowText are then read from the control's lines, and Data stays
        /// null unless a data binding is found.
        /// </summary>
        BarcodeObjectSaver LabelToBarCodeObjectSaver(List<string> lines, string labelName)
        {
            //获取条码
            BarcodeObjectSaver barCodeObject = new BarcodeObjectSaver()
            {
                //默认赋值
                Background = System.Windows.Media.Colors.Transparent.ToArgb(),
                Foreground = System.Windows.Media.Colors.Black.ToArgb(),
                Rotation = Rotation.Rotate0,
                IsShowBorder = false,
                Location = new Bounds(),
                Border = new BorderSaver(),
                IsShowText = true,
                TextPosition = Common.Enum.TextPosition.Right
            };

            var controlLines = GetControlLines(labelName, lines); //给labelName赋值的所有代码行
            var scale = GetControlScale(labelName, controlLines);
            var padding = GetControlPadding(labelName, controlLines);
            padding = new Bounds(new Point(padding.Point.X / scale, padding.Point.Y / scale), new Size(padding.Size.Width / scale, padding.Size.Height / scale));

            //赋值
            barCodeObject.FontInfo = GetControlFont(labelName, controlLines);
            barCodeObject.Location.Size = GetControlSize(labelName, controlLines, scale, padding);
            barCodeObject.Location.Point = GetControlBounds(labelName, controlLines, scale, padding);
            barCodeObject.Name = GetControlName(labelName, controlLines);
            barCodeObject.Symbology = GetSymbology(labelName, controlLines);
            barCodeObject.IsShowText = GetShowText(labelName, controlLines);

            var bindingText = GetControlDataBindings(labelName, lines);
            if (!string.IsNullOrEmpty(bindingText))
            {
                barCodeObject.Data = bindingText;
            }

            return barCodeObject;
        }

        /// <summary>
        /// Returns the field names declared with the given control type, taken from lines of the
        /// form "DevExpress.XtraReports.UI.XRLabel xrLabel1;". The space required after the type
        /// name keeps constructor calls such as XRLabel() from matching.
        /// </summary>
        List<string> GetControls(List<string> lines, string controlType)
        {
            string pattern = $@"DevExpress.XtraReports.UI.{controlType} (?<val>.+);";
            return lines.Where(x => Regex.IsMatch(x, pattern)).Select(x => Regex.Match(x, pattern).Groups["val"].Value).ToList();
        }

        /// <summary>
        /// Collects every line where the control name is followed later by an equals sign. Each
        /// getter below searches only these lines and uses the first line that matches its pattern.
        /// </summary>
        List<string> GetControlLines(string controlName, List<string> lines)
        {
            string pattern = @$"{controlName}.+(\s*)=.+";
            return lines.Where(x => Regex.IsMatch(x, pattern)).ToList();
        }

        /// <summary>
        /// Returns the control's Dpi divided by the default resolution's DPI, or 1 when there is no
        /// Dpi line. For example, a Dpi that is twice the default gives 2, which halves every size,
        /// location and padding value.
        /// </summary>
        float GetControlScale(string controlName, List<string> lines)
        {
            float scale = 1;
            string dpi_pattern = @$"{controlName}.Dpi(\s*)=(\s*)(?<val>\d+)";
            var valueLine = lines.FirstOrDefault(x => Regex.IsMatch(x, dpi_pattern));
            if (!string.IsNullOrEmpty(valueLine))
            {
                scale = System.Convert.ToSingle(Regex.Match(valueLine, dpi_pattern).Groups["val"].Value) / Cyveza.Common.Resolution.Default.DPI;
            }
            return scale;
        }

        /// <summary>
        /// Takes the quoted family name and the number after the following comma, and converts that
        /// size from points to pixels. Bold is set only if FontStyle.Bold appears on the same line,
        /// while italic and underline stay false. Without a Font line, the FontSaver defaults
        /// apply.
        /// </summary>
        FontSaver GetControlFont(string controlName, List<string> lines)
        {
            string font_pattern = @$"{controlName}.Font(\s*)=.+""(?<fontName>.+)""(\s*),(\s*)(?<val>\d+(\.?\d*))";
            var valueLine = lines.FirstOrDefault(x => Regex.IsMatch(x, font_pattern));
            if (!string.IsNullOrEmpty(valueLine))
            {
                var match = Regex.Match(valueLine, font_pattern);
                return new FontSaver(){FontFamily= match.Groups["fontName"].Value, FontSize= System.Convert.ToSingle(match.Groups["val"].Value).ToScaledPixelFromPoints(Cyveza.Common.Resolution.Default),IsBold= valueLine.Contains("FontStyle.Bold")};
            }

            return new FontSaver();
        }

        /// <summary>
        /// Takes the two numbers in the SizeF parentheses and divides them by the scale. It then
        /// subtracts left plus right padding from the width and top plus bottom padding from the
        /// height. For example, SizeF(100F, 30F) at scale 1 with padding 2,2,2,2 gives 96 x 26. A
        /// missing line gives a zero size.
        /// </summary>
        Size GetControlSize(string controlName, List<string> lines, float scale, Bounds padding)
        {
            string size_pattern = @$"{controlName}.SizeF(\s*)=.+\((?<x>\d+(\.?\d*))\D+(?<y>\d+(\.?\d*))";
            var valueLine = lines.FirstOrDefault(x => Regex.IsMatch(x, size_pattern));
            if (!string.IsNullOrEmpty(valueLine))
            {
                var match = Regex.Match(valueLine, size_pattern);
                var width = System.Convert.ToSingle(match.Groups["x"].Value);
                var height = System.Convert.ToSingle(match.Groups["y"].Value);
                return new Size((width / scale) - padding.Point.X - padding.Size.Width, height / scale - padding.Point.Y - padding.Size.Height);
            }

            return new Size();
        }

        /// <summary>
        /// Scales the location down, then shifts it right by the left padding and down by the top
        /// padding. For example, LocationFloat(10F, 20F) at scale 1 with padding 2,3,0,0 gives (12,
        /// 23). A missing line gives (0, 0).
        /// </summary>
        Point GetControlBounds(string controlName, List<string> lines, float scale, Bounds padding)
        {
            string loc_pattern = @$"{controlName}.LocationFloat(\s*)=.+\((?<x>\d+(\.?\d*))\D+(?<y>\d+(\.?\d*))";
            var valueLine = lines.FirstOrDefault(x => Regex.IsMatch(x, loc_pattern));
            if (!string.IsNullOrEmpty(valueLine))
            {
                var match = Regex.Match(valueLine, loc_pattern);
                var x = System.Convert.ToSingle(match.Groups["x"].Value);
                var y = System.Convert.ToSingle(match.Groups["y"].Value);
                return new Point((x / scale) + padding.Point.X, (y / scale) + padding.Point.Y);
            }

            return new Point();
        }

        /// <summary>
        /// Reads the four Padding numbers in left, top, right, bottom order, storing left and top
        /// in Point and right and bottom in Size. A missing line or any conversion error gives an
        /// all-zero Bounds.
        /// </summary>
        Bounds GetControlPadding(string controlName, List<string> lines)
        {
            try
            {
                string pattern = @$"{controlName}.Padding(\s*)=.+\((?<left>\d+(\.?\d*))\D+(?<top>\d+(\.?\d*))\D+(?<right>\d+(\.?\d*))\D+(?<bottom>\d+(\.?\d*))";
                var valueLine = lines.FirstOrDefault(x => Regex.IsMatch(x, pattern));
                if (!string.IsNullOrEmpty(valueLine))
                {
                    var match = Regex.Match(valueLine, pattern);
                    float left = System.Convert.ToSingle(match.Groups["left"].Value);
                    float top = System.Convert.ToSingle(match.Groups["top"].Value);
                    float right = System.Convert.ToSingle(match.Groups["right"].Value);
                    float bottom = System.Convert.ToSingle(match.Groups["bottom"].Value);
                    return new Bounds( new Point(left, top), new Size(right, bottom));
                }
            }
            catch (Exception)
            {
            }
            return new Bounds();
        }

        /// <summary>
        /// Returns the quoted Name value, or an empty string when there is no Name line.
        /// </summary>
        string GetControlName(string controlName, List<string> lines)
        {
            string name_pattern = @$"{controlName}.Name(\s*)=(\s*)""(?<val>.+)""";
            var valueLine = lines.FirstOrDefault(x => Regex.IsMatch(x, name_pattern));
            if (!string.IsNullOrEmpty(valueLine))
            {
                return Regex.Match(valueLine, name_pattern).Groups["val"].Value;
            }
            return string.Empty;
        }

        /// <summary>
        /// Reads the quoted Text literal, then appends any continuation lines that GetFullText
        /// collects when the statement ends in '+'.
        /// </summary>
        string GetControlText(string controlName, List<string> lines, List<string> alllines)
        {
            string text_pattern = @$"{controlName}.Text(\s*)=(\s*)""(?<val>.+)""";
            var valueLine = lines.FirstOrDefault(x => Regex.IsMatch(x, text_pattern));
            string value = string.Empty;
            if (!string.IsNullOrEmpty(valueLine))
            {
                value = Regex.Match(valueLine, text_pattern).Groups["val"].Value;  
                value += GetFullText(valueLine, alllines);
            }
            return value;
        }

        /// <summary>
        /// Works recursively: while a line ends in '+', the quoted content of the next line in the
        /// whole file is appended. The current line is located with IndexOf, which finds the first
        /// line with identical text.
        /// </summary>
        string GetFullText(string text_line, List<string> alllines)
        {
            string fulltext = string.Empty;
            if (text_line.Trim().Last() == '+')
            {
                var index = alllines.IndexOf(text_line);
                if (alllines.Count > index + 1)
                {
                    var nextline = alllines[index + 1];
                    string text_pattern = @$"""(?<val>.+)""";
                    fulltext = Regex.Match(nextline, text_pattern).Groups["val"].Value;
                    fulltext += GetFullText(nextline, alllines);
                }
            }
            return fulltext;
        }

        /// <summary>
        /// Joins the lines from the first DataBindings line for the control up to the line ending
        /// in ';'. It then returns the quoted third argument of the XRBinding constructor. For
        /// example, new ...XtraReports.UI.XRBinding("Text", null, "Item.Code") gives Item.Code.
        /// With no binding, it returns an empty string.
        /// </summary>
        string GetControlDataBindings(string controlName, List<string> alllines)
        {
            string databinding_pattern = @$"{controlName}\.DataBindings\..+";          
            if (alllines.FirstOrDefault(x => Regex.IsMatch(x, databinding_pattern)) is string linestart)
            {
                StringBuilder builder = new StringBuilder();
                for (int i = alllines.IndexOf(linestart); i < alllines.Count; i++)
                {
                    builder.Append(alllines[i].Trim());
                    if (alllines[i].Trim().EndsWith(";"))
                        break;        
                }

                string value_pattern = @"new .+XtraReports\.UI\.XRBinding\(.+,.+,\s*""(?<val>.+)""";
                return Regex.Match(builder.ToString(), value_pattern).Groups["val"].Value;
            }
            return string.Empty;
        }

        /// <summary>
        /// Uses the first PageHeight and PageWidth values found in the file, and each defaults to
        /// 1000 when absent. For example, PageWidth = 1000, PageHeight = 500 and ColumnCount = 2
        /// give 1000 / 10 / 2 = 50 by 500 / 10 = 50.
        /// </summary>
        Size GetPaperSize(List<string> lines)
        {
            string heightPattern = @"PageHeight(\s*)=(\s*)(?<val>\d+)";
            string widthPattern = @"PageWidth(\s*)=(\s*)(?<val>\d+)";
            float pageHeight = 1000; //repx文件中高度
            float pageWidth = 1000; //repx文件中宽度
            var heightLine = lines.FirstOrDefault(x => Regex.IsMatch(x, heightPattern));
            var widthLine = lines.FirstOrDefault(x => Regex.IsMatch(x, widthPattern));
            if (!string.IsNullOrEmpty(heightLine))
            {
                pageHeight = System.Convert.ToSingle(Regex.Match(heightLine, heightPattern).Groups["val"].Value);
            }

            if (!string.IsNullOrEmpty(widthLine))
            {
                pageWidth = System.Convert.ToSingle(Regex.Match(widthLine, widthPattern).Groups["val"].Value);
            }
            //Width 值要除10然后再除labels数量,报表中设置宽度和列数, 用于获取每列宽度
            return new Size(pageWidth / 10 / ColumnCount, pageHeight / 10);
        }

        /// <summary>
        /// Finds the first Controls.AddRange statement with an XRControl array and joins its lines
        /// up to the ';'. It then returns the comma-separated entries between the braces with
        /// "this." removed, or null when no such statement exists.
        /// </summary>
        string[] GetControlIndexes(List<string> alllines)
        {
            string controls_pattern = @"Controls.AddRange.+UI\.XRControl\[\]";
            if (alllines.FirstOrDefault(x => Regex.IsMatch(x, controls_pattern)) is string linestart)
            {
                StringBuilder builder = new StringBuilder();
                for (int i = alllines.IndexOf(linestart); i < alllines.Count; i++)
                {
                    builder.Append(alllines[i].Trim());
                    if (alllines[i].Trim().EndsWith(";"))
                        break;
                }

                string value_pattern = @"Controls.AddRange.+\{(?<val>.+)\}";
                return Regex.Match(builder.ToString(), value_pattern).Groups["val"].Value.Split(",", StringSplitOptions.RemoveEmptyEntries).Select(x=>x.Replace("this.","")).ToArray();
            }
            return null;
        }
           
        /// <summary>
        /// Rebuilds LabelObjects in the reverse of the AddRange order, matching each entry to an
        /// object by Name. For example, {a, b, c} gives c, b, a. Objects that match no entry follow
        /// in their earlier order. Without an AddRange statement, the order is left as it was.
        /// </summary>
        void LabelObjectsOrderby(LabelSaver label, List<string> alllines)
        {
            var controlIndexes = GetControlIndexes(alllines);
            if (controlIndexes != null)
            {
                var old = label.LabelObjects.ToArray();
                label.LabelObjects.Clear();
                foreach (var control in controlIndexes.Reverse())
                {
                    var obj = old.FirstOrDefault(x => x.Name == control);
                    if (obj != null)
                    {
                        label.LabelObjects.Add(obj);
                    }
                }
                // Except skips objects already placed, so each object appears once in the final
                // list.
                label.LabelObjects.AddRange(old.Except(label.LabelObjects));
            }
        }

        /// <summary>
        /// A Symbology line that mentions ean13, in any letter case, gives EAN13. Anything else,
        /// including having no line, gives Code128.
        /// </summary>
        Symbology GetSymbology(string controlName, List<string> lines)
        {
            string pattern = @$"{controlName}.Symbology(\s*)=(\s*)(?<val>.+)";
            var valueLine = lines.FirstOrDefault(x => Regex.IsMatch(x, pattern));
            if (!string.IsNullOrEmpty(valueLine) && valueLine.ToLower().Contains("ean13"))
            {
                return Symbology.EAN13;
            }
            return Symbology.Code128;
        }

        /// <summary>
        /// The text is hidden only when the ShowText line contains false, in any letter case.
        /// </summary>
        bool GetShowText(string controlName, List<string> lines)
        {
            string pattern = @$"{controlName}.ShowText(\s*)=(\s*)(?<val>.+)";
            var valueLine = lines.FirstOrDefault(x => Regex.IsMatch(x, pattern));
            if (!string.IsNullOrEmpty(valueLine) && valueLine.ToLower().Contains("false"))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Maps the words in the TextAlignment value in order: right, then left, otherwise Center.
        /// For example, TopRight gives Right and MiddleCenter gives Center. Without the line, the
        /// alignment stays Left.
        /// </summary>
        HorizontalAlignment GetTextAlignment(string controlName, List<string> lines)
        {
            HorizontalAlignment alignment = HorizontalAlignment.Left;
            string pattern = @$"{controlName}.TextAlignment(\s*)=(\s*)(?<val>.+)";
            var valueLine = lines.FirstOrDefault(x => Regex.IsMatch(x, pattern));
            if (!string.IsNullOrEmpty(valueLine))
            {
                var align = Regex.Match(valueLine, pattern).Groups["val"].Value.ToLower();
                if (align.Contains("right"))
                {
                    alignment = HorizontalAlignment.Right;
                }
                else if(align.Contains("left"))
                {
                    alignment = HorizontalAlignment.Left;
                }
                else
                {
                    alignment = HorizontalAlignment.Center;
                }                
            }
            return alignment;
        }

        /// <summary>
        /// Reads the same TextAlignment value: top, then bottom, otherwise Center. For example,
        /// BottomLeft gives Bottom and MiddleLeft gives Center. Without the line, the alignment
        /// stays Top.
        /// </summary>
        VerticalAlignment GetTextVAlignment(string controlName, List<string> lines)
        {
            VerticalAlignment valignment = VerticalAlignment.Top;
            string pattern = @$"{controlName}.TextAlignment(\s*)=(\s*)(?<val>.+)";
            var valueLine = lines.FirstOrDefault(x => Regex.IsMatch(x, pattern));
            if (!string.IsNullOrEmpty(valueLine))
            {
                var align = Regex.Match(valueLine, pattern).Groups["val"].Value.ToLower();
                if (align.Contains("top"))
                {
                    valignment = VerticalAlignment.Top;
                }
                else if (align.Contains("bottom"))
                {
                    valignment = VerticalAlignment.Bottom;
                }
                else
                {
                    valignment = VerticalAlignment.Center;
                }
            }
            return valignment;
        }
    }
}
