/*
 * Builds image contact sheets: the user lists image files, sets the layout, fonts and bands in the
 * tabs, and gets a rendered sheet as a preview, as numbered image files, or as printed pages.
 * Control handlers write every setting into formDocument, and RestoreForm pushes a loaded document
 * back into the controls; XML serialization of that document gives presets, manual save and load,
 * and the StartUp.xml written on close. GenerateContact is the single renderer. It takes a queue
 * of full paths (kept in the ListView item tags) and draws the background, header, footer and a
 * grid of captioned cells. The preview worker feeds it only the first sheet's files. The save
 * worker feeds it one sheet at a time and removes each file from the list as it goes. PrintPage
 * feeds it one sheet per printed page.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;

namespace MileVex
{
	public partial class MainForm : Form
	{

		#region Construction
		/// <summary>
		/// The one settings object that the control handlers write into and GenerateContact reads;
		/// loading a preset replaces it wholesale, and preview, save and print all hand this same
		/// instance to their work rather than a copy.
		/// </summary>
		private CSDocument formDocument = new CSDocument();
		/// <summary>
		/// Read back in the constructor and rewritten on every close, so the last settings carry
		/// over from one run to the next.
		/// </summary>
		private string StartUpXml = Application.StartupPath + @"\StartUp.xml";
		private StringFormat sfLeft = new StringFormat() { Alignment = StringAlignment.Near };
		private StringFormat sfCenter = new StringFormat() { Alignment = StringAlignment.Center };
		private StringFormat sfRight = new StringFormat() { Alignment = StringAlignment.Far };
		/// <summary>
		/// Position in printImageList of the next file to print; printing resets it before each
		/// pass and PrintPage advances it by one per file drawn.
		/// </summary>
		private int CurrentIndex;
		private ArrayList printImageList = new ArrayList();
		/// <summary>
		/// Built from prtSettings and handed both to the page setup dialog and to printDocument1,
		/// so choices made in page setup reach preview and printing.
		/// </summary>
		private System.Drawing.Printing.PageSettings pgSettings;
		private System.Drawing.Printing.PrinterSettings prtSettings;

		/// <summary>
		/// formDocument exists before InitializeComponent, so the designer's values reach it through
		/// the handlers. The combos are filled here, then the startup file, if any, is restored.
		/// </summary>
		public MainForm()
		{
			InitializeComponent();

			// The combos hold enum names, so RestoreForm can select an item by matching it against
			// Enum.GetName of the document value.
			comboBoxUnits.Items.AddRange(Enum.GetNames(typeof(DOCUMENT_UNITS)));
			comboBoxDirection.Items.AddRange(Enum.GetNames(typeof(DIRECTION)));
			comboBoxBackgroundImagePosition.Items.AddRange(Enum.GetNames(typeof(IMAGEPOSITION)));
			foreach (ComboBox combo in new ComboBox[] { comboBoxCaptionAlignment, comboBoxHeaderAlignment, comboBoxFooterAlignment })
			{
				combo.Items.AddRange(Enum.GetNames(typeof(TEXTALIGNMENT)));
				combo.Text = "Center";
			}
			foreach (ComboBox combo in new ComboBox[] { comboBoxCaptionFont, comboBoxHeaderFont, comboBoxFooterFont })
			{
				foreach (FontFamily family in FontFamily.Families)
					combo.Items.Add(family.Name);
			}
			foreach (ComboBox combo in new ComboBox[] { comboBoxCaptionSize, comboBoxHeaderSize, comboBoxFooterSize })
			{
				foreach (int size in Enum.GetValues(typeof(FONTSIZES)))
					combo.Items.Add("" + size);
				combo.Text = "10";
			}
			foreach (ComboBox combo in new ComboBox[] { comboBoxCaptionStyle, comboBoxHeaderStyle, comboBoxFooterStyle })
			{
				combo.Items.AddRange(Enum.GetNames(typeof(FontStyle)));
				combo.Text = "Regular";
			}
			// These defaults stand only on a first run; when StartUp.xml exists, RestoreForm below
			// overwrites them from the saved document.
			comboBoxCaptionFont.Text = comboBoxHeaderFont.Text = comboBoxFooterFont.Text = FontFamily.GenericSansSerif.Name;
			comboBoxUnits.Text = "INCHES";
			comboBoxDirection.Text = "Across";
			comboBoxBackgroundImagePosition.Text = "Center";
			// Needs at least one designer-made item in this combo, since setting SelectedIndex
			// outside the item range throws ArgumentOutOfRangeException.
			comboBoxBackgroundImage.SelectedIndex = 0;

			InitCaptionContextmenu();
			// Mono's TextBox shows its own edit menu, not the ContextMenuStrip, until ContextMenu is cleared.
			textBoxCaption.ContextMenu = textBoxHeader.ContextMenu = textBoxFooter.ContextMenu = null;
			prtSettings = printDocument1.PrinterSettings;
			pgSettings = new System.Drawing.Printing.PageSettings(prtSettings);

			// Deserializing replaces formDocument outright, and RestoreForm then copies its values
			// into the controls so screen and document agree.
			if (File.Exists(StartUpXml))
			{
				XmlSerializer serializer = new XmlSerializer(typeof(CSDocument));
				using (TextReader reader = new StreamReader(StartUpXml))
				{
					formDocument = (CSDocument)serializer.Deserialize(reader);
				}
				RestoreForm(formDocument);
			}
			UpdateStatus();
		}

		/// <summary>
		/// Shows how many files are in the list and how many sheets they fill.
		/// </summary>
		private void UpdateStatus()
		{
			// Example: 10 files with 3 rows and 3 columns shows "10 files, 2 pages".
			labelFiles.Text = listView1.Items.Count + " files, " + PagesRequiredAsString + " pages";
		}

		private void addFilesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OpenFileDialog openDlg = new OpenFileDialog();
			openDlg.Filter		= "Images|*.bmp;*.gif;*.jpg;*.jpeg;*.jpe;*.png;*.tif;*.tiff|All files|*.*";
			openDlg.Multiselect	= true;

			if ( openDlg.ShowDialog() == DialogResult.OK )
			{
				AddFiles(openDlg.FileNames);
			}
		}

		/// <summary>
		/// Each file is listed by its name and keeps its full path in the item's Tag.
		/// </summary>
		private void AddFiles(string[] files)
		{
			foreach (string file in files)
			{
				// The Tag holds the full path that every renderer reads; the item text is only the
				// display name. Files are not checked for duplicates, so a file added twice fills
				// two cells.
				listView1.Items.Add(Path.GetFileName(file)).Tag = file;
			}
			UpdateStatus();
		}

		private void panelCaptionColor_Click(object sender, EventArgs e)
		{
			// Shared by the colour panels: sender picks the panel, and only that panel's BackColor
			// changes when the dialog returns OK.
			Panel p = sender as Panel;
			ColorDialog colorDlg = new ColorDialog();
			colorDlg.Color = p.BackColor;
			if ( colorDlg.ShowDialog() == DialogResult.OK )
			{
				p.BackColor = colorDlg.Color;
			}
		}

		/// <summary>
		/// One handler serves the font, style and size combos of caption, header and footer. Once the
		/// document has a font, only the part whose combo changed is replaced, so RestoreForm, which
		/// sets the three combos one after another, keeps the parts it has not reached yet. While a
		/// combo is still empty or unparseable, the previous font stays.
		/// </summary>
		private void comboBoxCaptionFont_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// The sender decides which of the three fonts is rebuilt; any sender outside the
				// caption and header groups falls through to the footer font.
				if (sender == comboBoxCaptionFont || sender == comboBoxCaptionStyle || sender == comboBoxCaptionSize)
					formDocument.CaptionFont = NewFont(formDocument.CaptionFont, sender, comboBoxCaptionFont, comboBoxCaptionStyle, comboBoxCaptionSize);
				else if (sender == comboBoxHeaderFont || sender == comboBoxHeaderStyle || sender == comboBoxHeaderSize)
					formDocument.HeaderFont = NewFont(formDocument.HeaderFont, sender, comboBoxHeaderFont, comboBoxHeaderStyle, comboBoxHeaderSize);
				else
					formDocument.FooterFont = NewFont(formDocument.FooterFont, sender, comboBoxFooterFont, comboBoxFooterStyle, comboBoxFooterSize);
			}
			catch
			{
			}
		}

		private static Font NewFont(Font old, object sender, ComboBox family, ComboBox style, ComboBox size)
		{
			// Worked example: the old font is Arial 10 Bold and the size combo changes to "12", so
			// family and style are taken from the old font and the result is Arial 12 Bold. With
			// no old font, all three combos are read and must all parse.
			return new Font(old == null || sender == family ? family.Text : old.FontFamily.Name,
				old == null || sender == size ? float.Parse(size.Text) : old.Size,
				old == null || sender == style ? (FontStyle)Enum.Parse(typeof(FontStyle), style.Text) : old.Style);
		}

		private void buttonSwap_Click(object sender, EventArgs e)
		{
			// A temporary holds the width while the two texts trade places.
			string width = textBoxDocumentWidth.Text;
			textBoxDocumentWidth.Text = textBoxDocumentHeight.Text;
			textBoxDocumentHeight.Text = width;
		}
		#endregion

		#region Preview Events
		private void toggleButtonPreview_OnCancel(object sender, EventArgs e)
		{
			// CancelAsync only sets CancellationPending. GenerateContact never checks it, so the
			// sheet is still drawn, and DoWork's e.Cancel makes completion discard it. The
			// controls are re-enabled at once rather than when the worker ends.
			backgroundWorker1.CancelAsync();
			Cursor = Cursors.Default;
			tabControl1.Enabled = true;
			toggleButtonSave.Enabled = true;
			labelStatus.Text = "";
		}

		private void toggleButtonPreview_OnRun(object sender, EventArgs e)
		{
			// An empty list resets the toggle so the button does not stay in its running state.
			if (listView1.Items.Count <= 0)
			{
				MessageBox.Show("No files to process.", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Information);
				toggleButtonPreview.Reset();
				return;
			}

			labelStatus.Text = "Generating preview...";
			// The tabs stay disabled until the worker ends or is cancelled, so their settings
			// cannot be edited while formDocument is read on the worker thread.
			tabControl1.Enabled = false;
			toggleButtonSave.Enabled = false;
			Cursor = Cursors.WaitCursor;
            
			CSDocument document = formDocument;

			// get ready to process the pages...
			document.CurrentPage = 1;
			// TotalPages counts every sheet the whole list needs, so %TotalPages% in the preview
			// shows the full count even though only page 1 is drawn.
			document.TotalPages = this.PagesRequired;

			// copy a list of selected files to work with
			Queue<string> selectedImages = new Queue<string>();
			// Only one sheet's worth of files is queued: with 20 files and a 3×3 grid the preview
			// takes the first 9.
			for (int x = 0; x < document.Rows * document.Columns && x < listView1.Items.Count; x++)
			{
				selectedImages.Enqueue(listView1.Items[x].Tag as string);
			}

			// start the background processing thread
			object[] args = new object[] { selectedImages, document };
			// The queue and document travel as a positional array that DoWork unpacks in the same
			// order.
			backgroundWorker1.RunWorkerAsync(args);
		}

		private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			object[] args = e.Argument as object[];
			e.Result = GenerateContact(args[0] as Queue<string>, args[1] as CSDocument);
			// Set after drawing, so a cancel requested mid-render still lets the render finish;
			// RunWorkerCompleted then sees Cancelled and drops the result.
			e.Cancel = backgroundWorker1.CancellationPending;
		}

		/// <summary>
		/// Restores the form as a cancel does, then shows the sheet on the Preview tab.
		/// </summary>
		private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Reuses the cancel handler to restore cursor, tabs, save button and status before
			// deciding whether to show the result.
			toggleButtonPreview_OnCancel(sender, e);
			toggleButtonPreview.Reset();
			if (e.Error == null && !e.Cancelled)
			{
				// The previous bitmap is disposed before it is replaced, which frees its GDI+
				// memory instead of leaving it to the finalizer.
				if (pictureBoxPreview.Image != null)
					pictureBoxPreview.Image.Dispose();
				pictureBoxPreview.Image = e.Result as Image;
				tabControl1.SelectedTab = tabPagePreview;
			}
		}

		#endregion

		#region Image Generation

		/// <summary>
		/// Saves each contact sheet to the file.
		/// </summary>
		private void backgroundWorkerSave_DoWork(object sender, DoWorkEventArgs e)
		{
			#region Get Parameters
			// The argument array is unpacked by position: output name, document, format
			// parameters, then the file queue, matching the order packed in
			// toggleButtonSave_OnRun.
			object[] args = e.Argument as object[];
			string fileName		= args[0] as string;
			CSDocument document = args[1] as CSDocument;
			Dictionary<string, string> parameters = args[2] as Dictionary<string, string>;
			Queue<string> selectedImages	= args[3] as Queue<string>;

			// find the JPEG encoder
			ImageCodecInfo[] info = ImageCodecInfo.GetImageEncoders();
			ImageCodecInfo encoder = null;
			// Scans every installed encoder and keeps the last one whose MIME type is JPEG; that
			// encoder is used only on the JPEG branch below.
			foreach (ImageCodecInfo ici in info)
			{
				if (ici.MimeType == "image/jpeg")
					encoder = ici;
			}
			
			// Quality is read from the parameters only for JPEG; the other formats save without
			// the encoder parameters, so the value does not affect them.
			int Quality			= 80;
			string ImageType	= parameters["Type"];

			if (ImageType == "JPEG")
				Quality = int.Parse(parameters["Quality"]);

			EncoderParameters ep = new EncoderParameters();
			ep.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, Quality);
			#endregion

			#region Processing Files
			document.TotalPages = PagesRequired;

			Queue<string> currentPageFiles = new Queue<string>();
			// One-based number of the sheet being built; it feeds the page tokens, the progress
			// report and the output file name.
			int CurrentRequiredPages = 1;

			while (selectedImages.Count > 0)
			{
				if (backgroundWorkerSave.CancellationPending)
					return;

				currentPageFiles.Clear();
				document.CurrentPage = CurrentRequiredPages;

				for (int x = 0; x < document.Rows * document.Columns && selectedImages.Count > 0; x++)
				{
					string filename = selectedImages.Dequeue();
					// The ListView belongs to the UI thread, so from the worker the removal is
					// marshalled with Invoke, which waits for it to finish. The list shrinks by
					// one item per file taken, and files not reached before a cancel stay listed.
					if ( this.InvokeRequired )
					{
						OnRemoveTopOfQueue method = new OnRemoveTopOfQueue( RemoveTopOfQueue );
						this.Invoke( method, new object[] { filename } );
					}
					else
					{
						this.RemoveTopOfQueue(filename);
					}
					currentPageFiles.Enqueue(filename);
				}

				// The page number travels in the ProgressPercentage slot, and ProgressChanged
				// shows it as a page number rather than a percentage.
				backgroundWorkerSave.ReportProgress(CurrentRequiredPages);
				
				// GenerateContact dequeues the files as it draws them; the queue is cleared again
				// at the top of the loop before the next sheet.
				Image image = GenerateContact(currentPageFiles, document);

				// now save the picture
				string fname		= fileName.Substring(0, fileName.LastIndexOf('.'));
				string extension	= fileName.Substring(fileName.LastIndexOf('.'));

				// These type strings must match the ones set in toggleButtonSave_OnRun; a type
				// matching no branch saves nothing.
				if (ImageType == "JPEG")
				{
					image.Save(fname + "-" + CurrentRequiredPages.ToString() + extension, encoder, ep);
				}
				else if (ImageType == "Bmp")
				{
					image.Save(fname + "-" + CurrentRequiredPages.ToString() + extension, ImageFormat.Bmp);
				}
				else if (ImageType == "Tiff")
				{
					image.Save(fname + "-" + CurrentRequiredPages.ToString() + extension, ImageFormat.Tiff);
				}
				else if (ImageType == "Png")
				{
					image.Save(fname + "-" + CurrentRequiredPages.ToString() + extension, ImageFormat.Png);
				}

				image.Dispose();
				CurrentRequiredPages++;

				// Checked again after the save, so a cancel that arrives while a sheet is
				// rendering stops the loop before the next sheet, but the sheet in progress is
				// still written.
				if (backgroundWorkerSave.CancellationPending)
					return;
			}
			#endregion
		}

		/// <summary>
		/// Updates the progress.
		/// </summary>
		private void backgroundWorkerSave_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			labelStatus.Text = "Generating page " + e.ProgressPercentage;
		}

		/// <summary>
		/// Restores the form once saving has finished.
		/// </summary>
		private void backgroundWorkerSave_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Runs after both finishing and cancelling; UpdateStatus recounts because the worker
			// has removed the items it used.
			Cursor = Cursors.Default;
			labelStatus.Text = "";
			tabControl1.Enabled = true;
			toggleButtonPreview.Enabled = true;
			UpdateStatus();
			toggleButtonSave.Reset();
		}

		private void RemoveTopOfQueue( string filename )
		{
			// Removes the first list item. This matches the dequeued file only as long as the list
			// and the worker's queue stay in the same order.
			listView1.Items[0].Remove();
		}

		/// <summary>
		/// Draws one sheet from up to Rows × Columns files taken off the queue: background, header
		/// and footer bands inside the margins, then the grid of images with their captions.
		/// </summary>
		private static Image GenerateContact(Queue<string> files, CSDocument doc)
		{
			// The pixel size comes from the document. SetResolution only records DPI on the
			// bitmap, and printDocument1_PrintPage uses that DPI to size the printed sheet.
			Bitmap sheet = new Bitmap(doc.DocumentWidthInPixels, doc.DocumentHeightInPixels);
			sheet.SetResolution(doc.ResolutionInPerInch, doc.ResolutionInPerInch);
			using (Graphics g = Graphics.FromImage(sheet))
			{
				g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
				g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
				g.Clear(doc.BackgroundColor);
				if (!string.IsNullOrEmpty(doc.BackgroundImage))
				{
					using (Image background = Image.FromFile(doc.BackgroundImage))
					{
						// Tile repeats the picture from the sheet's origin. Center draws it at its
						// own size with negative offsets when it is larger, so it is cropped
						// evenly. Any other position stretches it over the whole sheet, ignoring
						// its aspect ratio.
						if (doc.BackgroundImagePosition == IMAGEPOSITION.Tile)
						{
							using (TextureBrush brush = new TextureBrush(background))
								g.FillRectangle(brush, 0, 0, sheet.Width, sheet.Height);
						}
						else if (doc.BackgroundImagePosition == IMAGEPOSITION.Center)
							g.DrawImage(background, (sheet.Width - background.Width) / 2, (sheet.Height - background.Height) / 2, background.Width, background.Height);
						else
							g.DrawImage(background, 0, 0, sheet.Width, sheet.Height);
					}
				}

				// The sheet minus its margins; the header takes from the top of it, the footer
				// from the bottom, and the grid gets what is left. Example: a 1000 px tall sheet
				// with 50 px margins gives 900 px, and a 40 px header band leaves 860 px starting
				// at y 90.
				Rectangle area = Rectangle.FromLTRB(doc.MarginLeftInPixels, doc.MarginTopInPixels, sheet.Width - doc.MarginRightInPixels, sheet.Height - doc.MarginBottomInPixels);
				if (doc.EnableHeader)
				{
					int height = DrawBand(g, PageText(doc.HeaderText, doc), doc.HeaderFont, doc.HeaderColor, doc.HeaderFormat, area, true, doc.HeaderPadTopInPixels, doc.HeaderPadBottomInPixels, doc.HeaderPadLeftInPixels, doc.HeaderPadRightInPixels);
					area = Rectangle.FromLTRB(area.Left, area.Top + height, area.Right, area.Bottom);
				}
				if (doc.EnableFooter)
				{
					// Lowering Height keeps Top fixed, so the footer band is cut from the bottom
					// of the area.
					area.Height -= DrawBand(g, PageText(doc.FooterText, doc), doc.FooterFont, doc.FooterColor, doc.FooterFormat, area, false, doc.FooterPadTopInPixels, doc.FooterPadBottomInPixels, doc.FooterPadLeftInPixels, doc.FooterPadRightInPixels);
				}

				// Across fills row by row, Down column by column.
				int cellWidth = (area.Width - (doc.Columns - 1) * doc.HorizontalSpacingInPixels) / doc.Columns;
				// Example: area 800 px wide, 3 columns, 10 px spacing gives (800 − 20) / 3 = 260
				// px cells. Integer division leaves any remainder pixels unused at the right or
				// bottom edge.
				int cellHeight = (area.Height - (doc.Rows - 1) * doc.VerticleSpacingInPixels) / doc.Rows;
				for (int index = 0; index < doc.Rows * doc.Columns && files.Count > 0; index++)
				{
					// Example with 2 rows and 3 columns: index 4 Across lands at row 1, column 1;
					// Down lands at row 0, column 2.
					int row = doc.Direction == DIRECTION.Across ? index / doc.Columns : index % doc.Rows;
					int column = doc.Direction == DIRECTION.Across ? index % doc.Columns : index / doc.Rows;
					Rectangle cell = new Rectangle(area.Left + column * (cellWidth + doc.HorizontalSpacingInPixels), area.Top + row * (cellHeight + doc.VerticleSpacingInPixels), cellWidth, cellHeight);
					// Rectangle is a struct, so DrawCell gets a copy and shrinking it for the
					// caption does not move the grid.
					DrawCell(g, files.Dequeue(), cell, doc);
				}
			}

			// The turn comes after everything is drawn, so header, footer and margins rotate with
			// the sheet, and its width and height swap.
			if (doc.RotateOutput90)
				sheet.RotateFlip(RotateFlipType.Rotate90FlipNone);
			return sheet;
		}

		private static string PageText(string text, CSDocument doc)
		{
			// Tokens are case-sensitive; "Page %CurrentPage% of %TotalPages%" with page 2 of 5
			// becomes "Page 2 of 5".
			return text.Replace("%CurrentPage%", "" + doc.CurrentPage).Replace("%TotalPages%", "" + doc.TotalPages);
		}

		/// <summary>
		/// Draws a text band at the top or bottom of the area, inside its paddings, and returns the
		/// band's height.
		/// </summary>
		private static int DrawBand(Graphics g, string text, Font font, Color color, StringFormat format, Rectangle area, bool atTop, int padTop, int padBottom, int padLeft, int padRight)
		{
			int width = area.Width - padLeft - padRight;
			// MeasureString wraps the text at the band width and returns the wrapped height,
			// rounded up so the last line is not clipped by the layout rectangle.
			int height = (int)Math.Ceiling(g.MeasureString(text, font, width, format).Height);
			int y = atTop ? area.Top + padTop : area.Bottom - padBottom - height;
			using (SolidBrush brush = new SolidBrush(color))
				g.DrawString(text, font, brush, new RectangleF(area.Left + padLeft, y, width, height), format);
			// The returned height includes both paddings, so the caller removes the whole band,
			// padding and all, from its area.
			return height + padTop + padBottom;
		}

		/// <summary>
		/// Replaces the caption tokens of the insert menu: the file name in lower case, upper case or
		/// as on disk, with or without its extension, the image size in pixels and the file size in KB.
		/// </summary>
		private static string CaptionText(string text, string file, Size size)
		{
			string name = Path.GetFileNameWithoutExtension(file);
			string ext = Path.GetExtension(file);
			// Example for "C:\pics\Beach.JPG": %filename.ext% gives "beach.jpg", %FILENAME%
			// "BEACH", %Filename.Ext% "Beach.JPG". %filesize% rounds bytes / 1024, so 153,600
			// bytes gives 150.
			return text
				.Replace("%filename.ext%", (name + ext).ToLower()).Replace("%FILENAME.EXT%", (name + ext).ToUpper()).Replace("%Filename.Ext%", name + ext)
				.Replace("%filename%", name.ToLower()).Replace("%FILENAME%", name.ToUpper()).Replace("%Filename%", name)
				.Replace("%width%", "" + size.Width).Replace("%height%", "" + size.Height)
				.Replace("%filesize%", "" + Math.Round(new FileInfo(file).Length / 1024.0));
		}

		/// <summary>
		/// Draws one image in its cell, with the caption band at the bottom of the cell.
		/// </summary>
		private static void DrawCell(Graphics g, string file, Rectangle cell, CSDocument doc)
		{
			// Each image is loaded from disk for its cell and disposed when the using block ends.
			using (Image image = Image.FromFile(file))
			{
				if (doc.EnableCaption)
				{
					// The caption is measured and drawn at the cell's bottom first; the cell then
					// shrinks by the band height, so the image is fitted only into the space above
					// it.
					cell.Height -= DrawBand(g, CaptionText(doc.CaptionText, file, image.Size), doc.CaptionFont, doc.CaptionColor, doc.CaptionFormat, cell, false, doc.CaptionPadTopInPixels, doc.CaptionPadBottomInPixels, doc.CaptionPadLeftInPixels, doc.CaptionPadRightInPixels);
				}

				// A landscape image in a portrait cell, or the reverse, is turned to fit.
				if (doc.BestFit && Math.Sign(image.Width - image.Height) * Math.Sign(cell.Width - cell.Height) < 0)
					image.RotateFlip(RotateFlipType.Rotate90FlipNone);

				// FillAndTrim selects MAXFIT and otherwise BESTFIT; the chosen size is computed
				// against the cell as reduced by the caption.
				Size size = ImagingTools.ImageSize(image.Size, cell.Size, doc.FillAndTrim ? ImagingTools.IMAGE_SIZE_METHOD.MAXFIT : ImagingTools.IMAGE_SIZE_METHOD.BESTFIT);
				// Centres the sized image in the cell: a 200 px wide image in a 260 px cell starts
				// 30 px in from the left.
				Rectangle target = new Rectangle(cell.Left + (cell.Width - size.Width) / 2, cell.Top + (cell.Height - size.Height) / 2, size.Width, size.Height);
				// With FillAndTrim the image overflows the cell and is clipped to it.
				Rectangle visible = Rectangle.Intersect(target, cell);

				if (doc.AddShadow)
				{
					// The shadow offset scales with the visible image: 400 × 300 gives 300 / 40 =
					// 7 px, and very small images still get 2 px.
					int offset = Math.Max(2, Math.Min(visible.Width, visible.Height) / 40);
					// The shadow stays out of the caption band below the cell.
					g.SetClip(new Rectangle(cell.Left, cell.Bottom, cell.Width + offset, doc.EnableCaption ? offset : 0), System.Drawing.Drawing2D.CombineMode.Exclude);
					// Drawn before the image, which then covers all of it except the offset strips
					// along the right and bottom edges.
					g.FillRectangle(Brushes.Gray, visible.Left + offset, visible.Top + offset, visible.Width, visible.Height);
				}
				// SetClip replaces the exclude clip used for the shadow, so the image is limited
				// to its visible part of the cell. ResetClip comes before the border, so later
				// cells start unclipped.
				g.SetClip(visible);
				g.DrawImage(image, target);
				g.ResetClip();
				if (doc.AddBorder)
					g.DrawRectangle(Pens.Black, visible.Left, visible.Top, visible.Width - 1, visible.Height - 1);
			}
		}

		#endregion

		#region Save Events
		private void toggleButtonSave_OnRun(object sender, EventArgs e)
		{
			// The order must match FilterIndex (1-based), and the branches below tell the formats
			// apart by comparing with these entries by position.
			string[] extensions = 
			{
				"BMP (*.BMP)|*.bmp", 
				"JPEG (*.JPG;*.JPEG;*.JPE)|*.jpg;*.jpeg;*.jpe", 
				"TIFF (*.TIF;*.TIFF)|*.tif;*.tiff", 
				"PNG (*.PNG)|*.png" 
			};

			string Filter = "";
			for (int i = 0; i < extensions.Length; ++i)
			{
				Filter += extensions[i] + "|";
			}
			
			// The loop leaves a trailing '|', which would add an empty entry to the filter string,
			// so it is trimmed.
			Filter = Filter.TrimEnd('|');

			tabControl1.SelectedTab = tabPageFiles;
			// make sure there are files to process...
			if (this.listView1.Items.Count <= 0)
			{
				MessageBox.Show("No files to process.", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Information);
				toggleButtonSave.Reset();
				return;
			}

			SaveFileDialog saveDlg		= new SaveFileDialog();
			saveDlg.Filter				= Filter;
			saveDlg.FileName			= "contacts";
			saveDlg.AddExtension		= true;
			// FilterIndex is 1-based, so 2 makes JPEG the preselected format.
			saveDlg.FilterIndex			= 2;
			saveDlg.RestoreDirectory	= true;
			saveDlg.OverwritePrompt		= true;

			if (saveDlg.ShowDialog() == DialogResult.OK)
			{
				string Extension		= extensions[saveDlg.FilterIndex - 1];
				string FileName			= saveDlg.FileName;
				Dictionary<string, string> parameters = new Dictionary<string, string>();

				if (Extension == extensions[0])
				{
					// The extension test runs on the lower-cased name, so "Contacts.BMP" is kept
					// as is, while "contacts" becomes "contacts.bmp".
					if (!saveDlg.FileName.ToLower().EndsWith(".bmp"))
						FileName += ".bmp";

					parameters["Type"] = "Bmp";
				}
				else if (Extension == extensions[1])
				{
					if (!saveDlg.FileName.ToLower().EndsWith(".jpg"))
						FileName += ".jpg";

					parameters["Type"] = "JPEG";
				
					JPEG_Options JpegOption = new JPEG_Options();
					JpegOption.JPEGQuality = 75;

					// Cancelling the quality dialog abandons the whole save and resets the toggle,
					// so no worker starts.
					if (JpegOption.ShowDialog() != DialogResult.OK)
					{
						toggleButtonSave.Reset();
						return;
					}

					parameters["Quality"] = "" + JpegOption.JPEGQuality;
				}
				else if (Extension == extensions[2])
				{
					if (!saveDlg.FileName.ToLower().EndsWith(".tif"))
						FileName += ".tif";

					parameters["Type"] = "Tiff";
				}
				else if (Extension == extensions[3])
				{
					if (!saveDlg.FileName.ToLower().EndsWith(".png"))
						FileName += ".png";

					parameters["Type"] = "Png";
				}

				this.labelStatus.Text = "Saving contact sheets...";
				this.toggleButtonPreview.Enabled = false;
				this.Cursor = Cursors.WaitCursor;

				CSDocument document = this.formDocument;

				// get ready to process the pages...
				// make a copy of the selected images to work with
				Queue<string> selectedImages = new Queue<string>();
				// Unlike preview, every listed file is queued, and the worker splits them into
				// sheets.
				for (int x = 0; x < this.listView1.Items.Count; x++)
				{
					selectedImages.Enqueue(this.listView1.Items[x].Tag as string);
				}

				// start the background processing thread
				object[] args = new object[] { FileName, document, parameters, selectedImages };
				this.backgroundWorkerSave.RunWorkerAsync(args);
			}
			else
			{
				toggleButtonSave.Reset();
			}
			
		}

		private void toggleButtonSave_OnCancel(object sender, EventArgs e)
		{
			labelStatus.Text = "";
			// The worker sees CancellationPending only between steps of its loop, so the controls
			// come back before it actually stops.
			backgroundWorkerSave.CancelAsync();
			Cursor = Cursors.Default;
			tabControl1.Enabled = true;
			toggleButtonPreview.Enabled = true;
			toggleButtonSave.Reset();
			toggleButtonPreview.Reset();
		}
		#endregion

		#region Events
		private void txtboxRows_TextChanged(object sender, EventArgs e)
		{
			UpdateStatus();
		}

		private void txtboxColumns_TextChanged(object sender, EventArgs e)
		{
			UpdateStatus();
		}

		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			About frm = new About();
			frm.ShowDialog();
		}

		/// <summary>
		/// Saves the document settings to an XML configuration file.
		/// </summary>
		private void saveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SaveFileDialog saveDlg = new SaveFileDialog();
			// Presets saved in this folder are what LoadPresetMenu lists in the Presets menu.
			saveDlg.InitialDirectory	= Application.StartupPath + @"\Presets";
			saveDlg.Filter				= "XML Document|*.xml";
			saveDlg.FileName			= "untitled.xml";
			saveDlg.AddExtension		= true;

			if ( saveDlg.ShowDialog() == DialogResult.OK )
			{
				CSDocument document = this.formDocument;
				XmlSerializer serializer = new XmlSerializer(document.GetType());
				// The writer is closed explicitly after serializing, which flushes the XML to
				// disk.
				TextWriter writer = new StreamWriter(saveDlg.FileName);
				serializer.Serialize(writer, document);
				writer.Close();
			}
		}

		/// <summary>
		/// Loads the document settings from an XML configuration file.
		/// </summary>
		private void loadToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OpenFileDialog openDlg = new OpenFileDialog();
			openDlg.InitialDirectory	= Application.StartupPath + @"\Presets";
			openDlg.Filter				= "XML Document|*.xml";
			openDlg.FileName			= "";
			
			// The && short-circuits, so the confirmation appears only after a file was chosen.
			if ( openDlg.ShowDialog() == DialogResult.OK && MessageBox.Show("Are you sure you want to load these settings?", "Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				XmlSerializer serializer = new XmlSerializer(typeof(CSDocument));
				try {
					using (TextReader reader = new StreamReader(openDlg.FileName))
					{
						// formDocument is assigned only when Deserialize succeeds; the
						// InvalidOperationException that XmlSerializer raises for unreadable XML
						// leaves the old settings and the form as they were.
						formDocument = (CSDocument)serializer.Deserialize(reader);
					}
				} catch (InvalidOperationException) {
					MessageBox.Show(this, "Failed loading settings", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				RestoreForm(formDocument);
			}
		}

		/// <summary>
		/// Restores the GUI.
		/// </summary>
		private void RestoreForm(CSDocument doc)
		{
			// The unit is matched by name against the combo items; a name found in none of them
			// leaves the current selection.
			string strDocUnit	= System.Enum.GetName(typeof(DOCUMENT_UNITS), doc.DocumentUnit);
			for (int i = 0; i < this.comboBoxUnits.Items.Count; ++i)
			{
				string text = this.comboBoxUnits.Items[i] as string;
				if ( text == strDocUnit )
				{
					this.comboBoxUnits.SelectedIndex = i;
					break;
				}
			}

			// update display
			textBoxDocumentWidth.Text   = $"{doc.DocumentWidth}";
			textBoxDocumentHeight.Text  = $"{doc.DocumentHeight}";

			// more document settings
			textBoxResolution.Text = "" + doc.Resolution;
			comboBoxResolutionUnits.Text = doc.ResolutionUnit;
			panelBackgroundColor.BackColor = doc.BackgroundColor;

			// caption			
			textBoxCaption.Text = doc.CaptionText.Trim().Replace("\n", "\r\n");
			// Each of these three assignments fires comboBoxCaptionFont_TextChanged, which
			// replaces doc.CaptionFont. The next line therefore reads the style and size from the
			// font just rebuilt, and these still carry the stored values.
			this.comboBoxCaptionFont.Text = doc.CaptionFont.FontFamily.Name;
			this.comboBoxCaptionStyle.Text = System.Enum.GetName(typeof(FontStyle), doc.CaptionFont.Style);
			this.comboBoxCaptionSize.Text = "" + doc.CaptionFont.Size;
			panelCaptionColor.BackColor = doc.CaptionColor;

			// Alignments map to the combo's names: Near to Left, Far to Right, anything else to
			// Center.
			switch ( doc.CaptionFormat.Alignment )
			{
				case StringAlignment.Near:
					this.comboBoxCaptionAlignment.Text = "Left";
					break;
				case StringAlignment.Far:
					this.comboBoxCaptionAlignment.Text = "Right";
					break;
				case StringAlignment.Center:
				default:
					this.comboBoxCaptionAlignment.Text = "Center";
					break;
			}
			
			// header
			textBoxHeader.Text = doc.HeaderText.Trim().Replace("\n", "\r\n");
			this.comboBoxHeaderFont.Text = doc.HeaderFont.FontFamily.Name;
			this.comboBoxHeaderStyle.Text = System.Enum.GetName(typeof(FontStyle), doc.HeaderFont.Style);
			this.comboBoxHeaderSize.Text = "" + doc.HeaderFont.Size;
			panelHeaderColor.BackColor = doc.HeaderColor;

			switch ( doc.HeaderFormat.Alignment )
			{
				case StringAlignment.Near:
					this.comboBoxHeaderAlignment.Text = "Left";
					break;
				case StringAlignment.Far:
					this.comboBoxHeaderAlignment.Text = "Right";
					break;
				case StringAlignment.Center:
				default:
					this.comboBoxHeaderAlignment.Text = "Center";
					break;
			}

			// footer			
			textBoxFooter.Text = doc.FooterText.Trim().Replace("\n", "\r\n");
			this.comboBoxFooterFont.Text = doc.FooterFont.FontFamily.Name;
			this.comboBoxFooterStyle.Text = System.Enum.GetName(typeof(FontStyle), doc.FooterFont.Style);
			this.comboBoxFooterSize.Text = "" + doc.FooterFont.Size;
			panelFooterColor.BackColor = doc.FooterColor;

			switch ( doc.FooterFormat.Alignment )
			{
				case StringAlignment.Near:
					this.comboBoxFooterAlignment.Text = "Left";
					break;
				case StringAlignment.Far:
					this.comboBoxFooterAlignment.Text = "Right";
					break;
				case StringAlignment.Center:
				default:
					this.comboBoxFooterAlignment.Text = "Center";
					break;
			}

			// margins and spacing
			textBoxMarginTop.Text		= doc.MarginTop.ToString();
			textBoxMarginBottom.Text	= doc.MarginBottom.ToString();
			textBoxMarginLeft.Text		= doc.MarginLeft.ToString();
			textBoxMarginRight.Text		= doc.MarginRight.ToString();
			
			textBoxHorizontalSpacing.Text	= doc.HorizontalSpacing.ToString();
			textBoxVerticleSpacing.Text		= doc.VerticleSpacing.ToString();
			
			// NumericUpDown.Value throws ArgumentOutOfRangeException when the stored count lies
			// outside the control's Minimum to Maximum range.
			this.numericUpDownRows.Value	= doc.Rows;
			this.numericUpDownColumns.Value = doc.Columns;
			this.checkBoxFillAndTrim.Checked	= doc.FillAndTrim;
			this.checkBoxBestFit.Checked		= doc.BestFit;
			this.checkBoxAddBorder.Checked		= doc.AddBorder;
			this.checkBoxAddShadow.Checked		= doc.AddShadow;
			this.checkBoxRotateOutput90.Checked	= doc.RotateOutput90;

			this.comboBoxDirection.Text = System.Enum.GetName(typeof(DIRECTION), doc.Direction);

			// A non-empty path is appended to the combo and selected, so every load of such a
			// document adds one more item.
			if ( doc.BackgroundImage != string.Empty )
			{
				this.comboBoxBackgroundImage.Items.Add(doc.BackgroundImage);
				this.comboBoxBackgroundImage.SelectedIndex = comboBoxBackgroundImage.Items.Count - 1;
			}
			this.comboBoxBackgroundImagePosition.Text = System.Enum.GetName(typeof(IMAGEPOSITION), doc.BackgroundImagePosition);

			// update caption padding
			textBoxCaptionPadTop.Text	= doc.CaptionPadTop.ToString();
			textBoxCaptionPadBottom.Text= doc.CaptionPadBottom.ToString();
			textBoxCaptionPadLeft.Text	= doc.CaptionPadLeft.ToString();
			textBoxCaptionPadRight.Text = doc.CaptionPadRight.ToString();
			
			// update header padding
			textBoxHeaderPadTop.Text	= doc.HeaderPadTop.ToString();
			textBoxHeaderPadBottom.Text = doc.HeaderPadBottom.ToString();
			textBoxHeaderPadLeft.Text	= doc.HeaderPadLeft.ToString();
			textBoxHeaderPadRight.Text	= doc.HeaderPadRight.ToString();
			
			// update footer padding
			textBoxFooterPadTop.Text	= doc.FooterPadTop.ToString();
			textBoxFooterPadBottom.Text = doc.FooterPadBottom.ToString();
			textBoxFooterPadLeft.Text	= doc.FooterPadLeft.ToString();
			textBoxFooterPadRight.Text	= doc.FooterPadRight.ToString();

			// The enable boxes come last; their handler enables or disables the rest of each group
			// and writes the flag back to formDocument.
			this.checkBoxEnableCaption.Checked = doc.EnableCaption;
			this.checkBoxEnableHeader.Checked  = doc.EnableHeader;
			this.checkBoxEnableFooter.Checked  = doc.EnableFooter;
		}

		/// <summary>
		/// Calculate the pages needed based on the list and number of columns and rows we have.
		/// </summary>
		private int PagesRequired
		{
			get
			{
				int cellsPerSheet	= (int)numericUpDownRows.Value * (int)numericUpDownColumns.Value;
				// Reads the spin boxes, not the document. Example: 10 files on a 3×3 grid gives
				// ceil(10 / 9) = 2; an empty list gives 0.
				return (int)Math.Ceiling((double)listView1.Items.Count / cellsPerSheet);
			}
		}

		private string PagesRequiredAsString
		{
			get
			{
				return "" + this.PagesRequired;
			}
		}

		/// <summary>
		/// Load from the contact sheet xml directory and populate the Presets menu.
		/// </summary>
		private void LoadPresetMenu()
		{
			// build our menu
			string presetpath = Application.StartupPath + @"\Presets";
			// Creating the folder first keeps Directory.GetFiles below from throwing on a first
			// run.
			if ( !Directory.Exists( presetpath ) )
			{  
				Directory.CreateDirectory(presetpath);
			}

			// remove all previous entry's
			while ( this.settingsToolStripMenuItem1.DropDownItems.Count > 2 )
			{
				// Trims from the end down to the first two items and keeps those. The menu is
				// rebuilt each time it opens, so new preset files appear without a restart.
				this.settingsToolStripMenuItem1.DropDownItems.RemoveAt( this.settingsToolStripMenuItem1.DropDownItems.Count - 1 );
			}

			// now load and add any new entrys
			string[] files = Directory.GetFiles( presetpath );
			// The separator is added only when there is at least one preset to list under it.
			if ( files.Length > 0 )
			{
				// add a separator and a entry for each file found
				this.settingsToolStripMenuItem1.DropDownItems.Add( new ToolStripSeparator() );
				foreach ( string file in files )
				{
					ToolStripMenuItem item = new ToolStripMenuItem();
					// The menu shows the name without its extension. presetToolStripMenuItem_Click
					// rebuilds the path by appending ".xml", so presets with other extensions will
					// not resolve to their file.
					item.Text = Path.GetFileNameWithoutExtension(file);
					item.Click += new EventHandler(this.presetToolStripMenuItem_Click);
					this.settingsToolStripMenuItem1.DropDownItems.Add( item );
				}
			}
		}

		private void presetToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
			string path = Application.StartupPath + @"\Presets";
			// The path is rebuilt from the menu text and the Presets folder, mirroring how
			// LoadPresetMenu named the item.
			string file = path + @"\" + menuItem.Text + ".xml";
			if ( MessageBox.Show("Are you sure you want to load these settings?", "Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				XmlSerializer serializer = new XmlSerializer(typeof(CSDocument));
				try {
					// As in the Load command, a read failure returns before formDocument is
					// replaced, so the form keeps its current settings.
					using (TextReader reader = new StreamReader(file))
					{
						formDocument = (CSDocument)serializer.Deserialize(reader);
					}
				} catch (InvalidOperationException) {
					MessageBox.Show(this, "Failed loading settings", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				RestoreForm(formDocument);
			}
		}

		/// <summary>
		/// Generate the menu for the contact sheet presets.
		/// </summary>
		private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Rebuilding on Opening means the list always reflects the Presets folder at the
			// moment the menu is shown.
			LoadPresetMenu();
		}

		/// <summary>
		/// Removes the selected items from the ListView.
		/// </summary>
		private void removeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			foreach ( ListViewItem item in listView1.SelectedItems )
			{
				item.Remove();
			}
			
			// The page count depends on the number of items, so the status is recomputed after
			// removal.
			UpdateStatus();
		}

		/// <summary>
		/// Saves the document settings when the window closes.
		/// </summary>
		private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Written on every close whether or not anything changed; the constructor reads this
			// file back at the next start.
			XmlSerializer serializer = new XmlSerializer(typeof(CSDocument));
			TextWriter writer = new StreamWriter(StartUpXml);
			serializer.Serialize(writer, formDocument);
			writer.Close();
		}

		private void LabelHelp_Clicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start(Application.StartupPath + @"\Help\ReadMe.html");
		}

		private void viewEXIFToolStripMenuItem_Click(object sender, EventArgs e)
		{
			EXIFWindow frm = new EXIFWindow();
			// SelectedItems[0] needs a selection; contextMenuStripFileList_Opening disables this
			// item when nothing is selected.
			frm.File = listView1.SelectedItems[0].Tag as string;
			frm.ShowDialog();
		}

		private void contextMenuStripFileList_Opening(object sender, CancelEventArgs e)
		{
			viewEXIFToolStripMenuItem.Enabled	= listView1.SelectedItems.Count > 0;
			removeToolStripMenuItem.Enabled		= listView1.SelectedItems.Count > 0;
			// Select All needs only a non-empty list, while EXIF and Remove need a selection.
			selectAllToolStripMenuItem.Enabled  = listView1.Items.Count > 0;
		}

		private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			foreach (ListViewItem item in listView1.Items)
			{
				item.Selected = true;
			}
		}

		private void menu_InsertIntoCaption(object sender, EventArgs e)
		{
			ToolStripMenuItem item = sender as ToolStripMenuItem;
			// Paste replaces the TextBox's current selection with the token, or inserts it at the
			// caret when nothing is selected.
			this.textBoxCaption.Paste(item.Text);
		}

		private void menu_InsertIntoHeader(object sender, EventArgs e)
		{
			ToolStripMenuItem item = sender as ToolStripMenuItem;
			this.textBoxHeader.Paste(item.Text);
		}

		private void menu_InsertIntoFooter(object sender, EventArgs e)
		{
			ToolStripMenuItem item = sender as ToolStripMenuItem;
			this.textBoxFooter.Paste(item.Text);
		}

		private void InitCaptionContextmenu()
		{
			// Insert into caption
			this.insertToolStripMenuItem.DropDownItems.Clear();
			// The menu texts are the tokens themselves: the insert handlers paste item.Text, and
			// CaptionText replaces these exact strings when drawing.
			this.insertToolStripMenuItem.DropDownItems.Add("%filename%", null, new System.EventHandler(this.menu_InsertIntoCaption));
			this.insertToolStripMenuItem.DropDownItems.Add("%filename.ext%", null, new System.EventHandler(this.menu_InsertIntoCaption));
			this.insertToolStripMenuItem.DropDownItems.Add("%FILENAME%", null, new System.EventHandler(this.menu_InsertIntoCaption));
			this.insertToolStripMenuItem.DropDownItems.Add("%FILENAME.EXT%", null, new System.EventHandler(this.menu_InsertIntoCaption));
			this.insertToolStripMenuItem.DropDownItems.Add("%Filename%", null, new System.EventHandler(this.menu_InsertIntoCaption));
			this.insertToolStripMenuItem.DropDownItems.Add("%Filename.Ext%", null, new System.EventHandler(this.menu_InsertIntoCaption));
			this.insertToolStripMenuItem.DropDownItems.Add("%width%", null, new System.EventHandler(this.menu_InsertIntoCaption));
			this.insertToolStripMenuItem.DropDownItems.Add("%height%", null, new System.EventHandler(this.menu_InsertIntoCaption));
			this.insertToolStripMenuItem.DropDownItems.Add("%filesize%", null, new System.EventHandler(this.menu_InsertIntoCaption));

			// insert into footer for total pages / current page
			this.insertToolStripMenuItem1.DropDownItems.Add("%CurrentPage%", null, new System.EventHandler(this.menu_InsertIntoFooter));
			this.insertToolStripMenuItem1.DropDownItems.Add("%TotalPages%", null, new System.EventHandler(this.menu_InsertIntoFooter));

			// insert into header for total pages / current page
			this.insertToolStripMenuItem2.DropDownItems.Add("%CurrentPage%", null, new System.EventHandler(this.menu_InsertIntoHeader));
			this.insertToolStripMenuItem2.DropDownItems.Add("%TotalPages%", null, new System.EventHandler(this.menu_InsertIntoHeader));
		}

		private void checkBoxEnableCaption_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox chk			= sender as CheckBox;
			// Expects the checkbox to sit directly inside a GroupBoxLine; the loop walks that
			// group's children.
			MileVex.Controls.GroupBoxLine parent		= chk.Parent as MileVex.Controls.GroupBoxLine;
			foreach (Control control in parent.Controls)
			{
				// The checkbox itself is skipped, so it stays usable and can switch the group back
				// on.
				if (control != sender)
					control.Enabled = chk.Checked;
			}

			if (sender == this.checkBoxEnableCaption)
				this.formDocument.EnableCaption = checkBoxEnableCaption.Checked;
			else if (sender == this.checkBoxEnableHeader)
				this.formDocument.EnableHeader	= checkBoxEnableHeader.Checked;
			else if (sender == this.checkBoxEnableFooter)
				this.formDocument.EnableFooter	= checkBoxEnableFooter.Checked;
		}

		#endregion

		private void printPreviewToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The same pgSettings object that page setup edits is applied before each preview, so
			// margin and orientation changes take effect.
			printDocument1.DefaultPageSettings = pgSettings;
			// Mono leaves the last pass's print controller on the document, so each pass starts from a fresh one.
			printDocument1.PrintController = new System.Drawing.Printing.StandardPrintController();
			printImageList = XTools.ListViewTagToArrayList( ref this.listView1 );
			// The print index starts at the first file; BeginPrint resets it again at the start of
			// every pass.
			CurrentIndex = 0;
			printPreviewDialog1.ShowDialog();
		}

		private void printToolStripMenuItem_Click(object sender, EventArgs e)
		{
			printDocument1.DefaultPageSettings = pgSettings;
			// Mono leaves the last pass's print controller on the document, so each pass starts from a fresh one.
			printDocument1.PrintController = new System.Drawing.Printing.StandardPrintController();
			printImageList	= XTools.ListViewTagToArrayList( ref this.listView1 );
			CurrentIndex	= 0;
			
			if ( printDialog1.ShowDialog() == DialogResult.OK )
			{
				// Print raises BeginPrint, then PrintPage repeatedly while HasMorePages stays
				// true.
				printDocument1.Print();
			}
		}

		private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			if (CurrentIndex < printImageList.Count )
			{
				Graphics g = e.Graphics;
				g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

				// Page number from the running index: with 9 cells per sheet and CurrentIndex 18,
				// this gives 18 / 9 + 1 = 3.
				formDocument.CurrentPage = CurrentIndex / (formDocument.Rows * formDocument.Columns) + 1;
				// copy a list of selected files to work with
				Queue<string> selectedImages = new Queue<string>();
				for (int x = 0; x < formDocument.Rows * formDocument.Columns && CurrentIndex < printImageList.Count; x++)
				{
					selectedImages.Enqueue( printImageList[CurrentIndex] as string);
					CurrentIndex++;
				}

				Image image = GenerateContact( selectedImages, formDocument );
				// rotate it if need be: a portrait sheet on a landscape page, or a landscape sheet on a portrait page

				if (e.PageSettings.Landscape == image.Width < image.Height)
				{
					// The enclosing test holds for a landscape page with a portrait sheet (turned
					// 90°) or a portrait page with a landscape sheet (turned 270°). A square sheet
					// on a portrait page also passes the test but matches neither branch, so it
					// stays as drawn.
					if (image.Width < image.Height)
					{
						image.RotateFlip(RotateFlipType.Rotate90FlipNone);
						
					}
					else if (image.Width > image.Height)
					{
						image.RotateFlip(RotateFlipType.Rotate270FlipNone);
					}
				}

				// resize it
				Size sizeOfImage = new Size((int)Math.Round(100 / image.HorizontalResolution * image.Width, 0),(int)Math.Round(100 / image.VerticalResolution * image.Height, 0));
				
				// find the center
				Point point = new Point(e.PageBounds.Width / 2 - sizeOfImage.Width / 2, e.PageBounds.Height / 2 - sizeOfImage.Height / 2);
				// Print graphics measure in hundredths of an inch by default, so 100 / DPI ×
				// pixels gives the sheet's physical size: 850 px at 100 DPI gives 850, i.e. 8.5
				// in. The sheet is centred on the full page bounds, not on the area inside the
				// margins.
				Rectangle rect = new Rectangle(point.X, point.Y, sizeOfImage.Width, sizeOfImage.Height);

				// draw it
				g.DrawImage(image, rect);
				
				// Each page's sheet is disposed right after drawing, so only one rendered bitmap
				// is held at a time.
				image.Dispose();
			}

			// are there more pages?
			e.HasMorePages = CurrentIndex < printImageList.Count;
		}

		private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			// Runs at the start of every pass, including each print preview render, so paging
			// restarts at the first file and TotalPages reflects the current list.
			CurrentIndex = 0;
			formDocument.TotalPages = PagesRequired;
		}

		private void pageSetupToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try {
				// Page and printer settings are the shared objects, so the dialog edits what
				// preview and printing later apply.
				pageSetupDialog1.PageSettings = pgSettings;
				pageSetupDialog1.PrinterSettings = prtSettings;
				pageSetupDialog1.ShowNetwork = false;
				

				pageSetupDialog1.ShowDialog();
			} catch (System.Drawing.Printing.InvalidPrinterException) {
				// InvalidPrinterException is raised when the printer settings do not name a usable
				// printer, for example when none is installed.
				MessageBox.Show(this, "Failed accessing printer device", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
