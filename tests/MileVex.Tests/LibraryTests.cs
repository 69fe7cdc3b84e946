/*
 * Unit tests for the image-fit calculation and for the document's unit conversions and XML round
 * trip, plus UI tests for the EXIF and About dialogs. The UI tests reach MainForm's private
 * members through the statically imported Ui helpers. They set up each Answer before the Raise
 * that opens the dialog it replies to.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;
using static MileVex.Tests.Ui;

namespace MileVex.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void ImageSize_best_fit_fits_inside_and_max_fit_fills_the_box()
        {
            Size box = new Size(200, 200);
            // A 400x200 image in a 200x200 box: best fit halves it to 200x100, while max fit keeps
            // 400x200.
            Assert.Equal(new Size(200, 100), ImagingTools.ImageSize(new Size(400, 200), box, ImagingTools.IMAGE_SIZE_METHOD.BESTFIT));
            Assert.Equal(new Size(400, 200), ImagingTools.ImageSize(new Size(400, 200), box, ImagingTools.IMAGE_SIZE_METHOD.MAXFIT));
            // A 50x25 image is scaled up to 200x100, so best fit enlarges small images as well as
            // shrinking large ones.
            Assert.Equal(new Size(200, 100), ImagingTools.ImageSize(new Size(50, 25), box, ImagingTools.IMAGE_SIZE_METHOD.BESTFIT));
        }

        [Fact]
        public void Document_converts_each_unit_to_pixels()
        {
            // At 300 pixels per inch, 8.5 in gives 2550 px and 0.1 in gives 30 px, and 300 / 2.54
            // is asserted as 118.11 per cm.
            CSDocument doc = new CSDocument { DocumentUnit = DOCUMENT_UNITS.INCHES, DocumentWidth = 8.5f, Resolution = 300, ResolutionUnit = "pixels/inch", MarginTop = 0.1f };
            Assert.Equal(2550, doc.DocumentWidthInPixels);
            Assert.Equal(30, doc.MarginTopInPixels);
            Assert.Equal(118.11f, doc.ResolutionInPerCm);

            doc.DocumentUnit = DOCUMENT_UNITS.CENTIMETERS;
            doc.ResolutionUnit = "pixels/cm";
            doc.Resolution = 118.11f;
            // In centimetres at 118.11 px/cm, 0.5 cm is 59.055 px, asserted as 59, and 118.11 ×
            // 2.54 = 299.99, asserted as 300.
            doc.CaptionPadTop = 0.5f;
            Assert.Equal(59, doc.CaptionPadTopInPixels);
            Assert.Equal(300, doc.ResolutionInPerInch);

            doc.DocumentUnit = DOCUMENT_UNITS.PIXELS;
            // In pixels the value needs no conversion, and 12.5 is asserted to come out as 12.
            doc.FooterPadLeft = 12.5f;
            Assert.Equal(12, doc.FooterPadLeftInPixels);
        }

        [Fact]
        public void Document_round_trips_through_its_xml()
        {
            using MainForm form = NewForm();
            CSDocument doc = Doc(form);
            doc.HeaderFont = new Font(FontFamily.GenericSerif, 14.5f, FontStyle.Bold | FontStyle.Italic);
            doc.FooterFormat = new StringFormat(StringFormatFlags.NoWrap) { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };
            doc.CaptionColor = Color.FromArgb(12, 34, 56);
            doc.Direction = DIRECTION.Down;
            doc.BackgroundImagePosition = IMAGEPOSITION.Stretch;
            doc.DocumentUnit = DOCUMENT_UNITS.PIXELS;

            // The document goes through XmlSerializer and back, so every field compared below must
            // survive being written as text.
            XmlSerializer serializer = new XmlSerializer(typeof(CSDocument));
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, doc);
            CSDocument back = (CSDocument)serializer.Deserialize(new StringReader(writer.ToString()));

            // Both sides are compared as arrays, so one failure shows every field that differs;
            // the font is checked by name, size and style, and the colour by its ARGB value.
            Assert.Equal(new object[] { doc.HeaderFont.Name, 14.5f, FontStyle.Bold | FontStyle.Italic, StringAlignment.Far, StringAlignment.Center, StringFormatFlags.NoWrap, doc.CaptionColor.ToArgb(), DIRECTION.Down, IMAGEPOSITION.Stretch, DOCUMENT_UNITS.PIXELS, doc.CaptionText },
                new object[] { back.HeaderFont.Name, back.HeaderFont.Size, back.HeaderFont.Style, back.FooterFormat.Alignment, back.FooterFormat.LineAlignment, back.FooterFormat.FormatFlags, back.CaptionColor.ToArgb(), back.Direction, back.BackgroundImagePosition, back.DocumentUnit, back.CaptionText });
        }
    }

    public class DialogTests
    {
        [Fact]
        public void EXIF_window_lists_each_tag_with_its_decoded_value()
        {
            using MainForm form = NewForm();
            // Both images must sit beside the test assembly, and the PNG is expected to carry no
            // EXIF properties.
            string jpeg = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "exif.jpg");
            string png = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "plain.png");
            Call(form, "AddFiles", new object[] { new[] { jpeg, png } });
            ListView list = Get<ListView>(form, "listView1");
            string[][] rows = null;

            // The first item, the JPEG, is selected before the menu handler runs.
            list.Items[0].Selected = true;
            // The answer copies each row as a tag and value pair, then closes the window so the
            // modal call returns.
            Answer<EXIFWindow>(w => { rows = Get<ListView>(w, "listViewProperties").Items.Cast<ListViewItem>().Select(i => new[] { i.Text, i.SubItems[1].Text }).ToArray(); w.Close(); });
            Raise(form, "viewEXIFToolStripMenuItem_Click");
            Assert.Contains(new[] { "0x010F", "TestMake" }, rows);
            Assert.Contains(new[] { "0x0110", "TestModel" }, rows);
            Assert.Contains(new[] { "0x0132", "2020:01:02 03:04:05" }, rows);
            // 72/1 shows a rational value written as numerator/denominator.
            Assert.Contains(new[] { "0x011A", "72/1" }, rows);
            Assert.Contains(new[] { "0x8827", "200" }, rows);

            // The window is filled without being shown; a file with no properties must leave the
            // list empty.
            EXIFWindow empty = new EXIFWindow { File = png };
            Assert.Empty(Get<ListView>(empty, "listViewProperties").Items);
        }

        [Fact]
        public void About_shows_the_icon_and_help_stands_beside_the_exe()
        {
            using MainForm form = NewForm();
            Image icon = null;
            // Setting DialogResult closes the modal dialog once the icon has been read.
            Answer<About>(a => { icon = Get<PictureBox>(a, "pictureBoxIcon").Image; a.DialogResult = DialogResult.OK; });
            Raise(form, "aboutToolStripMenuItem_Click");
            Assert.Equal(new Size(32, 32), icon.Size);

            // The help page must be copied into the Help folder next to the test binaries.
            Assert.True(File.Exists(AppDomain.CurrentDomain.BaseDirectory + @"\Help\ReadMe.html"));
        }
    }
}
