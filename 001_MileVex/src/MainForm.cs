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

		#region Preview Events
		/// <summary>
		/// CancelAsync only requests a stop. The UI is restored immediately, without waiting for
		/// the worker to finish.
		/// </summary>
		private void toggleButtonPreview_OnCancel(object sender, EventArgs e)
		{
			backgroundWorker1.CancelAsync();
			Cursor = Cursors.Default;
			tabControl1.Enabled = true;
			toggleButtonSave.Enabled = true;
			labelStatus.Text = "";
		}

		private void toggleButtonPreview_OnRun(object sender, EventArgs e)
		{
			if (listView1.Items.Count <= 0)
			{
				MessageBox.Show("No files to process.", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Information);
				toggleButtonPreview.Reset();
				return;
			}

			labelStatus.Text = "Generating preview...";
			tabControl1.Enabled = false;
			toggleButtonSave.Enabled = false;
			Cursor = Cursors.WaitCursor;
            
			// The worker receives the form's live document object, not a copy.
			CSDocument document = formDocument;

			// get ready to process the pages...
			document.CurrentPage = 1;
			// TotalPages covers the whole list even though only the first page is previewed.
			document.TotalPages = this.PagesRequired;

			// copy a list of selected files to work with
			Queue<string> selectedImages = new Queue<string>();
			// Only the first page's worth of files (Rows × Columns) is queued, so the preview
			// renders a single sheet. For example, 3 rows × 4 columns with 20 files queues 12.
			for (int x = 0; x < document.Rows * document.Columns && x < listView1.Items.Count; x++)
			{
				selectedImages.Enqueue(listView1.Items[x].Tag as string);
			}

			// start the background processing thread
			object[] args = new object[] { selectedImages, document };
			backgroundWorker1.RunWorkerAsync(args);
		}

		#endregion

		#region Image Generation

		/// <summary>
		/// Saves each contact sheet to the file.
		/// </summary>
		private void backgroundWorkerSave_DoWork(object sender, DoWorkEventArgs e)
		{
			#region Get Parameters
			object[] args = e.Argument as object[];
			string fileName		= args[0] as string;
			CSDocument document = args[1] as CSDocument;
			Dictionary<string, string> parameters = args[2] as Dictionary<string, string>;
			Queue<string> selectedImages	= args[3] as Queue<string>;

			string fn = fileName;

			// find the JPEG encoder
			ImageCodecInfo[] info = ImageCodecInfo.GetImageEncoders();
			ImageCodecInfo encoder = null;
			foreach (ImageCodecInfo ici in info)
			{
				// Only the JPEG codec is used. If several match, the last match wins.
				if (ici.MimeType == "image/jpeg")
					encoder = ici;
			}
			
			// 80 is the fallback for non-JPEG types. For those types the encoder parameters are
			// built but not passed to Save.
			int Quality			= 80;
			string ImageType	= parameters["Type"];

			if (ImageType == "JPEG")
				Quality = int.Parse(parameters["Quality"]);

			EncoderParameters ep = new EncoderParameters();
			// The quality is passed to the JPEG encoder as a long, in the range the dialog allows.
			ep.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, Quality);
			#endregion

			#region Processing Files
			// TotalPages is recomputed from the current list before any items are removed from it.
			document.TotalPages = PagesRequired;

			Queue<string> currentPageFiles = new Queue<string>();
			int CurrentRequiredPages = 1;

			while (selectedImages.Count > 0)
			{
				// Cancellation is checked before the next page starts, so an already-saved page is
				// never left half-written.
				if (backgroundWorkerSave.CancellationPending)
					return;

				currentPageFiles.Clear();
				document.CurrentPage = CurrentRequiredPages;

				// This fills one page, up to Rows × Columns files. The last page may be partial
				// when the queue runs out first.
				for (int x = 0; x < document.Rows * document.Columns && selectedImages.Count > 0; x++)
				{
					string filename = selectedImages.Dequeue();
					// The worker runs off the UI thread, so removing the list item has to be
					// marshalled back with Invoke. Each saved file drops off the top of the list,
					// and the list shrinks as pages are written.
					if ( this.InvokeRequired )
					{
						OnRemoveTopOfQueue method = new OnRemoveTopOfQueue( RemoveTopOfQueue );
						this.Invoke( method, new object[] { filename } );
					}
					else
					{
						// This branch runs only when the method is already on the UI thread.
						this.RemoveTopOfQueue(filename);
					}
					currentPageFiles.Enqueue(filename);
				}

				// The page number is passed in the progress-percentage slot. The ProgressChanged
				// handler shows it as "Generating page N", not as a percentage.
				backgroundWorkerSave.ReportProgress(CurrentRequiredPages);
				
				Image image = GenerateContact(currentPageFiles, document);

				// now save the picture
				string fname		= fn.Substring(0, fn.LastIndexOf('.'));
				string extension	= fn.Substring(fn.LastIndexOf('.'));

				if (ImageType == "JPEG")
				{
					// Each sheet gets its own numbered file. For example, "contacts.jpg" becomes
					// "contacts-1.jpg", "contacts-2.jpg" and so on.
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

				// Cancellation is checked again only after a page has been saved, so a page in
				// progress is always finished before the worker stops.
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
			Cursor = Cursors.Default;
			labelStatus.Text = "";
			tabControl1.Enabled = true;
			toggleButtonPreview.Enabled = true;
			UpdateStatus();
			toggleButtonSave.Reset();
		}

		/// <summary>
		/// Always the first item is removed. This relies on the save queue having been built from
		/// the list in the same order.
		/// </summary>
		private void RemoveTopOfQueue( string filename )
		{
			listView1.Items[0].Remove();
		}

		#endregion

		#region Save Events
		private void toggleButtonSave_OnRun(object sender, EventArgs e)
		{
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
			
			// Every filter was joined with a trailing "|", and this strips the last one so the
			// filter string has even pairs.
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
			// FilterIndex is 1-based, so 2 selects the JPEG entry by default.
			saveDlg.FilterIndex			= 2;
			saveDlg.RestoreDirectory	= true;
			saveDlg.OverwritePrompt		= true;

			if (saveDlg.ShowDialog() == DialogResult.OK)
			{
				// The dialog's 1-based index is mapped back to this array. That is why the
				// comparisons below test against extensions[n].
				string Extension		= extensions[saveDlg.FilterIndex - 1];
				string FileName			= saveDlg.FileName;
				Dictionary<string, string> parameters = new Dictionary<string, string>();

				if (Extension == extensions[0])
				{
					// Only the first listed extension is checked. Names ending in the alternate
					// extensions still get the default one appended.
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
					// The quality dialog starts at 75. This is separate from the worker's fallback
					// of 80.
					JpegOption.JPEGQuality = 75;

					// Cancelling the quality dialog aborts the whole save and resets the toggle
					// button.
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
				// Unlike preview, saving queues every file in the list, across all pages.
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

		/// <summary>
		/// Both toggle buttons are reset so neither stays in its running state after a cancel.
		/// </summary>
		private void toggleButtonSave_OnCancel(object sender, EventArgs e)
		{
			labelStatus.Text = "";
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
			saveDlg.InitialDirectory	= Application.StartupPath + @"\Presets";
			saveDlg.Filter				= "XML Document|*.xml";
			saveDlg.FileName			= "untitled.xml";
			saveDlg.AddExtension		= true;

			if ( saveDlg.ShowDialog() == DialogResult.OK )
			{
				CSDocument document = this.formDocument;
				XmlSerializer serializer = new XmlSerializer(document.GetType());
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
			
			if ( openDlg.ShowDialog() == DialogResult.OK && MessageBox.Show("Are you sure you want to load these settings?", "Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				XmlSerializer serializer = new XmlSerializer(typeof(CSDocument));
				TextReader reader = new StreamReader(openDlg.FileName);
				// The loaded preset replaces formDocument entirely. RestoreForm then pushes the
				// loaded values back into the controls.
				formDocument = (CSDocument)serializer.Deserialize(reader);
				reader.Close();
				RestoreForm(formDocument);
			}
		}

		/// <summary>
		/// Restores the GUI.
		/// </summary>
		private void RestoreForm(CSDocument doc)
		{
			// The unit combo is matched by the enum's name. If no item matches, the selection is
			// left unchanged.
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
			this.comboBoxCaptionFont.Text = doc.CaptionFont.FontFamily.Name;
			this.comboBoxCaptionStyle.Text = System.Enum.GetName(typeof(FontStyle), doc.CaptionFont.Style);
			this.comboBoxCaptionSize.Text = "" + doc.CaptionFont.Size;
			panelCaptionColor.BackColor = doc.CaptionColor;

			StringAlignment Align = doc.CaptionFormat.Alignment;
			switch ( Align )
			{
				case StringAlignment.Near:
					this.comboBoxCaptionAlignment.Text = "Left";
					break;
				case StringAlignment.Far:
					this.comboBoxCaptionAlignment.Text = "Right";
					break;
				case StringAlignment.Center:
				// Any alignment other than Near or Far is shown as "Center".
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

			Align = doc.HeaderFormat.Alignment;
			switch ( Align )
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
			
			this.numericUpDownRows.Value	= doc.Rows;
			this.numericUpDownColumns.Value = doc.Columns;
			this.checkBoxFillAndTrim.Checked	= doc.FillAndTrim;
			this.checkBoxBestFit.Checked		= doc.BestFit;
			this.checkBoxAddBorder.Checked		= doc.AddBorder;
			this.checkBoxAddShadow.Checked		= doc.AddShadow;

			this.comboBoxDirection.Text = System.Enum.GetName(typeof(DIRECTION), doc.Direction);

			// A non-empty background image path is appended to the combo and selected. Loading the
			// same preset again adds it a second time.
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
				// This is the number of cells per sheet.
				int pages		= (int)numericUpDownRows.Value * (int)numericUpDownColumns.Value;
				// Pages are rounded up. For example, 10 files at 3 × 3 = 9 per sheet needs 2
				// pages, and an empty list needs 0.
				return (int)Math.Ceiling((double)listView1.Items.Count / (double)pages);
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
			if ( !Directory.Exists( presetpath ) )
			{  
				Directory.CreateDirectory(presetpath);
			}

			// remove all previous entry's
			while ( this.settingsToolStripMenuItem1.DropDownItems.Count > 2 )
			{
				this.settingsToolStripMenuItem1.DropDownItems.RemoveAt( this.settingsToolStripMenuItem1.DropDownItems.Count - 1 );
			}

			// now load and add any new entrys
			string[] files = Directory.GetFiles( presetpath );
			// The separator is added only when at least one preset file exists.
			if ( files.Length > 0 )
			{
				// add a separator and a entry for each file found
				this.settingsToolStripMenuItem1.DropDownItems.Add( new ToolStripSeparator() );
				foreach ( string file in files )
				{
					ToolStripMenuItem item = new ToolStripMenuItem();
					// The menu shows the name without its extension. tsmi_Click rebuilds the path
					// by appending ".xml", so presets with other extensions will not resolve to
					// their file.
					item.Text = Path.GetFileNameWithoutExtension(file);
					item.Click += new EventHandler(this.tsmi_Click);
					this.settingsToolStripMenuItem1.DropDownItems.Add( item );
				}
			}
		}

		private void tsmi_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
			string path = Application.StartupPath + @"\Presets";
			// The path is derived from the menu text, which came from
			// Path.GetFileNameWithoutExtension.
			string file = path + @"\" + menuItem.Text + ".xml";
			if ( MessageBox.Show("Are you sure you want to load these settings?", "Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				XmlSerializer serializer = new XmlSerializer(typeof(CSDocument));
				TextReader reader = new StreamReader(file);
				formDocument = (CSDocument)serializer.Deserialize(reader);
				reader.Close();
				RestoreForm(formDocument);
			}
		}

		/// <summary>
		/// Generate the menu for the contact sheet presets.
		/// </summary>
		private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The menu is refreshed every time it opens, so newly saved presets appear without a
			// restart.
			LoadPresetMenu();
		}

		/// <summary>
		/// Removes the selected items from the ListView.
		/// </summary>
		private void clearListToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Removing an item also removes it from SelectedItems while the loop runs.
			foreach ( ListViewItem item in listView1.SelectedItems )
			{
				item.Remove();
			}
			
			UpdateStatus();
		}

		/// <summary>
		/// Saves the document settings when the window closes.
		/// </summary>
		private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			XmlSerializer serializer = new XmlSerializer(typeof(CSDocument));
			// The current settings are written to the startup file on every close.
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
			// This uses the first selected item. The context menu enables this entry only when
			// something is selected.
			frm.File = listView1.SelectedItems[0].Tag as string;
			frm.ShowDialog();
		}

		private void contextMenuStripFileList_Opening(object sender, CancelEventArgs e)
		{
			viewEXIFToolStripMenuItem.Enabled	= listView1.SelectedItems.Count > 0;
			removeToolStripMenuItem.Enabled		= listView1.SelectedItems.Count > 0;
			selectAllToolStripMenuItem.Enabled  = listView1.Items.Count > 0;
		}

		private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			foreach (ListViewItem item in listView1.Items)
			{
				item.Selected = true;
			}
		}

		private void filenameToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem item = sender as ToolStripMenuItem;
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
			// Each entry pastes its own text as a placeholder token into the caption at the
			// cursor.
			this.insertToolStripMenuItem.DropDownItems.Add("%filename%", null, new System.EventHandler(this.filenameToolStripMenuItem_Click));
			this.insertToolStripMenuItem.DropDownItems.Add("%filename.ext%", null, new System.EventHandler(this.filenameToolStripMenuItem_Click));
			this.insertToolStripMenuItem.DropDownItems.Add("%FILENAME%", null, new System.EventHandler(this.filenameToolStripMenuItem_Click));
			this.insertToolStripMenuItem.DropDownItems.Add("%FILENAME.EXT%", null, new System.EventHandler(this.filenameToolStripMenuItem_Click));
			this.insertToolStripMenuItem.DropDownItems.Add("%Filename%", null, new System.EventHandler(this.filenameToolStripMenuItem_Click));
			this.insertToolStripMenuItem.DropDownItems.Add("%Filename.Ext%", null, new System.EventHandler(this.filenameToolStripMenuItem_Click));
			this.insertToolStripMenuItem.DropDownItems.Add("%width%", null, new System.EventHandler(this.filenameToolStripMenuItem_Click));
			this.insertToolStripMenuItem.DropDownItems.Add("%height%", null, new System.EventHandler(this.filenameToolStripMenuItem_Click));
			this.insertToolStripMenuItem.DropDownItems.Add("%filesize%", null, new System.EventHandler(this.filenameToolStripMenuItem_Click));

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
			MileVex.Controls.GroupBoxLine parent		= chk.Parent as MileVex.Controls.GroupBoxLine;
			// Every sibling in the group box except the checkbox itself follows the checkbox's
			// state. This keeps the checkbox clickable so the group can be re-enabled.
			foreach (Control control in parent.Controls)
			{
				if (control != sender)
					control.Enabled = chk.Checked;
			}

			// One handler serves all three enable checkboxes. The sender decides which document
			// flag is updated.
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
			printDocument1.DefaultPageSettings = pgSettings;
			// The print list is a snapshot of the list view taken when printing starts.
			printImageList = XTools.ListViewTagToArrayList( ref this.listView1 );
			// Printing restarts from the first file. BeginPrint also resets it, so preview
			// followed by print starts over.
			CurrentIndex = 0;
			printPreviewDialog1.ShowDialog();
		}

		private void printToolStripMenuItem_Click(object sender, EventArgs e)
		{
			printDocument1.DefaultPageSettings = pgSettings;
			printImageList	= XTools.ListViewTagToArrayList( ref this.listView1 );
			CurrentIndex	= 0;
			
			if ( printDialog1.ShowDialog() == DialogResult.OK )
			{
				printDocument1.Print();
			}
		}

		private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// Each PrintPage call consumes one sheet's worth of files and advances CurrentIndex
			// past them.
			if (CurrentIndex < printImageList.Count )
			{
				Graphics g = e.Graphics;
				g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

				// copy a list of selected files to work with
				Queue<string> selectedImages = new Queue<string>();
				for (int x = 0; x < formDocument.Rows * formDocument.Columns && CurrentIndex < printImageList.Count; x++)
				{
					selectedImages.Enqueue( printImageList[CurrentIndex] as string);
					CurrentIndex++;
				}

				Image image = GenerateContact( selectedImages, formDocument );
				// rotate it if need be

				if (e.PageSettings.Landscape)
				{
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
				Size sizeOfImage = new Size((int)Math.Round((double)(100 / image.HorizontalResolution * image.Width), 0),(int)Math.Round((double)(100 / image.VerticalResolution * image.Height), 0));
				
				// find the center
				Point point = new Point(e.PageBounds.Width / 2 - sizeOfImage.Width / 2, e.PageBounds.Height / 2 - sizeOfImage.Height / 2);
				Rectangle rect = new Rectangle(point.X, point.Y, sizeOfImage.Width, sizeOfImage.Height);

				// draw it
				g.DrawImage(image, rect);
				
				// Each generated sheet is disposed after it is drawn, so one bitmap is held per
				// page.
				image.Dispose();
			}

			// are there more pages?
			e.HasMorePages = CurrentIndex < printImageList.Count;
		}

		private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			// This runs before the first page of each print or preview pass, so re-running the
			// preview restarts from the first file.
			CurrentIndex = 0;
		}

		private void pageSetupToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try {
				// The shared page and printer settings are edited in place, so the next print uses
				// whatever this dialog leaves in them.
				pageSetupDialog1.PageSettings = pgSettings;
				pageSetupDialog1.PrinterSettings = prtSettings;
				pageSetupDialog1.ShowNetwork = false;
				

				pageSetupDialog1.ShowDialog();
			} catch (System.Drawing.Printing.InvalidPrinterException) {
				MessageBox.Show(this, "Failed accessing printer device", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
