/*
 * UI tests that drive MainForm through its private handlers and controls and check that each
 * setting reaches the CSDocument it edits. They cover first-start defaults, the file list and page
 * count, unit conversion, sheet settings, caption, header and footer settings, preset files, and
 * settings kept across a restart. Each dialog's Answer is set up before the handler that opens it
 * is raised. Files the tests write are deleted before the test ends.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static MileVex.Tests.Ui;

namespace MileVex.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void First_start_gives_every_field_RestoreForm_reads()
        {
            using MainForm form = NewForm();
            CSDocument doc = Doc(form);

            // Checks the defaults for the fields RestoreForm reads, then calls RestoreForm on
            // them, which must not throw.
            Assert.Equal("%Filename%", doc.CaptionText);
            Assert.NotNull(doc.HeaderText);
            Assert.NotNull(doc.FooterText);
            Assert.Equal(10, doc.HeaderFont.Size);
            Assert.Equal(StringAlignment.Center, doc.FooterFormat.Alignment);
            Assert.Equal("", doc.BackgroundImage);
            // 2550 px is 8.5 in at 300 px per inch.
            Assert.Equal(2550, doc.DocumentWidthInPixels);
            Assert.Equal(4, doc.Rows);
            Assert.Equal("0 files, 0 pages", Get<Label>(form, "labelFiles").Text);
            Call(form, "RestoreForm", doc);
        }

        [Fact]
        public void File_list_adds_removes_selects_all_and_counts_pages()
        {
            using MainForm form = NewForm();
            // Seven is used as it stands; the assertions below expect seven files named from
            // Img0.jpg.
            string[] files = MakeImages(NewDir(), Seven);
            ListView list = Get<ListView>(form, "listView1");
            Label count = Get<Label>(form, "labelFiles");

            // The open-file dialog is answered with the first file before the menu handler shows
            // it.
            Answer(d => Choose(d, files[0]));
            Raise(form, "addFilesToolStripMenuItem_Click");
            Assert.Equal("Img0.jpg", list.Items[0].Text);
            // The item shows the bare file name and keeps the full path in Tag.
            Assert.Equal(files[0], list.Items[0].Tag);
            Call(form, "AddFiles", new object[] { files.Skip(1).ToArray() });
            // Seven files fit on one page at 4 rows but need 2 pages at 2 rows, so the label must
            // follow the rows value as soon as it changes.
            Assert.Equal("7 files, 1 pages", count.Text);

            Get<NumericUpDown>(form, "numericUpDownRows").Value = 2;
            Assert.Equal("7 files, 2 pages", count.Text);

            Raise(form, "selectAllToolStripMenuItem_Click");
            Assert.Equal(7, list.SelectedItems.Count);
            // Only the seventh item stays selected, so Remove drops that file alone and the other
            // six keep their order.
            foreach (ListViewItem item in list.Items)
                item.Selected = item.Index == 6;
            Raise(form, "removeToolStripMenuItem_Click");
            Assert.Equal(files.Take(6), list.Items.Cast<ListViewItem>().Select(i => (string)i.Tag));
            Assert.Equal("6 files, 1 pages", count.Text);
        }

        [Fact]
        public void Units_and_resolution_unit_convert_the_values()
        {
            using MainForm form = NewForm();
            CSDocument doc = Doc(form);
            TextBox width = Get<TextBox>(form, "textBoxDocumentWidth");
            TextBox resolution = Get<TextBox>(form, "textBoxResolution");

            // Switching to PIXELS rewrites the boxes in the new unit: 8.5 in at 300 px/in shows as
            // 2550, and the top margin shows as 75, which is 0.25 in.
            Get<ComboBox>(form, "comboBoxUnits").Text = "PIXELS";
            Assert.Equal("2550", width.Text);
            Assert.Equal("75", Get<TextBox>(form, "textBoxMarginTop").Text);
            Assert.Equal(DOCUMENT_UNITS.PIXELS, doc.DocumentUnit);
            // The pixel width stays 2550 whatever unit the boxes display.
            Assert.Equal(2550, doc.DocumentWidthInPixels);

            Get<ComboBox>(form, "comboBoxUnits").Text = "CENTIMETERS";
            // 8.5 in × 2.54 = 21.59 cm.
            Assert.Equal("21.59", width.Text);
            Assert.Equal(2550, doc.DocumentWidthInPixels);

            Get<ComboBox>(form, "comboBoxResolutionUnits").Text = "pixels/cm";
            // 300 px/in ÷ 2.54 ≈ 118.11 px/cm, and switching back must give 300 again.
            Assert.Equal("118.11", resolution.Text);
            Get<ComboBox>(form, "comboBoxResolutionUnits").Text = "pixels/inch";
            Assert.Equal("300", resolution.Text);
        }

        [Fact]
        public void Sheet_settings_reach_the_document()
        {
            using MainForm form = NewForm();
            CSDocument doc = Doc(form);

            Get<NumericUpDown>(form, "numericUpDownColumns").Value = 5;
            Get<ComboBox>(form, "comboBoxDirection").Text = "Down";
            Get<CheckBox>(form, "checkBoxFillAndTrim").Checked = true;
            Get<CheckBox>(form, "checkBoxBestFit").Checked = false;
            Get<CheckBox>(form, "checkBoxAddShadow").Checked = true;
            Get<CheckBox>(form, "checkBoxRotateOutput90").Checked = true;
            Get<Panel>(form, "panelBackgroundColor").BackColor = Color.Red;
            ComboBox background = Get<ComboBox>(form, "comboBoxBackgroundImage");
            // Clearing the selection lets the typed path become the background image.
            background.SelectedIndex = -1;
            background.Text = "/tmp/back.png";
            Get<ComboBox>(form, "comboBoxBackgroundImagePosition").Text = "Tile";
            Get<TextBox>(form, "textBoxHorizontalSpacing").Text = "0.2";
            TextBox margin = Get<TextBox>(form, "textBoxMarginLeft");
            // The left margin is set to −1 and the shared Leave handler is called with that box as
            // sender; it must clamp both the text and the document value to 0.
            margin.Text = "-1";
            Call(form, "textBoxMarginTop_Leave", margin, EventArgs.Empty);
            // Swap exchanges the sheet's width and height, turning 8.5 × 11 into 11 × 8.5.
            Raise(form, "buttonSwap_Click");

            Assert.Equal(new object[] { 5, DIRECTION.Down, true, false, true, true, Color.Red, "/tmp/back.png", IMAGEPOSITION.Tile, 0.2f, 0f, 11f, 8.5f },
                new object[] { doc.Columns, doc.Direction, doc.FillAndTrim, doc.BestFit, doc.AddShadow, doc.RotateOutput90, doc.BackgroundColor, doc.BackgroundImage, doc.BackgroundImagePosition, doc.HorizontalSpacing, doc.MarginLeft, doc.DocumentWidth, doc.DocumentHeight });
            Assert.Equal("0", margin.Text);

            // Index 0 stands for no image and stores an empty path.
            background.SelectedIndex = 0;
            Assert.Equal("", doc.BackgroundImage);
        }

        [Fact]
        public void Caption_header_and_footer_settings_reach_the_document()
        {
            using MainForm form = NewForm();
            CSDocument doc = Doc(form);
            TextBox caption = Get<TextBox>(form, "textBoxCaption");

            // Cleared first so that the insert command leaves exactly %width%.
            caption.Text = "";
            // The caption's insert item is found by its text; the second item of
            // insertToolStripMenuItem1 is used by position and must append %TotalPages% to the
            // footer.
            Get<ToolStripMenuItem>(form, "insertToolStripMenuItem").DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "%width%").PerformClick();
            Get<ToolStripMenuItem>(form, "insertToolStripMenuItem1").DropDownItems[1].PerformClick();
            Get<ComboBox>(form, "comboBoxHeaderStyle").Text = "Bold";
            Get<ComboBox>(form, "comboBoxHeaderSize").Text = "14";
            // Right alignment maps to StringAlignment.Far.
            Get<ComboBox>(form, "comboBoxFooterAlignment").Text = "Right";
            Get<Panel>(form, "panelCaptionColor").BackColor = Color.Blue;
            Get<TextBox>(form, "textBoxFooterPadTop").Text = "0.2";
            // Turning the header off also disables its text box.
            Get<CheckBox>(form, "checkBoxEnableHeader").Checked = false;

            Assert.Equal("%width%", doc.CaptionText);
            Assert.EndsWith("%TotalPages%", doc.FooterText);
            Assert.Equal(new object[] { FontStyle.Bold, 14f }, new object[] { doc.HeaderFont.Style, doc.HeaderFont.Size });
            Assert.Equal(StringAlignment.Far, doc.FooterFormat.Alignment);
            Assert.Equal(Color.Blue, doc.CaptionColor);
            Assert.Equal(0.2f, doc.FooterPadTop);
            Assert.False(doc.EnableHeader);
            Assert.False(Get<TextBox>(form, "textBoxHeader").Enabled);
        }

        [Fact]
        public void Settings_save_load_and_preset_menu_restore_the_form()
        {
            using MainForm form = NewForm();
            NumericUpDown rows = Get<NumericUpDown>(form, "numericUpDownRows");
            // The preset goes in the Presets folder under the startup path and is deleted first,
            // so a file left by an earlier run cannot affect the test.
            string preset = Path.Combine(Application.StartupPath, "Presets", "two-rows.xml");
            File.Delete(preset);
            rows.Value = 2;
            Get<ComboBox>(form, "comboBoxCaptionAlignment").Text = "Left";
            ComboBox style = Get<ComboBox>(form, "comboBoxCaptionStyle"), size = Get<ComboBox>(form, "comboBoxCaptionSize");
            Action<string, string> setFont = (s, z) => { style.Text = s; size.Text = z; };
            // boldTwenty checks both the combo boxes and the document's caption font, so a load
            // must update both.
            Action boldTwenty = () => Assert.Equal(new object[] { "Bold", "20", FontStyle.Bold, 20f }, new object[] { style.Text, size.Text, Doc(form).CaptionFont.Style, Doc(form).CaptionFont.Size });
            setFont("Bold", "20");

            Call(form, "contextMenuStrip1_Opening", null, null);
            Answer(d => Choose(d, preset));
            Raise(form, "saveToolStripMenuItem_Click");
            string xml = File.ReadAllText(preset);
            // The saved XML holds one element per setting, with enums written by name.
            Assert.Contains("<Rows>2</Rows>", xml);
            Assert.Contains("<DocumentUnit>INCHES</DocumentUnit>", xml);

            rows.Value = 7;
            setFont("Regular", "10");
            // Load opens a file dialog and then a confirmation; the inner Answer replies Yes to
            // the confirmation and is set up before the file is chosen.
            Answer(d => { Answer(m => m.DialogResult = DialogResult.Yes); Choose(d, preset); });
            Raise(form, "loadToolStripMenuItem_Click");
            Assert.Equal(2, rows.Value);
            boldTwenty();
            Assert.Equal(2, Doc(form).Rows);
            Assert.Equal("Left", Get<ComboBox>(form, "comboBoxCaptionAlignment").Text);

            rows.Value = 7;
            // Opening is called again so that the submenu lists the saved preset by its name
            // without extension, after Save... and Load....
            Call(form, "contextMenuStrip1_Opening", null, null);
            ToolStripItemCollection items = Get<ToolStripMenuItem>(form, "settingsToolStripMenuItem1").DropDownItems;
            Assert.Equal(new[] { "Save...", "Load..." }, items.Cast<ToolStripItem>().Take(2).Select(i => i.Text));
            // Choosing a preset from the menu asks the same confirmation, answered Yes here.
            Answer(m => m.DialogResult = DialogResult.Yes);
            setFont("Regular", "10");
            items.Cast<ToolStripItem>().First(i => i.Text == "two-rows").PerformClick();
            Assert.Equal(2, rows.Value);
            boldTwenty();
            File.Delete(preset);

            // A file that is not a sheet's settings is refused with a message by both, and the form keeps its settings.
            string other = Path.Combine(Application.StartupPath, "Presets", "other.xml");
            File.WriteAllText(other, "<Other/>");
            // Three dialogs open in turn here: the file dialog, the confirmation and then the
            // error message, each answer set up from within the one before it.
            Answer(d => { Answer(m => { Answer(e => e.Close()); m.DialogResult = DialogResult.Yes; }); Choose(d, other); });
            Raise(form, "loadToolStripMenuItem_Click");
            Call(form, "contextMenuStrip1_Opening", null, null);
            Answer(m => { Answer(e => e.Close()); m.DialogResult = DialogResult.Yes; });
            items.Cast<ToolStripItem>().First(i => i.Text == "other").PerformClick();
            // 2 is the value the preset menu item set just before, so neither refused load changed
            // it.
            Assert.Equal(2, Doc(form).Rows);
            File.Delete(other);
        }

        [Fact]
        public void Settings_written_on_close_are_restored_on_the_next_start()
        {
            using MainForm form = NewForm();
            Get<NumericUpDown>(form, "numericUpDownColumns").Value = 6;
            Get<CheckBox>(form, "checkBoxRotateOutput90").Checked = true;
            Get<TextBox>(form, "textBoxFooter").Text = "%CurrentPage%";
            Get<ComboBox>(form, "comboBoxUnits").Text = "CENTIMETERS";
            Get<ComboBox>(form, "comboBoxHeaderStyle").Text = "Bold";
            Get<ComboBox>(form, "comboBoxHeaderSize").Text = "20";
            // Showing and then closing the form runs its close path, which writes the start-up
            // settings file.
            form.Show();
            form.Close();

            using MainForm next = NewForm(keepStartUp: true);
            Assert.Equal(6, Get<NumericUpDown>(next, "numericUpDownColumns").Value);
            Assert.True(Get<CheckBox>(next, "checkBoxRotateOutput90").Checked);
            Assert.Equal("%CurrentPage%", Get<TextBox>(next, "textBoxFooter").Text);
            Assert.Equal("CENTIMETERS", Get<ComboBox>(next, "comboBoxUnits").Text);
            // 21.59 shows the width restored in the saved unit, not in inches.
            Assert.Equal("21.59", Get<TextBox>(next, "textBoxDocumentWidth").Text);
            Assert.Equal(DOCUMENT_UNITS.CENTIMETERS, Doc(next).DocumentUnit);
            Assert.Equal(new object[] { "Bold", "20", FontStyle.Bold, 20f }, new object[] { Get<ComboBox>(next, "comboBoxHeaderStyle").Text, Get<ComboBox>(next, "comboBoxHeaderSize").Text, Doc(next).HeaderFont.Style, Doc(next).HeaderFont.Size });
            // StartUpXml is read from the form and that file deleted, so later tests start without
            // saved settings.
            File.Delete(Get<string>(next, "StartUpXml"));
        }
    }
}
