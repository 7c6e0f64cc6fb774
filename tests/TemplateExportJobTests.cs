using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FlowBreeze.Forms;
using Microsoft.Office.Core;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;
using static FlowBreeze.Tests.AddinSession;

namespace FlowBreeze.Tests
{
    /// <summary>
    /// Jobs 8-14: create a flowchart or VSM template, load a saved template into the current or a
    /// new workbook, export the flowchart as a picture or a web page, print its picture; and the
    /// rules they rest on (template page layout, header and footer layouts, the HTML link map).
    /// </summary>
    public class TemplateExportJobTests
    {
        #region Helpers

        /// <summary>
        /// The settings kept and put back afterwards; the stored template folder points at the
        /// temporary folder meanwhile, so no default folder is made.
        /// </summary>
        private static KeptSettings Scratch()
        {
            var kept = new KeptSettings();
            TemplateProperties tp = DataAccessXML.LoadTemplateProperties();
            tp.TemplateFolder = kept.Temp;
            DataAccessXML.SaveTemplateProperties(tp);
            return kept;
        }

        /// <summary>Runs the steps after the answer returns, still inside the dialog's modal loop,
        /// so dialogs and messages they open are answered too (the driver answers none inside its own tick).</summary>
        private static void Later(Form f, Action steps)
        {
            f.BeginInvoke(steps);
        }

        /// <summary>Brings a tab page forward: buttons on a hidden page don't click.</summary>
        /// <summary>
        /// Presses OK. A dialog that refuses to close (a check failed; its message is collected) is
        /// cancelled, so the test goes on and fails instead of waiting. Call it through Later: the
        /// driver answers messages on the way only outside its own tick.
        /// </summary>
        private static void Ok(Form f)
        {
            DialogDriver.Press(f, "btnOK");
            if (f.DialogResult != DialogResult.OK) DialogDriver.Press(f, "btnCancel");
        }

        private static void ShowTab(Control f, string page)
        {
            DialogDriver.Find<TabControl>(f, "tabControl1").SelectedTab = DialogDriver.Find<TabPage>(f, page);
        }

        private static void Check(Control f, string name)
        {
            DialogDriver.Find<RadioButton>(f, name).Checked = true;
        }

        private static void Choose(Control f, string name, int index)
        {
            DialogDriver.Find<ComboBox>(f, name).SelectedIndex = index;
        }

        /// <summary>Answers the open-file dialog (under Mono a form of its own) with the path, or cancels it.</summary>
        private static void AnswerFileDialog(AddinSession s, string path)
        {
            s.Dialogs.Answer<Form>(f =>
            {
                const BindingFlags nf = BindingFlags.NonPublic | BindingFlags.Instance;
                var owner = (FileDialog)f.GetType().GetField("owner", nf).GetValue(f);
                if (path != null)
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", nf).GetValue(owner)).Text = path;
                ((Button)typeof(FileDialog).GetField(path != null ? "openSaveButton" : "cancelButton", nf).GetValue(owner)).PerformClick();
            });
        }

        /// <summary>Saves a one-sheet template file as Create Template would.</summary>
        private static string SaveTemplate(AddinSession s, string path, string a1)
        {
            Excel.Workbook book = s.App.Workbooks.Add();
            Excel.Worksheet sheet = (Excel.Worksheet)book.Sheets[1];
            sheet.Range["A1"].Value2 = a1;
            sheet.Shapes.AddShape(MsoAutoShapeType.msoShapeRectangle, 10, 20, 30, 40).Name = "TEMPLATE_LANE";
            book.SaveAs(path, Excel.XlFileFormat.xlOpenXMLTemplate);
            book.Close(false);
            return path;
        }

        private static Excel.Shape Rect(AddinSession s, float left, float top, float width, float height)
        {
            return s.Sheet.Shapes.AddShape(MsoAutoShapeType.msoShapeFlowchartProcess, left, top, width, height);
        }

        #endregion

        #region Jobs

        [Fact]
        public void CreateTemplateSavesThePageWithLanesHeaderAndFooterAndLoadsIt()
        {
            using (var dir = Scratch())
            using (var s = new AddinSession())
            {
                s.Dialogs
                    .Answer<frmTemplateHeaders>(f => { Choose(f, "cboHeaderLayout", 6); DialogDriver.Press(f, "btnOK"); })
                    .Answer<frmTemplateFooters>(f => { Choose(f, "cboFooterLayout", 3); DialogDriver.Press(f, "btnOK"); })
                    .Answer<frmTemplateGenerator>(f => Later(f, () =>
                    {
                        DialogDriver.Type(f, "txtTemplateName", "Lanes");
                        DialogDriver.Type(f, "txtTemplateFolder", dir.Temp);
                        Check(f, "radioVerticalLanes");
                        ShowTab(f, "tabSwimLanes");
                        DialogDriver.Type(f, "cboSwimLanes", "Plan | Do | Check | Act");
                        DialogDriver.Press(f, "btnAddLane");
                        ShowTab(f, "tabTitleBlock");
                        DialogDriver.Press(f, "btnEditHeader");
                        DialogDriver.Press(f, "btnEditFooter");
                        for (int i = 1; i <= 6; i++) DialogDriver.Type(f, "txtHeaderField" + i, "H" + i);
                        for (int i = 1; i <= 3; i++) DialogDriver.Type(f, "txtFooterField" + i, "F" + i);
                        Ok(f);
                    }))
                    .Answer<frmTemplatePrompt>(f => { Check(f, "radLoad"); DialogDriver.Press(f, "btnOK"); });

                s.Click("adxFlowBreezeCreateTemplate");

                Assert.Empty(s.Dialogs.Messages);
                Assert.True(File.Exists(dir.File("Lanes.xltx")));
                // The template was closed and a new workbook made from the file: the original and that one.
                Assert.Equal(2, s.App.Workbooks.Count);
                Excel.Worksheet sheet = s.Sheet;
                // Letter portrait: 31 columns x 47 rows; two header rows of three fields, one footer row.
                // Fields 10/11/10 wide (A, K, V): the middle one takes the remainder.
                Assert.Equal(new[] { "H1", "H2", "H3", "H4", "H5", "H6" },
                    new[] { "A1", "K1", "V1", "A3", "K3", "V3" }.Select(a => Cell(sheet, a)));
                Assert.Equal(new[] { "F1", "F2", "F3" }, new[] { "A46", "K46", "V46" }.Select(a => Cell(sheet, a)));
                // Four lanes over the 31 columns below the header, each titled in a shape.
                var titles = sheet.Shapes.Cast<Excel.Shape>().Where(x => x.Name.StartsWith("TEMPLATE_LANE") && x.TextFrame.Characters().Text != "").ToList();
                Assert.Equal(new[] { "Plan", "Do", "Check", "Act" }, titles.Select(x => x.TextFrame.Characters().Text));
                Assert.Equal(new[] { "A", "H", "O", "V" }.Select(c => Convert.ToSingle(sheet.Range[c + "5"].Left)), titles.Select(x => x.Left));
                Assert.Equal(Convert.ToSingle(sheet.Range["A5"].Top), titles[0].Top);
                Assert.Equal(Excel.XlPaperSize.xlPaperLetter, sheet.PageSetup.PaperSize);
                // The choices are kept for the next template.
                Assert.Equal(6, DataAccessXML.LoadTemplateProperties().HeaderLayout);
            }
        }

        [Fact]
        public void CreateVsmTemplateSavesTheTemplateFileWithTheChosenSymbols()
        {
            using (var dir = Scratch())
            using (var s = new AddinSession())
            {
                s.Dialogs
                    .Answer<frmVSMTemplateGenerator>(f => Later(f, () =>
                    {
                        DialogDriver.Type(f, "txtTemplateName", "Stream.xltx");
                        DialogDriver.Type(f, "txtTemplateFolder", dir.Temp);
                        Choose(f, "cboPaperSize", 3); // A4
                        DialogDriver.Find<CheckBox>(f, "chkAddProductionControl").Checked = false;
                        DialogDriver.Find<NumericUpDown>(f, "nudMaxProcesses").Value = 2;
                        Ok(f);
                    }))
                    .Answer<frmTemplatePrompt>(f => { Check(f, "radEdit"); DialogDriver.Press(f, "btnOK"); });

                s.Click("adxFlowBreezeCreateVSMTemplate");

                Assert.Empty(s.Dialogs.Messages);
                // Kept open to edit: the saved template is the active workbook; the name got no second extension.
                Assert.True(File.Exists(dir.File("Stream.xltx")));
                Assert.Equal("Stream.xltx", s.App.ActiveWorkbook.Name);
                Excel.Worksheet sheet = s.Sheet;
                Assert.Equal(Excel.XlPaperSize.xlPaperA4, sheet.PageSetup.PaperSize);
                Assert.Equal(Excel.XlPageOrientation.xlLandscape, sheet.PageSetup.Orientation);
                var shapes = sheet.Shapes.Cast<Excel.Shape>().ToList();
                // A4 is 14 columns wide: supplier in B and customer in L, below the two header rows;
                // two processes in D and I.
                Func<string, float> left = a => Convert.ToSingle(sheet.Range[a].Left);
                var factories = shapes.Where(x => x.Name.StartsWith("vsm_factory")).ToList();
                Assert.Equal(new[] { left("B6"), left("L6") }, factories.Select(x => x.Left));
                Assert.All(factories, x => Assert.Equal(Convert.ToSingle(sheet.Range["B6"].Top), x.Top));
                Assert.Equal(new[] { left("D1"), left("I1") }, shapes.Where(x => x.Name.StartsWith("vsm_process")).Select(x => x.Left));
                Assert.DoesNotContain(shapes, x => x.Name.StartsWith("vsm_prod_control"));
            }
        }

        [Fact]
        public void LoadTemplateAddsTheSavedTemplateAsASheetOfTheCurrentWorkbook()
        {
            using (var dir = Scratch())
            using (var s = new AddinSession())
            {
                string path = SaveTemplate(s, dir.File("Saved.xltx"), "from the template");
                Excel.Workbook book = s.App.ActiveWorkbook;
                int sheets = book.Sheets.Count;
                AnswerFileDialog(s, path);

                s.Click("adxFlowBreezeLoadTemplate");

                Assert.Same(book, s.App.ActiveWorkbook);
                Assert.Equal(sheets + 1, book.Sheets.Count);
                Assert.Equal("from the template", Cell(s.Sheet, "A1"));
                Assert.Equal("TEMPLATE_LANE", s.Sheet.Shapes.Item(1).Name);
            }
        }

        [Fact]
        public void LoadTemplateInNewWorkbookOpensABookMadeFromTheTemplate()
        {
            using (var dir = Scratch())
            using (var s = new AddinSession())
            {
                string path = SaveTemplate(s, dir.File("Saved.xltx"), "from the template");
                Excel.Workbook book = s.App.ActiveWorkbook;
                AnswerFileDialog(s, path);

                s.Click("adxFlowBreezeLoadTemplateNewBook");

                Assert.Equal(2, s.App.Workbooks.Count);
                Assert.NotSame(book, s.App.ActiveWorkbook);
                Assert.Equal("from the template", Cell(s.Sheet, "A1"));
                Assert.Equal("TEMPLATE_LANE", s.Sheet.Shapes.Item(1).Name);
            }
        }

        [Fact]
        public void ExportAsPictureSavesThePictureOfTheShapes()
        {
            using (var dir = Scratch())
            using (var s = new AddinSession())
            {
                Rect(s, 100, 50, 80, 40);
                Rect(s, 100, 150, 80, 40);
                s.Dialogs.Answer<frmExport>(f => Later(f, () =>
                {
                    DialogDriver.Type(f, "txtFolder", dir.Temp);
                    DialogDriver.Type(f, "txtFileName", "chart");
                    Ok(f);
                }));

                s.Click("adxFlowBreezeExportPicture");

                string file = dir.File("chart.png");
                Assert.Equal(new[] { "Image Saved: The image has been saved to " + file }, s.Dialogs.Messages);
                using (var image = new Bitmap(file))
                {
                    // Cropped to the shapes: 80 x 140 points, a point a pixel.
                    Assert.Equal(new Size(80, 140), image.Size);
                    // The first shape, and the gap between the two.
                    Assert.NotEqual(Color.White.ToArgb(), image.GetPixel(40, 20).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), image.GetPixel(40, 70).ToArgb());
                }
            }
        }

        [Fact]
        public void ExportToWebPageWritesThePageWithTheImageAndTheLinkMap()
        {
            using (var dir = Scratch())
            using (var s = new AddinSession())
            {
                Rect(s, 100, 50, 80, 40);
                s.Sheet.Hyperlinks.Add(Rect(s, 100, 150, 80, 40), "http://example.com/step");
                s.Dialogs.Answer<frmExportHTML>(f => Later(f, () =>
                {
                    DialogDriver.Type(f, "txtFolder", dir.Temp);
                    DialogDriver.Type(f, "txtHTMLFileName", "page");
                    DialogDriver.Type(f, "txtImageFileName", "chart");
                    DialogDriver.Type(f, "txtPageTitle", "My chart");
                    DialogDriver.Find<CheckBox>(f, "chkLaunch").Checked = false;
                    DialogDriver.Find<CheckBox>(f, "chkThumbnail").Checked = true;
                    DialogDriver.Find<NumericUpDown>(f, "nudThumbnailWidth").Value = 40; // height follows: 70
                    Ok(f);
                }));

                s.Click("adxFlowBreezeExportHTML");

                string page = dir.File("page.htm");
                Assert.Equal(new[] { "File Saved: The web page has been saved to " + page }, s.Dialogs.Messages);
                Assert.True(File.Exists(dir.File("chart.png")));
                Assert.True(File.Exists(dir.File("chart-tn.png")));
                string html = File.ReadAllText(page);
                Assert.Contains("<title>My chart</title>", html);
                // The half-size thumbnail links to the 80 x 140 picture and carries the map.
                Assert.Contains("<a href='chart.png'><img src='chart-tn.png' usemap='#flowchart-link_map' width='40' height='70' alt='flowchart'></a>", html);
                // The link's area, relative to the thumbnail's top-left corner and scaled to it.
                Assert.Contains("<area shape='rect' coords='0, 50, 40, 70' href='http://example.com/step' alt='http://example.com/step' />", html);
            }
        }

        [Fact]
        public void PrintFlowchartImageDrawsThePictureInsideTheMargins()
        {
            using (var s = new AddinSession())
            {
                Rect(s, 100, 50, 80, 40);
                Bitmap page = new Bitmap(850, 1100);
                s.Dialogs.Answer<frmPrint>(f =>
                {
                    // No printer here: the page the document would print is drawn onto a bitmap.
                    using (Graphics g = Graphics.FromImage(page))
                    {
                        g.Clear(Color.White);
                        var args = new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), f.PrintDocument.DefaultPageSettings);
                        typeof(PrintDocument).GetMethod("OnPrintPage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f.PrintDocument, new object[] { args });
                        Assert.False(args.HasMorePages);
                    }
                    DialogDriver.Press(f, "btnCancel");
                });

                s.Click("adxFlowBreezePrintPicture");

                using (page)
                {
                    Assert.Equal(Color.White.ToArgb(), page.GetPixel(99, 99).ToArgb());
                    Assert.NotEqual(Color.White.ToArgb(), page.GetPixel(140, 120).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), page.GetPixel(300, 300).ToArgb());
                }
            }
        }

        #endregion

        #region Rules

        /// <summary>Template settings as the template dialog hands them over.</summary>
        private static TemplateProperties Props(KeptSettings dir, string name, int headerLayout, int footerLayout)
        {
            TemplateProperties tp = DataAccessXML.LoadDefaultTemplateProperties();
            tp.TemplateName = name;
            tp.TemplateFolder = dir.Temp;
            tp.TemplateFontName = "DejaVu Sans";
            tp.HeaderLayout = headerLayout;
            tp.HeaderRowCount = headerLayout == 0 ? 0 : (headerLayout >= 3 ? 2 : 1);
            tp.FooterLayout = footerLayout;
            tp.FooterRowCount = footerLayout > 0 ? 1 : 0;
            tp.SwimLanes = new System.Collections.Generic.Dictionary<int, string>();
            return tp;
        }

        /// <summary>Builds the template and keeps it open; returns its sheet.</summary>
        private static Excel.Worksheet Build(AddinSession s, TemplateProperties tp)
        {
            s.Dialogs.Answer<frmTemplatePrompt>(f => { Check(f, "radEdit"); DialogDriver.Press(f, "btnOK"); });
            new TemplateGenerator().CreateTemplate(tp);
            return s.Sheet;
        }

        private static bool Merged(Excel.Worksheet sheet, string address)
        {
            return (bool)sheet.Range[address].MergeCells;
        }

        [Fact]
        public void TemplatePageFollowsPaperOrientationAndMargins()
        {
            using (var dir = Scratch())
            using (var s = new AddinSession())
            {
                // A4 landscape: the page is 45 columns (A:AS) by 33 rows; the footer takes the last two.
                TemplateProperties tp = Props(dir, "a4", 1, 1);
                tp.PaperSize = Excel.XlPaperSize.xlPaperA4;
                tp.Orientation = Excel.XlPageOrientation.xlLandscape;
                tp.TopMargin = 0.5; tp.RightMargin = 0.4; tp.BottomMargin = 0.6; tp.LeftMargin = 0.3;
                Excel.Worksheet sheet = Build(s, tp);

                Excel.PageSetup ps = sheet.PageSetup;
                Assert.Equal(Excel.XlPaperSize.xlPaperA4, ps.PaperSize);
                Assert.Equal(Excel.XlPageOrientation.xlLandscape, ps.Orientation);
                Assert.Equal(new[] { 36.0, 28.8, 43.2, 21.6 }, new[] { ps.TopMargin, ps.RightMargin, ps.BottomMargin, ps.LeftMargin }.Select(m => Math.Round(m, 3)));
                Assert.Equal("Field 1", Cell(sheet, "A1"));
                Assert.True(Merged(sheet, "AS2"));
                Assert.False(Merged(sheet, "AT1"));
                Assert.Equal("Field 1", Cell(sheet, "A32"));
                Assert.True(Merged(sheet, "AS33"));
                Assert.False(Merged(sheet, "A34"));

                // Letter portrait is 31 columns by 47 rows; a thick line style gives up the last row.
                tp = Props(dir, "letter", 1, 1);
                tp.TemplateLineStyle = 15;
                sheet = Build(s, tp);
                Assert.Equal(Excel.XlPageOrientation.xlPortrait, sheet.PageSetup.Orientation);
                Assert.True(Merged(sheet, "AE1"));
                Assert.False(Merged(sheet, "AF1"));
                Assert.Equal("Field 1", Cell(sheet, "A45"));
                Assert.False(Merged(sheet, "A47"));
                Assert.Equal(2, Directory.GetFiles(dir.Temp, "*.xltx").Length);
            }
        }

        [Fact]
        public void HeaderAndFooterLayoutsSplitThePageWidth()
        {
            using (var dir = Scratch())
            using (var s = new AddinSession())
            {
                string logo = dir.File("logo.bmp");
                using (var bmp = new Bitmap(400, 100)) bmp.Save(logo, System.Drawing.Imaging.ImageFormat.Bmp);
                // Two fields beside a logo, two footer fields, on Letter portrait (31 columns, 47 rows).
                TemplateProperties tp = Props(dir, "logo", TemplateProperties.HeaderLayoutOptions.Two_Cells_With_Logo, TemplateProperties.FooterLayoutOptions.Two_Cells);
                tp.LogoPath = logo;
                tp.HeaderField1 = "Title"; tp.HeaderField2 = "Author";
                tp.FooterField1 = "Left"; tp.FooterField2 = "Right";
                Excel.Worksheet sheet = Build(s, tp);

                // The logo takes the left third (10 columns, A:J); the fields the rest, one under the other.
                Assert.Equal("Title", Cell(sheet, "K1"));
                Assert.Equal("Author", Cell(sheet, "K3"));
                Assert.True(Merged(sheet, "AE4"));
                Excel.Shape picture = sheet.Shapes.Cast<Excel.Shape>().Single(x => x.Name.StartsWith("TEMPLATE_LOGO"));
                Assert.InRange(picture.Left, Convert.ToSingle(sheet.Range["A1"].Left), Convert.ToSingle(sheet.Range["K1"].Left) - picture.Width);
                Assert.InRange(picture.Top, Convert.ToSingle(sheet.Range["A1"].Top), Convert.ToSingle(sheet.Range["A5"].Top) - picture.Height);
                // Two fields on an odd width: the left one gets the larger half (16 of 31 columns).
                Assert.Equal("Left", Cell(sheet, "A46"));
                Assert.Equal("Right", Cell(sheet, "Q46"));
            }
        }

        [Fact]
        public void LinkMapAreasAreRelativeToThePictureAndScaled()
        {
            using (var s = new AddinSession())
            {
                s.Sheet.Hyperlinks.Add(Rect(s, 100, 50, 80, 40), "http://example.com/a");
                s.Sheet.Hyperlinks.Add(Rect(s, 100, 150, 80, 40), "", "Sheet1!A1");
                Rect(s, 300, 150, 20, 20); // no link
                using (var e = new ImageExporter())
                {
                    // The shapes' picture starts at (100, 50) and is 220 points wide; an image twice as wide doubles the areas.
                    string map = e.GetShapesHyperlinkMap(false, 440, 280);
                    Assert.Contains("<map name='" + e.LinkMapName + "'>", map);
                    Assert.Contains("coords='0, 0, 160, 80' href='http://example.com/a'", map);
                    Assert.Contains("coords='0, 200, 160, 280' href='Sheet1!A1'", map);
                    // Web links only leaves out the link into the workbook.
                    map = e.GetShapesHyperlinkMap(true, 220, 140);
                    Assert.Contains("coords='0, 0, 80, 40' href='http://example.com/a'", map);
                    Assert.DoesNotContain("Sheet1!A1", map);

                    // Over a range the areas are clipped to it and start at its corner.
                    Excel.Range range = s.Sheet.Range["A1:C4"];
                    float left = Convert.ToSingle(range.Left), top = Convert.ToSingle(range.Top);
                    float right = left + Convert.ToSingle(range.Width), bottom = top + Convert.ToSingle(range.Height);
                    map = e.GetRangeHyperlinkMap("A1:C4", false, (int)(right - left), (int)(bottom - top));
                    Assert.Contains(string.Format("coords='{0}, {1}, {2}, {3}' href='http://example.com/a'",
                        (int)(100 - left), (int)(50 - top), (int)Math.Min(180, right) - (int)left, (int)Math.Min(90, bottom) - (int)top), map);
                    Assert.DoesNotContain("Sheet1!A1", map);
                    // No link over the range: no map.
                    Assert.Equal("", e.GetRangeHyperlinkMap("A20:B21", false, 100, 30));
                }
            }
        }

        [Fact]
        public void ExportJobsOnAnEmptySheetOnlyTellTheUser()
        {
            using (var s = new AddinSession())
            {
                s.Click("adxFlowBreezeExportPicture");
                s.Click("adxFlowBreezeExportHTML");
                s.Click("adxFlowBreezePrintPicture");

                Assert.Equal(3, s.Dialogs.Messages.Count);
                Assert.All(s.Dialogs.Messages, m => Assert.EndsWith(": The current worksheet has no content.", m));
            }
        }

        [Fact]
        public void ExportOfARangeChecksTheAddressAndPicturesTheCells()
        {
            using (var dir = Scratch())
            using (var s = new AddinSession())
            {
                s.Sheet.Range["A1"].Value2 = "Step";
                Rect(s, 10, 5, 30, 10);
                s.Dialogs.Answer<frmExport>(f => Later(f, () =>
                {
                    DialogDriver.Type(f, "txtFolder", dir.Temp);
                    DialogDriver.Type(f, "txtFileName", "cells.bmp");
                    Check(f, "radRange");
                    Choose(f, "cboImageType", 0); // BMP
                    DialogDriver.Type(f, "txtRange", "A1:B");
                    DialogDriver.Press(f, "btnOK");
                    // The dialog stays open after the message; a valid range goes on.
                    DialogDriver.Type(f, "txtRange", "A1:C3");
                    Ok(f);
                }));

                s.Click("adxFlowBreezeExportPicture");

                Assert.Equal(2, s.Dialogs.Messages.Count);
                Assert.EndsWith(": An invalid range address was entered.", s.Dialogs.Messages[0]);
                Assert.StartsWith("Image Saved:", s.Dialogs.Messages[1]);
                Excel.Range range = s.Sheet.Range["A1:C3"];
                using (var image = new Bitmap(dir.File("cells.bmp")))
                    Assert.Equal(new Size((int)Math.Round(Convert.ToDouble(range.Width)), (int)Math.Round(Convert.ToDouble(range.Height))), image.Size);
            }
        }

        [Fact]
        public void CancelledTemplateDialogsChangeNothing()
        {
            using (var dir = Scratch())
            using (var s = new AddinSession())
            {
                // Each dialog answered here must be shown: the session's end reports an unused answer.
                byte[] settings = File.ReadAllBytes(FileLocations.TemplatePropertiesFilePath());
                s.Dialogs.Answer<frmTemplateGenerator>(f => { DialogDriver.Type(f, "txtTemplateName", "x"); DialogDriver.Press(f, "btnCancel"); })
                    .Answer<frmVSMTemplateGenerator>(f => DialogDriver.Press(f, "btnCancel"));
                s.Click("adxFlowBreezeCreateTemplate");
                s.Click("adxFlowBreezeCreateVSMTemplate");
                AnswerFileDialog(s, null);
                s.Click("adxFlowBreezeLoadTemplate");

                Assert.Equal(1, s.App.Workbooks.Count);
                Assert.Equal(1, s.App.ActiveWorkbook.Sheets.Count);
                Assert.Empty(Directory.GetFiles(dir.Temp));
                Assert.Equal(settings, File.ReadAllBytes(FileLocations.TemplatePropertiesFilePath()));
                Assert.Empty(s.Dialogs.Messages);
            }
        }

        [Fact]
        public void TemplateThatCannotBeSavedShowsTheSaveError()
        {
            using (var dir = Scratch())
            using (var s = new AddinSession())
            {
                TemplateProperties tp = Props(dir, "lost", 1, 0);
                tp.TemplateFolder = dir.File("missing");
                new TemplateGenerator().CreateTemplate(tp);

                Assert.StartsWith("Template Save Error", Assert.Single(s.Dialogs.Messages));
                Assert.False(Directory.Exists(tp.TemplateFolder));
            }
        }

        #endregion
    }
}
