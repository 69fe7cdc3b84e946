/*
 * These tests drive the main window through the reflection helpers in Ui, loading generated
 * solid-colour images and checking the preview, save and print paths and the static sheet builder.
 * FormWithFiles sets up the shared starting state, and Grid and Sheet call GenerateContact
 * directly on a pixel-sized document. Near compares colours loosely because the JPEG files and
 * scaling shift them. Modal dialogs are answered by timers queued with Answer before the click
 * that opens them, so each Answer must come before its click.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MileVex.Controls;
using Xunit;
using static MileVex.Tests.Ui;

namespace MileVex.Tests
{
    public class SheetTests
    {
        /// <summary>A main window holding the seven test images, at 30 pixels/inch to keep it quick.</summary>
        static MainForm FormWithFiles(out string[] files)
        {
            MainForm form = NewForm();
            files = MakeImages(NewDir(), Seven);
            Call(form, "AddFiles", new object[] { files });
            // At 30 pixels/inch, the 255 by 330 sheets asserted below are 8.5 by 11 inches (8.5 x
            // 30 and 11 x 30).
            Get<TextBox>(form, "textBoxResolution").Text = "30";
            // With two rows, the seven files spread over two sheets; the print test shows the
            // first sheet taking six of them.
            Get<NumericUpDown>(form, "numericUpDownRows").Value = 2;
            return form;
        }

        [Fact]
        public void Preview_shows_the_first_sheet_and_cancel_shows_nothing()
        {
            using MainForm form = FormWithFiles(out _);
            ToggleButton preview = Get<ToggleButton>(form, "toggleButtonPreview");
            PictureBox picture = Get<PictureBox>(form, "pictureBoxPreview");

            // The first click starts the background work and relabels the button Cancel; the
            // second click cancels it.
            preview.PerformClick();
            Assert.Equal("Cancel", preview.Text);
            preview.PerformClick();
            PumpUntil(() => !Get<System.ComponentModel.BackgroundWorker>(form, "backgroundWorker1").IsBusy);
            // One more pass of the message loop lets the worker's completion handler run before
            // its effects are checked.
            Application.DoEvents();
            Assert.Null(picture.Image);
            Assert.True(Get<TabControl>(form, "tabControl1").Enabled);

            preview.PerformClick();
            // A run that is not cancelled ends with the first sheet shown, the preview tab
            // selected and saving enabled.
            PumpUntil(() => picture.Image != null);
            Assert.Equal(new Size(255, 330), picture.Image.Size);
            Assert.Equal("Preview", preview.Text);
            Assert.Same(Get<TabPage>(form, "tabPagePreview"), Get<TabControl>(form, "tabControl1").SelectedTab);
            Assert.True(Get<Button>(form, "toggleButtonSave").Enabled);
        }

        [Fact]
        public void Save_writes_every_sheet_numbered_in_each_format()
        {
            string dir = NewDir();
            using MainForm form = FormWithFiles(out string[] files);
            ToggleButton save = Get<ToggleButton>(form, "toggleButtonSave");
            ListView list = Get<ListView>(form, "listView1");

            // The type argument is the index in the dialog's "Save as type" list, as the calls
            // show: 0 BMP, 1 JPEG, 2 TIFF, 3 PNG. The JPEG options answer is queued inside the
            // file dialog's answer, so its timer starts only after the file dialog is handled.
            // Each sheet gets its number before the extension, so "contacts.bmp" yields
            // contacts-1.bmp and contacts-2.bmp.
            Func<string, int, int, long> saveAs = (name, type, quality) =>
            {
                // A finished save empties the list, so the files are added back before every save
                // after the first.
                if (list.Items.Count == 0)
                    Call(form, "AddFiles", new object[] { files });
                Answer(d =>
                {
                    if (type == 1)
                        Answer<JPEG_Options>(j => { j.JPEGQuality = quality; j.DialogResult = DialogResult.OK; });
                    Choose(d, Path.Combine(dir, name), type);
                });
                save.PerformClick();
                PumpUntil(() => save.Text == "Save...");
                Assert.Empty(list.Items);
                using (Image second = Image.FromFile(Path.Combine(dir, name.Replace(".", "-2."))))
                    Assert.Equal(new Size(255, 330), second.Size);
                return new FileInfo(Path.Combine(dir, name.Replace(".", "-1."))).Length;
            };

            saveAs("contacts.bmp", 0, 0);
            saveAs("contacts.tif", 2, 0);
            saveAs("contacts.png", 3, 0);
            long low = saveAs("low.jpg", 1, 20);
            long high = saveAs("high.jpg", 1, 95);
            // A quality of 20 must give a smaller file than 95 for the same sheet.
            Assert.True(low < high);

            // Saving with the list already empty opens a modal form; once it is accepted, no save
            // starts and the label stays "Save...".
            Answer(m => m.DialogResult = DialogResult.OK);
            save.PerformClick();
            Assert.Equal("Save...", save.Text);
        }

        /// <summary>
        /// Pixel units at 100 pixels/inch make width and height plain pixel counts, so a 300 by 200
        /// grid of 2 rows and 3 columns has 100 by 100 cells.
        /// </summary>
        static CSDocument Grid(int rows, int columns, int width, int height)
        {
            return new CSDocument
            {
                DocumentUnit = DOCUMENT_UNITS.PIXELS, DocumentWidth = width, DocumentHeight = height,
                Resolution = 100, ResolutionUnit = "pixels/inch", Rows = rows, Columns = columns,
                BackgroundColor = Color.White, BackgroundImage = ""
            };
        }

        static Bitmap Sheet(CSDocument doc, params string[] files)
        {
            // A fresh queue is built for each call, so the caller's file list is never used up.
            return (Bitmap)Call(typeof(MainForm), "GenerateContact", new Queue<string>(files), doc);
        }

        static void Near(Color expected, Color actual)
        {
            // The summed channel difference must stay under 90, which tolerates JPEG and
            // resampling drift but still tells the test colours apart.
            Assert.True(Math.Abs(expected.R - actual.R) + Math.Abs(expected.G - actual.G) + Math.Abs(expected.B - actual.B) < 90, expected + " != " + actual);
        }

        [Fact]
        public void Grid_fills_across_or_down_and_takes_one_sheet_of_files()
        {
            string[] files = MakeImages(NewDir(), Enumerable.Repeat(new Size(100, 100), 7).ToArray());
            CSDocument doc = Grid(2, 3, 300, 200);
            Queue<string> queue = new Queue<string>(files);

            // Six cells take six of the seven queued files, leaving one for a second sheet.
            Bitmap across = (Bitmap)Call(typeof(MainForm), "GenerateContact", queue, doc);
            Assert.Single(queue);
            // Filling across, point (150, 50) is row 0, column 1, so it shows file 1, and (50,
            // 150) starts row 1 with file 3.
            Near(Colors[1], across.GetPixel(150, 50));
            Near(Colors[3], across.GetPixel(50, 150));

            doc.Direction = DIRECTION.Down;
            Bitmap down = Sheet(doc, files);
            // Filling down, each column of two rows fills first: (50, 150) holds file 1 and (150,
            // 50) holds file 2.
            Near(Colors[1], down.GetPixel(50, 150));
            Near(Colors[2], down.GetPixel(150, 50));
            Assert.Equal(100, down.HorizontalResolution);

            doc.RotateOutput90 = true;
            // Rotating the output swaps the sheet to 200 by 300.
            Assert.Equal(new Size(200, 300), Sheet(doc, files).Size);
        }

        [Fact]
        public void Images_fit_trim_turn_and_get_border_and_shadow()
        {
            string[] wide = MakeImages(NewDir(), new Size(200, 100));
            CSDocument doc = Grid(1, 1, 100, 100);

            // A 200 by 100 image fitted into a 100 by 100 cell becomes 100 by 50, leaving white at
            // y = 10; fill-and-trim scales it up and crops it, so red reaches that point.
            Near(Color.White, Sheet(doc, wide).GetPixel(50, 10));
            doc.FillAndTrim = true;
            Near(Colors[0], Sheet(doc, wide).GetPixel(50, 10));

            string[] tall = MakeImages(NewDir(), new Size(50, 100));
            doc = Grid(1, 1, 100, 50);
            // A 50 by 100 image in a 100 by 50 cell shrinks to 25 by 50, leaving x = 10 white; the
            // point is covered only once BestFit is set.
            Near(Color.White, Sheet(doc, tall).GetPixel(10, 25));
            doc.BestFit = true;
            Near(Colors[0], Sheet(doc, tall).GetPixel(10, 25));

            doc = Grid(1, 1, 100, 100);
            doc.AddBorder = doc.AddShadow = true;
            Bitmap framed = Sheet(doc, wide);
            // The fitted wide image spans y 25 to 75, so its border is black at 25, its shadow is
            // grey just below at 76, and its middle stays red.
            Near(Color.Black, framed.GetPixel(50, 25));
            Near(Color.Gray, framed.GetPixel(50, 76));
            Near(Colors[0], framed.GetPixel(50, 50));

            doc.EnableCaption = doc.FillAndTrim = true;
            doc.CaptionText = "x";
            doc.CaptionFont = SystemFonts.DefaultFont;
            doc.CaptionFormat = new StringFormat();
            Bitmap captioned = Sheet(doc, wide);
            // Scanning down from the middle, the first dark row is the image's bottom border; the
            // white just under it is the caption space left below the trimmed image.
            int border = Enumerable.Range(50, 50).First(y => captioned.GetPixel(50, y).GetBrightness() < 0.2);
            Near(Color.White, captioned.GetPixel(50, border + 1));
        }

        [Fact]
        public void Caption_and_page_tokens_are_replaced()
        {
            string file = MakeImages(NewDir(), new Size(40, 30))[0];
            // The %filesize% token is the size in kilobytes, rounded to the nearest whole one.
            long kb = (long)Math.Round(new FileInfo(file).Length / 1024.0);

            // Img0.jpg is written lower-case, upper-case or as-is, with or without its extension,
            // depending on the token's case.
            Assert.Equal("img0 IMG0 Img0 img0.jpg IMG0.JPG Img0.jpg 40x30 " + kb,
                Call(typeof(MainForm), "CaptionText", "%filename% %FILENAME% %Filename% %filename.ext% %FILENAME.EXT% %Filename.Ext% %width%x%height% %filesize%", file, new Size(40, 30)));

            CSDocument doc = new CSDocument { CurrentPage = 1, TotalPages = 2 };
            Assert.Equal("Page 1 of 2", Call(typeof(MainForm), "PageText", "Page %CurrentPage% of %TotalPages%", doc));
        }

        [Fact]
        public void Print_pages_take_one_sheet_of_files_each()
        {
            using MainForm form = FormWithFiles(out string[] files);
            ListView list = Get<ListView>(form, "listView1");
            // The print list is filled from the list view's tags before BeginPrint, as the form's
            // own print path would do.
            Set(form, "printImageList", XTools.ListViewTagToArrayList(ref list));
            Call(form, "printDocument1_BeginPrint", null, new PrintEventArgs());

            using (Bitmap page = new Bitmap(850, 1100))
            using (Graphics g = Graphics.FromImage(page))
            {
                Rectangle bounds = new Rectangle(0, 0, 850, 1100);
                PrintPageEventArgs e = new PrintPageEventArgs(g, bounds, bounds, new PageSettings(new PrinterSettings()) { Landscape = false });
                Call(form, "printDocument1_PrintPage", null, e);
                // The first page uses six files, reports more pages, and counts as page 1 of 2;
                // the second takes the last file and ends the job.
                Assert.Equal(new object[] { 6, true, 1, 2 }, new object[] { Get<int>(form, "CurrentIndex"), e.HasMorePages, Doc(form).CurrentPage, Doc(form).TotalPages });
                Call(form, "printDocument1_PrintPage", null, e);
                Assert.Equal(new object[] { 7, false, 2 }, new object[] { Get<int>(form, "CurrentIndex"), e.HasMorePages, Doc(form).CurrentPage });
                // The page bitmap is drawn twice, and the seventh file, orange, covers this point
                // on the second page.
                Near(Colors[6], page.GetPixel(155, 250));
            }

            // An 11 x 8.5 in sheet fills a landscape page as it is and a portrait page turned.
            Get<TextBox>(form, "textBoxDocumentWidth").Text = "11";
            Get<TextBox>(form, "textBoxDocumentHeight").Text = "8.5";
            foreach (bool landscape in new[] { true, false })
            {
                // Each pass restarts from the first file.
                Set(form, "CurrentIndex", 0);
                using (Bitmap page = landscape ? new Bitmap(1100, 850) : new Bitmap(850, 1100))
                using (Graphics g = Graphics.FromImage(page))
                {
                    Rectangle bounds = new Rectangle(Point.Empty, page.Size);
                    Call(form, "printDocument1_PrintPage", null, new PrintPageEventArgs(g, bounds, bounds, new PageSettings(new PrinterSettings()) { Landscape = landscape }));
                    // A new bitmap starts transparent, so opaque pixels near both opposite corners
                    // show the sheet covers the whole page in either orientation.
                    Assert.Equal(255, page.GetPixel(20, 20).A);
                    Assert.Equal(255, page.GetPixel(page.Width - 20, page.Height - 20).A);
                }
            }
        }

        [Fact]
        public void Print_and_print_preview_each_do_their_own_job_in_any_order()
        {
            using MainForm form = FormWithFiles(out _);
            PrintDocument document = Get<PrintDocument>(form, "printDocument1");
            List<bool> previewed = new List<bool>();
            // Each printed page records whether it went to a preview.
            document.PrintPage += (s, e) => previewed.Add(document.PrintController.IsPreview);
            foreach (string menu in new[] { "printPreviewToolStripMenuItem_Click", "printToolStripMenuItem_Click", "printPreviewToolStripMenuItem_Click" })
            {
                // Preview dialogs are closed and any other dialog is accepted, so every menu item
                // runs to the end of its job.
                Answer(d => { if (d is PrintPreviewDialog) d.Close(); else d.DialogResult = DialogResult.OK; });
                Raise(form, menu);
            }
            // Each job prints two pages, and the flags show preview, print and preview again, each
            // with the right kind of output, so neither job affects the next.
            Assert.Equal(new[] { true, true, false, false, true, true }, previewed);
        }
    }
}
