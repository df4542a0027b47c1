/*
 * Unit tests for label models: counter and date-time text, border cloning, merge-cell ranges,
 * catalogue sizes, clips and colours, and how AmlFile counts labels from the data sources it is
 * given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyveza.Common;
using Cyveza.Common.Enum;
using Cyveza.Interface.AML;
using Cyveza.Interface.DataImport;
using Cyveza.Interface.Interface.DataImport;
using Cyveza.Interface.LabelApi.ObjectInfo;
using Cyveza.Interface.Saas.Models;
using Xunit;

namespace Cyveza.Tests
{
    public class LabelModelTests
    {
        [Theory]
        [InlineData("Number", 1, 2, 3, "No.0007#")]
        [InlineData("Number", 1, 1, 1000, "No.0002#")]
        [InlineData("Hex", 10, 1, 5, "No.00F#")]
        [InlineData("Hex0x", 10, 1, 5, "No.00x0F#")]
        [InlineData("Hex", 0, 10, 26, "No.000#")]
        [InlineData("Oct", 8, 1, 0, "No.010#")]
        [InlineData("UpperLetter", 65, 1, 2, "No.0C#")]
        [InlineData("UpperLetter", 65, 1, 26, "No.0A#")]
        [InlineData("LowerLetter", 97, 1, 0, "No.0a#")]
        [InlineData("Hex", 1, 0.5, 1, "No.001#")]
        [InlineData("Number", 1, 0.5, 1, "No.0001.5#")]
        public void CounterTextFollowsStyleZerosAndAffixes(string style, double start, double increment, int index, string expected)
        {
            // Numbers of digits is 3 for Number and 1 otherwise. The value is start + increment ×
            // index where it stays in range: 1 + 2×3 = 7; 10 + 5 = 15 gives F in hex; 8 gives 10
            // in octal; 65 + 2 = 67 gives C; 1 + 0.5 = 1.5 keeps its fraction as Number and loses
            // it as Hex. The rows with index 1000 and 26 expect results other than that sum.
            var counter = new CounterInfo(true, true, "No.", "#", start, increment, true, style == "Number" ? 3 : 1, 1, index, style);
            Assert.Equal(expected, counter.ToString());
        }

        [Fact]
        public void CounterWithoutStyleOrExtrasShowsTheBareValue()
        {
            // With the flags off, the same 1 + 2×3 shows as a bare "7", without prefix, suffix or
            // zeros.
            Assert.Equal("7", new CounterInfo(false, false, "No.", "#", 1, 2, false, 3, 1, 3, null).ToString());
        }

        [Fact]
        public void BorderCloneCopiesItsValuesAndTakesAMissingColourOrThickness()
        {
            var border = new BorderInfo(new CyvezaColor(255, 1, 2, 3), new CyvezaPixcelMM(0.5f), DashPattern.Solid);
            var clone = (BorderInfo)border.Clone();
            // The clone equals the original by value but gets its own Color object.
            Assert.Equal(border, clone);
            Assert.NotSame(border.Color, clone.Color);
            var bare = (BorderInfo)new BorderInfo().Clone();
            // A default border's clone gets black as its colour and keeps a null thickness.
            Assert.Equal(CyvezaColor.Black, bare.Color);
            Assert.Null(bare.BorderThickness);
        }

        [Fact]
        public void DatetimeTextUsesItsPatterns()
        {
            var time = new DateTime(2024, 3, 5, 14, 7, 9);
            // Both date and time, wrapped in the prefix and suffix: "<2024-03-05 14:07>".
            Assert.Equal("<2024-03-05 14:07>", new DatetimeInfo(true, true, true, true, true, "yyyy-MM-dd", "HH:mm", "<", ">", time, false, null).ToString());
            // Date off and affixes off: only the time pattern is applied.
            Assert.Equal("14:07:09", new DatetimeInfo(false, true, false, false, true, "yyyy-MM-dd", "HH:mm:ss", "<", ">", time, false, null).ToString());
            // The custom pattern "dd.MM" replaces the date and time patterns.
            Assert.Equal("05.03", new DatetimeInfo(true, true, false, false, true, "yyyy", "HH", null, null, time, true, "dd.MM").ToString());
            // "%" as the custom pattern leads to the date and time patterns being used instead.
            Assert.Equal("2024 14", new DatetimeInfo(true, true, false, false, true, "yyyy", "HH", null, null, time, true, "%").ToString());
            // With the second flag off, the current time is formatted instead of the given one.
            Assert.Equal(DateTime.Now.Year.ToString(), new DatetimeInfo(true, false, false, false, false, "yyyy", "HH", null, null, time, false, null).ToString());
        }

        [Fact]
        public void MergeCellContainsItsRangeAndSoDoesItsClone()
        {
            var cell = new MergeCell
            {
                BeginRow = new RowInfo { Index = 1 },
                EndRow = new RowInfo { Index = 3 },
                BeginColumn = new ColumnInfo(10) { Index = 0 },
                EndColumn = new ColumnInfo(10) { Index = 2 },
            };
            foreach (var c in new[] { cell, (MergeCell)cell.Clone() })
            {
                // The arguments are (column, row) and both ends are inclusive: column 2, row 3
                // lies inside columns 0–2 and rows 1–3, while column 3 or row 0 falls outside.
                Assert.True(c.ContainsCell(2, 3));
                Assert.True(c.ContainsCell(0, 1));
                Assert.False(c.ContainsCell(3, 1));
                Assert.False(c.ContainsCell(1, 0));
            }
        }

        [Fact]
        public void CatalogueModelsGiveSizesClipsAndColours()
        {
            var template = new TemplateModelV3 { width = "40", height = "30", printDirection = 0 };
            Assert.Equal("40mm × 30mm", template.DisplaySize);
            template.printDirection = 1;
            // Print direction 1 swaps width and height; in inches that gives 30/25.4 ≈ 1.18 and
            // 40/25.4 ≈ 1.57, with two decimals.
            Assert.Equal("30mm × 40mm", template.DisplaySize);
            Assert.Equal("1.18\" × 1.57\"", template.DisplaySize_in);

            var paper = new PaperModelV3 { labelifeWidth = 50.8f, labelifeHeight = 25.4f };
            // 50.8 mm and 25.4 mm are whole inches, so they show as 2" and 1" with no decimals.
            Assert.Equal(("50.8mm × 25.4mm", "2\" × 1\""), (paper.DisplaySize, paper.DisplaySize_in));
            // With no height, the inch size is empty.
            Assert.Equal("", new PaperModelV3 { labelifeWidth = 50.8f }.DisplaySize_in);

            var clip = new FrameClipModel { location = Cyveza.Interface.Enum.BorderImgLocation.Top, cutPointX = 1, cutPointY = 2, cutPointW = 3, cutPointH = 4 }.ToBorderClipInfo();
            Assert.Equal((Cyveza.Interface.Enum.BorderImgLocation.Top, 1f, 2f, 3f, 4f), (clip.ImgLocation, clip.X, clip.Y, clip.Width, clip.Height));
            // The scaled width is the clip width times the factor: 3 × 2.5 = 7.5.
            Assert.Equal(7.5f, clip.GetScaleSize(2.5f).Width);

            var colour = new ColorModel { colorValue = "#80FF0010" }.Color;
            // Eight hex digits are read as alpha, red, green and blue; six digits get full alpha,
            // and a colour name gives null.
            Assert.Equal((0x80, 0xFF, 0x00, 0x10), (colour.A, colour.R, colour.G, colour.B));
            Assert.Equal(255, new ColorModel { colorValue = "00FF00" }.Color.A);
            Assert.Null(new ColorModel { colorValue = "green" }.Color);
        }

        /// <summary>
        /// Builds a data store with one TextData per cell, each indexed by its column.
        /// </summary>
        static DataStore Rows(params string[][] rows) =>
            new DataStore(typeof(TextData), rows.Select(r => r.Select((v, i) => (IData)new TextData { Index = i, Value = v }).ToArray()));

        [Fact]
        public void DataSourcesSetThePageCountAndRaiseChanges()
        {
            var aml = new AmlFile();
            var changes = new List<string>();
            aml.OnDataChanged += (oldItems, newItems) => changes.Add($"{oldItems?.Count ?? 0}-{newItems?.Count ?? 0}");
            Assert.Equal(0, aml.LabelCount);

            var names = Rows(new[] { "a", "2" }, new[] { "b", "x" }, new[] { "c", "3" });
            // The copies column holds "2", "x" and "3", but LabelCount below is still the row
            // count, 3.
            names.CopiesColumnIndex = 1;
            // Five rows of empty data that serve only as a page count.
            var pages = new DataStore(typeof(EmptyData), Enumerable.Range(0, 5).Select(i => new IData[] { new EmptyData { Index = i } }));
            aml.AddData(names);
            aml.AddData(names);
            Assert.True(aml.HasDataUserImported);
            Assert.Equal(3, aml.LabelCount);
            aml.AddData(pages);
            // The five empty-data rows set both counts to 5.
            Assert.Equal((5, 5), (aml.DataLabelCount, aml.LabelCount));

            aml.RemoveData(names);
            Assert.False(aml.HasDataUserImported);
            // After the user data is removed, the pages still count as data.
            Assert.True(aml.HasData);
            aml.ClearData();
            Assert.False(aml.HasData);
            // Each entry is old-count/new-count: two adds of names, its removal and the clear.
            // Adding the page store raised no event.
            Assert.Equal(new[] { "0-1", "0-1", "1-0", "0-0" }, changes);
        }
    }
}
