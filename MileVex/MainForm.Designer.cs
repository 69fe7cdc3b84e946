namespace MileVex {
    using System;
    using System.Windows.Forms;

    public partial class MainForm : Form {

        private void comboBoxUnits_TextChanged(object sender, EventArgs e) {
            DOCUMENT_UNITS newUnit = (DOCUMENT_UNITS) Enum.Parse(typeof(DOCUMENT_UNITS), comboBoxUnits.Text);
            if (formDocument.DocumentUnit != newUnit) {
                if (formDocument.DocumentUnit == DOCUMENT_UNITS.PIXELS) {
                    if (newUnit == DOCUMENT_UNITS.INCHES) {
                        textBoxDocumentWidth.Text = "" + Math.Round((formDocument.DocumentWidth / formDocument.ResolutionInPerInch), 2);
                        textBoxDocumentHeight.Text = "" + Math.Round((formDocument.DocumentHeight / formDocument.ResolutionInPerInch), 2);
                        textBoxMarginTop.Text = "" + Math.Round((formDocument.MarginTop / formDocument.ResolutionInPerInch), 2);
                        textBoxMarginBottom.Text = "" + Math.Round((formDocument.MarginBottom / formDocument.ResolutionInPerInch), 2);
                        textBoxMarginLeft.Text = "" + Math.Round((formDocument.MarginLeft / formDocument.ResolutionInPerInch), 2);
                        textBoxMarginRight.Text = "" + Math.Round((formDocument.MarginRight / formDocument.ResolutionInPerInch), 2);
                        textBoxHorizontalSpacing.Text = "" + Math.Round((formDocument.HorizontalSpacing / formDocument.ResolutionInPerInch), 2);
                        textBoxVerticleSpacing.Text = "" + Math.Round((formDocument.VerticleSpacing / formDocument.ResolutionInPerInch), 2);
                        textBoxCaptionPadTop.Text = "" + Math.Round((formDocument.CaptionPadTop / formDocument.ResolutionInPerInch), 2);
                        textBoxCaptionPadBottom.Text = "" + Math.Round((formDocument.CaptionPadBottom / formDocument.ResolutionInPerInch), 2);
                        textBoxCaptionPadLeft.Text = "" + Math.Round((formDocument.CaptionPadLeft / formDocument.ResolutionInPerInch), 2);
                        textBoxCaptionPadRight.Text = "" + Math.Round((formDocument.CaptionPadRight / formDocument.ResolutionInPerInch), 2);
                        textBoxHeaderPadTop.Text = "" + Math.Round((formDocument.HeaderPadTop / formDocument.ResolutionInPerInch), 2);
                        textBoxHeaderPadBottom.Text = "" + Math.Round((formDocument.HeaderPadBottom / formDocument.ResolutionInPerInch), 2);
                        textBoxHeaderPadLeft.Text = "" + Math.Round((formDocument.HeaderPadLeft / formDocument.ResolutionInPerInch), 2);
                        textBoxHeaderPadRight.Text = "" + Math.Round((formDocument.HeaderPadRight / formDocument.ResolutionInPerInch), 2);
                        textBoxFooterPadTop.Text = "" + Math.Round((formDocument.FooterPadTop / formDocument.ResolutionInPerInch), 2);
                        textBoxFooterPadBottom.Text = "" + Math.Round((formDocument.FooterPadBottom / formDocument.ResolutionInPerInch), 2);
                        textBoxFooterPadLeft.Text = "" + Math.Round((formDocument.FooterPadLeft / formDocument.ResolutionInPerInch), 2);
                        textBoxFooterPadRight.Text = "" + Math.Round((formDocument.FooterPadRight / formDocument.ResolutionInPerInch), 2);
                    } else if (newUnit == DOCUMENT_UNITS.CENTIMETERS) {
                        textBoxDocumentWidth.Text = "" + Math.Round((formDocument.DocumentWidth / formDocument.ResolutionInPerCm), 2);
                        textBoxDocumentHeight.Text = "" + Math.Round((formDocument.DocumentHeight / formDocument.ResolutionInPerCm), 2);
                        textBoxMarginTop.Text = "" + Math.Round((formDocument.MarginTop / formDocument.ResolutionInPerCm), 2);
                        textBoxMarginBottom.Text = "" + Math.Round((formDocument.MarginBottom / formDocument.ResolutionInPerCm), 2);
                        textBoxMarginLeft.Text = "" + Math.Round((formDocument.MarginLeft / formDocument.ResolutionInPerCm), 2);
                        textBoxMarginRight.Text = "" + Math.Round((formDocument.MarginRight / formDocument.ResolutionInPerCm), 2);
                        textBoxHorizontalSpacing.Text = "" + Math.Round((formDocument.HorizontalSpacing / formDocument.ResolutionInPerCm), 2);
                        textBoxVerticleSpacing.Text = "" + Math.Round((formDocument.VerticleSpacing / formDocument.ResolutionInPerCm), 2);
                        textBoxCaptionPadTop.Text = "" + Math.Round((formDocument.CaptionPadTop / formDocument.ResolutionInPerCm), 2);
                        textBoxCaptionPadBottom.Text = "" + Math.Round((formDocument.CaptionPadBottom / formDocument.ResolutionInPerCm), 2);
                        textBoxCaptionPadLeft.Text = "" + Math.Round((formDocument.CaptionPadLeft / formDocument.ResolutionInPerCm), 2);
                        textBoxCaptionPadRight.Text = "" + Math.Round((formDocument.CaptionPadRight / formDocument.ResolutionInPerCm), 2);
                        textBoxHeaderPadTop.Text = "" + Math.Round((formDocument.HeaderPadTop / formDocument.ResolutionInPerCm), 2);
                        textBoxHeaderPadBottom.Text = "" + Math.Round((formDocument.HeaderPadBottom / formDocument.ResolutionInPerCm), 2);
                        textBoxHeaderPadLeft.Text = "" + Math.Round((formDocument.HeaderPadLeft / formDocument.ResolutionInPerCm), 2);
                        textBoxHeaderPadRight.Text = "" + Math.Round((formDocument.HeaderPadRight / formDocument.ResolutionInPerCm), 2);
                        textBoxFooterPadTop.Text = "" + Math.Round((formDocument.FooterPadTop / formDocument.ResolutionInPerCm), 2);
                        textBoxFooterPadBottom.Text = "" + Math.Round((formDocument.FooterPadBottom / formDocument.ResolutionInPerCm), 2);
                        textBoxFooterPadLeft.Text = "" + Math.Round((formDocument.FooterPadLeft / formDocument.ResolutionInPerCm), 2);
                        textBoxFooterPadRight.Text = "" + Math.Round((formDocument.FooterPadRight / formDocument.ResolutionInPerCm), 2);
                    }
                } else if (formDocument.DocumentUnit == DOCUMENT_UNITS.INCHES) {
                    if (newUnit == DOCUMENT_UNITS.PIXELS) {
                        textBoxDocumentWidth.Text = "" + Math.Round((formDocument.DocumentWidth * formDocument.ResolutionInPerInch), 0);
                        textBoxDocumentHeight.Text = "" + Math.Round((formDocument.DocumentHeight * formDocument.ResolutionInPerInch), 0);
                        textBoxMarginTop.Text = "" + Math.Round((formDocument.MarginTop * formDocument.ResolutionInPerInch), 0);
                        textBoxMarginBottom.Text = "" + Math.Round((formDocument.MarginBottom * formDocument.ResolutionInPerInch), 0);
                        textBoxMarginLeft.Text = "" + Math.Round((formDocument.MarginLeft * formDocument.ResolutionInPerInch), 0);
                        textBoxMarginRight.Text = "" + Math.Round((formDocument.MarginRight * formDocument.ResolutionInPerInch), 0);
                        textBoxHorizontalSpacing.Text = "" + Math.Round((formDocument.HorizontalSpacing * formDocument.ResolutionInPerInch), 0);
                        textBoxVerticleSpacing.Text = "" + Math.Round((formDocument.VerticleSpacing * formDocument.ResolutionInPerInch), 0);
                        textBoxCaptionPadTop.Text = "" + Math.Round((formDocument.CaptionPadTop * formDocument.ResolutionInPerInch), 0);
                        textBoxCaptionPadBottom.Text = "" + Math.Round((formDocument.CaptionPadBottom * formDocument.ResolutionInPerInch), 0);
                        textBoxCaptionPadLeft.Text = "" + Math.Round((formDocument.CaptionPadLeft * formDocument.ResolutionInPerInch), 0);
                        textBoxCaptionPadRight.Text = "" + Math.Round((formDocument.CaptionPadRight * formDocument.ResolutionInPerInch), 0);
                        textBoxHeaderPadTop.Text = "" + Math.Round((formDocument.HeaderPadTop * formDocument.ResolutionInPerInch), 0);
                        textBoxHeaderPadBottom.Text = "" + Math.Round((formDocument.HeaderPadBottom * formDocument.ResolutionInPerInch), 0);
                        textBoxHeaderPadLeft.Text = "" + Math.Round((formDocument.HeaderPadLeft * formDocument.ResolutionInPerInch), 0);
                        textBoxHeaderPadRight.Text = "" + Math.Round((formDocument.HeaderPadRight * formDocument.ResolutionInPerInch), 0);
                        textBoxFooterPadTop.Text = "" + Math.Round((formDocument.FooterPadTop * formDocument.ResolutionInPerInch), 0);
                        textBoxFooterPadBottom.Text = "" + Math.Round((formDocument.FooterPadBottom * formDocument.ResolutionInPerInch), 0);
                        textBoxFooterPadLeft.Text = "" + Math.Round((formDocument.FooterPadLeft * formDocument.ResolutionInPerInch), 0);
                        textBoxFooterPadRight.Text = "" + Math.Round((formDocument.FooterPadRight * formDocument.ResolutionInPerInch), 0);
                    } else if (newUnit == DOCUMENT_UNITS.CENTIMETERS) {
                        float cm2in = 1f / 2.54f;
                        textBoxDocumentWidth.Text = "" + Math.Round(formDocument.DocumentWidth / cm2in, 2);
                        textBoxDocumentHeight.Text = "" + Math.Round(formDocument.DocumentHeight / cm2in, 2);
                        textBoxMarginTop.Text = "" + Math.Round(formDocument.MarginTop / cm2in, 2);
                        textBoxMarginBottom.Text = "" + Math.Round(formDocument.MarginBottom / cm2in, 2);
                        textBoxMarginLeft.Text = "" + Math.Round(formDocument.MarginLeft / cm2in, 2);
                        textBoxMarginRight.Text = "" + Math.Round(formDocument.MarginRight / cm2in, 2);
                        textBoxHorizontalSpacing.Text = "" + Math.Round(formDocument.HorizontalSpacing / cm2in, 2);
                        textBoxVerticleSpacing.Text = "" + Math.Round(formDocument.VerticleSpacing / cm2in, 2);
                        textBoxCaptionPadTop.Text = "" + Math.Round(formDocument.CaptionPadTop / cm2in, 2);
                        textBoxCaptionPadBottom.Text = "" + Math.Round(formDocument.CaptionPadBottom / cm2in, 2);
                        textBoxCaptionPadLeft.Text = "" + Math.Round(formDocument.CaptionPadLeft / cm2in, 2);
                        textBoxCaptionPadRight.Text = "" + Math.Round(formDocument.CaptionPadRight / cm2in, 2);
                        textBoxHeaderPadTop.Text = "" + Math.Round(formDocument.HeaderPadTop / cm2in, 2);
                        textBoxHeaderPadBottom.Text = "" + Math.Round(formDocument.HeaderPadBottom / cm2in, 2);
                        textBoxHeaderPadLeft.Text = "" + Math.Round(formDocument.HeaderPadLeft / cm2in, 2);
                        textBoxHeaderPadRight.Text = "" + Math.Round(formDocument.HeaderPadRight / cm2in, 2);
                        textBoxFooterPadTop.Text = "" + Math.Round(formDocument.FooterPadTop / cm2in, 2);
                        textBoxFooterPadBottom.Text = "" + Math.Round(formDocument.FooterPadBottom / cm2in, 2);
                        textBoxFooterPadLeft.Text = "" + Math.Round(formDocument.FooterPadLeft / cm2in, 2);
                        textBoxFooterPadRight.Text = "" + Math.Round(formDocument.FooterPadRight / cm2in, 2);
                    }
                } else if (formDocument.DocumentUnit == DOCUMENT_UNITS.CENTIMETERS) {
                    if (newUnit == DOCUMENT_UNITS.PIXELS) {
                        textBoxDocumentWidth.Text = "" + Math.Round((formDocument.DocumentWidth * formDocument.ResolutionInPerCm), 0);
                        textBoxDocumentHeight.Text = "" + Math.Round((formDocument.DocumentHeight * formDocument.ResolutionInPerCm), 0);
                        textBoxMarginTop.Text = "" + Math.Round((formDocument.MarginTop * formDocument.ResolutionInPerCm), 0);
                        textBoxMarginBottom.Text = "" + Math.Round((formDocument.MarginBottom * formDocument.ResolutionInPerCm), 0);
                        textBoxMarginLeft.Text = "" + Math.Round((formDocument.MarginLeft * formDocument.ResolutionInPerCm), 0);
                        textBoxMarginRight.Text = "" + Math.Round((formDocument.MarginRight * formDocument.ResolutionInPerCm), 0);
                        textBoxHorizontalSpacing.Text = "" + Math.Round((formDocument.HorizontalSpacing * formDocument.ResolutionInPerCm), 0);
                        textBoxVerticleSpacing.Text = "" + Math.Round((formDocument.VerticleSpacing * formDocument.ResolutionInPerCm), 0);
                        textBoxCaptionPadTop.Text = "" + Math.Round((formDocument.CaptionPadTop * formDocument.ResolutionInPerCm), 0);
                        textBoxCaptionPadBottom.Text = "" + Math.Round((formDocument.CaptionPadBottom * formDocument.ResolutionInPerCm), 0);
                        textBoxCaptionPadLeft.Text = "" + Math.Round((formDocument.CaptionPadLeft * formDocument.ResolutionInPerCm), 0);
                        textBoxCaptionPadRight.Text = "" + Math.Round((formDocument.CaptionPadRight * formDocument.ResolutionInPerCm), 0);
                        textBoxHeaderPadTop.Text = "" + Math.Round((formDocument.HeaderPadTop * formDocument.ResolutionInPerCm), 0);
                        textBoxHeaderPadBottom.Text = "" + Math.Round((formDocument.HeaderPadBottom * formDocument.ResolutionInPerCm), 0);
                        textBoxHeaderPadLeft.Text = "" + Math.Round((formDocument.HeaderPadLeft * formDocument.ResolutionInPerCm), 0);
                        textBoxHeaderPadRight.Text = "" + Math.Round((formDocument.HeaderPadRight * formDocument.ResolutionInPerCm), 0);
                        textBoxFooterPadTop.Text = "" + Math.Round((formDocument.FooterPadTop * formDocument.ResolutionInPerCm), 0);
                        textBoxFooterPadBottom.Text = "" + Math.Round((formDocument.FooterPadBottom * formDocument.ResolutionInPerCm), 0);
                        textBoxFooterPadLeft.Text = "" + Math.Round((formDocument.FooterPadLeft * formDocument.ResolutionInPerCm), 0);
                        textBoxFooterPadRight.Text = "" + Math.Round((formDocument.FooterPadRight * formDocument.ResolutionInPerCm), 0);
                    } else if (newUnit == DOCUMENT_UNITS.INCHES) {
                        float cm2in = 1f / (2.54f);
                        textBoxDocumentWidth.Text = "" + Math.Round(formDocument.DocumentWidth * cm2in, 2);
                        textBoxDocumentHeight.Text = "" + Math.Round(formDocument.DocumentHeight * cm2in, 2);
                        textBoxMarginTop.Text = "" + Math.Round(formDocument.MarginTop * cm2in, 2);
                        textBoxMarginBottom.Text = "" + Math.Round(formDocument.MarginBottom * cm2in, 2);
                        textBoxMarginLeft.Text = "" + Math.Round(formDocument.MarginLeft * cm2in, 2);
                        textBoxMarginRight.Text = "" + Math.Round(formDocument.MarginRight * cm2in, 2);
                        textBoxHorizontalSpacing.Text = "" + Math.Round(formDocument.HorizontalSpacing * cm2in, 2);
                        textBoxVerticleSpacing.Text = "" + Math.Round(formDocument.VerticleSpacing * cm2in, 2);
                        textBoxCaptionPadTop.Text = "" + Math.Round(formDocument.CaptionPadTop * cm2in, 2);
                        textBoxCaptionPadBottom.Text = "" + Math.Round(formDocument.CaptionPadBottom * cm2in, 2);
                        textBoxCaptionPadLeft.Text = "" + Math.Round(formDocument.CaptionPadLeft * cm2in, 2);
                        textBoxCaptionPadRight.Text = "" + Math.Round(formDocument.CaptionPadRight * cm2in, 2);
                        textBoxHeaderPadTop.Text = "" + Math.Round(formDocument.HeaderPadTop * cm2in, 2);
                        textBoxHeaderPadBottom.Text = "" + Math.Round(formDocument.HeaderPadBottom * cm2in, 2);
                        textBoxHeaderPadLeft.Text = "" + Math.Round(formDocument.HeaderPadLeft * cm2in, 2);
                        textBoxHeaderPadRight.Text = "" + Math.Round(formDocument.HeaderPadRight * cm2in, 2);
                        textBoxFooterPadTop.Text = "" + Math.Round(formDocument.FooterPadTop * cm2in, 2);
                        textBoxFooterPadBottom.Text = "" + Math.Round(formDocument.FooterPadBottom * cm2in, 2);
                        textBoxFooterPadLeft.Text = "" + Math.Round(formDocument.FooterPadLeft * cm2in, 2);
                        textBoxFooterPadRight.Text = "" + Math.Round(formDocument.FooterPadRight * cm2in, 2);
                    }
                }
                formDocument.DocumentUnit = (DOCUMENT_UNITS) Enum.Parse(typeof(DOCUMENT_UNITS), comboBoxUnits.Text);
            }
        }

        private void textBoxDocumentWidth_TextChanged(object sender, EventArgs e) {
            try {
                formDocument.DocumentWidth = float.Parse(textBoxDocumentWidth.Text);
            } catch {
                formDocument.DocumentWidth = 0;
            }
        }

        private void textBoxDocumentHeight_TextChanged(object sender, EventArgs e) {
            try {
                formDocument.DocumentHeight = float.Parse(textBoxDocumentHeight.Text);
            } catch {
                formDocument.DocumentHeight = 0;
            }
        }

        private void textBoxResolution_TextChanged(object sender, EventArgs e) {
            try {
                formDocument.Resolution = float.Parse(textBoxResolution.Text);
            } catch {
                formDocument.Resolution = 0;
            }
        }

        private void comboBoxResolutionUnits_TextChanged(object sender, EventArgs e) {
            if (formDocument.ResolutionUnit != comboBoxResolutionUnits.Text) {
                if (comboBoxResolutionUnits.Text == "pixels/cm") {
                    textBoxResolution.Text = "" + Math.Round((formDocument.Resolution / 2.54f), 2);
                } else {
                    textBoxResolution.Text = "" + Math.Round((formDocument.Resolution * 2.54f), 2);
                }
            }
            formDocument.ResolutionUnit = comboBoxResolutionUnits.Text;
        }

        private void numericUpDownRows_ValueChanged(object sender, EventArgs e) {
            formDocument.Rows = (int) numericUpDownRows.Value;
        }

        private void numericUpDownColumns_ValueChanged(object sender, EventArgs e) {
            formDocument.Columns = (int) numericUpDownColumns.Value;
        }

        private void comboBoxDirection_TextChanged(object sender, EventArgs e) {
            formDocument.Direction = (DIRECTION) Enum.Parse(typeof(DIRECTION), comboBoxDirection.Text);
        }

        private void checkBoxLayoutProperties_CheckedChanged(object sender, EventArgs e) {
            if (sender == checkBoxFillAndTrim) {
                formDocument.FillAndTrim = checkBoxFillAndTrim.Checked;
            } else if (sender == checkBoxBestFit) {
                formDocument.BestFit = checkBoxBestFit.Checked;
            } else if (sender == checkBoxAddBorder) {
                formDocument.AddBorder = checkBoxAddBorder.Checked;
            } else if (sender == checkBoxAddShadow) {
                formDocument.AddShadow = checkBoxAddShadow.Checked;
            } else if (sender == checkBoxRotateOutput90) {
                formDocument.RotateOutput90 = checkBoxRotateOutput90.Checked;
            }
        }

        private void comboBoxBackgroundImage_TextChanged(object sender, EventArgs e) {
            formDocument.BackgroundImage = (comboBoxBackgroundImage.SelectedIndex == 0) ? "" : comboBoxBackgroundImage.Text;
        }

        private void comboBoxBackgroundImagePosition_TextChanged(object sender, EventArgs e) {
            formDocument.BackgroundImagePosition = (IMAGEPOSITION) Enum.Parse(typeof(IMAGEPOSITION), comboBoxBackgroundImagePosition.Text);
        }

        private void textBoxCaption_TextChanged(object sender, EventArgs e) {
            if (sender == textBoxCaption) {
                formDocument.CaptionText = textBoxCaption.Text.Trim();
            } else if (sender == textBoxHeader) {
                formDocument.HeaderText = textBoxHeader.Text.Trim();
            } else if (sender == textBoxFooter) {
                formDocument.FooterText = textBoxFooter.Text.Trim();
            }
        }

        private void comboBoxCaptionAlignment_TextChanged(object sender, EventArgs e) {
            if (sender == comboBoxCaptionAlignment) {
                if (comboBoxCaptionAlignment.Text == "Left") {
                    formDocument.CaptionFormat = sfLeft;
                } else if (comboBoxCaptionAlignment.Text == "Center") {
                    formDocument.CaptionFormat = sfCenter;
                } else if (comboBoxCaptionAlignment.Text == "Right") {
                    formDocument.CaptionFormat = sfRight;
                }
            } else if (sender == comboBoxHeaderAlignment) {
                if (comboBoxHeaderAlignment.Text == "Left") {
                    formDocument.HeaderFormat = sfLeft;
                } else if (comboBoxHeaderAlignment.Text == "Center") {
                    formDocument.HeaderFormat = sfCenter;
                } else if (comboBoxHeaderAlignment.Text == "Right") {
                    formDocument.HeaderFormat = sfRight;
                }
            } else if (sender == comboBoxFooterAlignment) {
                if (comboBoxFooterAlignment.Text == "Left") {
                    formDocument.FooterFormat = sfLeft;
                } else if (comboBoxFooterAlignment.Text == "Center") {
                    formDocument.FooterFormat = sfCenter;
                } else if (comboBoxFooterAlignment.Text == "Right") {
                    formDocument.FooterFormat = sfRight;
                }
            }
        }

        private void panelCaptionColor_BackColorChanged(object sender, EventArgs e) {
            Panel p = (sender as Panel);
            if (sender == panelCaptionColor) {
                formDocument.CaptionColor = p.BackColor;
            } else if (sender == panelHeaderColor) {
                formDocument.HeaderColor = p.BackColor;
            } else if (sender == panelFooterColor) {
                formDocument.FooterColor = p.BackColor;
            } else if (sender == panelBackgroundColor) {
                formDocument.BackgroundColor = p.BackColor;
            }
        }

        private void textBoxMargin_TextChanged(object sender, EventArgs e) {
            if ((sender as TextBox).Text == "") { return;  }
            if (sender == textBoxMarginTop) {
                try {
                    formDocument.MarginTop = float.Parse(textBoxMarginTop.Text);
                } catch {
                    formDocument.MarginTop = 0;
                }
            } else if (sender == textBoxMarginBottom) {
                try {
                    formDocument.MarginBottom = float.Parse(textBoxMarginBottom.Text);
                } catch {
                    formDocument.MarginBottom = 0;
                }
            } else if (sender == textBoxMarginLeft) {
                try {
                    formDocument.MarginLeft = float.Parse(textBoxMarginLeft.Text);
                } catch {
                    formDocument.MarginLeft = 0;
                }
            } else if (sender == textBoxMarginRight) {
                try {
                    formDocument.MarginRight = float.Parse(textBoxMarginRight.Text);
                } catch {
                    formDocument.MarginRight = 0;
                }
            }
        }

        private void textBoxHorizontalSpacing_TextChanged(object sender, EventArgs e) {
            if ((sender as TextBox).Text == "") { return;  }
            if (sender == textBoxHorizontalSpacing) {
                try {
                    formDocument.HorizontalSpacing = float.Parse(textBoxHorizontalSpacing.Text);
                } catch {
                    formDocument.HorizontalSpacing = 0;
                }
            } else if (sender == textBoxVerticleSpacing) {
                try {
                    formDocument.VerticleSpacing = float.Parse(textBoxVerticleSpacing.Text);
                } catch {
                    formDocument.VerticleSpacing = 0;
                }
            }
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support. Each handler is attached before the value it
        /// reacts to is set, so the initial values reach formDocument.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerSave = new System.ComponentModel.BackgroundWorker();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.settingsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pageSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripFileList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewEXIFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripCaption = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.insertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripHeader = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.insertToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripFooter = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.insertToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageFiles = new System.Windows.Forms.TabPage();
            this.tabPageSheet = new System.Windows.Forms.TabPage();
            this.tabPageText = new System.Windows.Forms.TabPage();
            this.tabPagePreview = new System.Windows.Forms.TabPage();
            this.listView1 = new System.Windows.Forms.ListView();
            this.pictureBoxPreview = new System.Windows.Forms.PictureBox();
            this.labelUnits = new System.Windows.Forms.Label();
            this.comboBoxUnits = new System.Windows.Forms.ComboBox();
            this.labelDocumentWidth = new System.Windows.Forms.Label();
            this.textBoxDocumentWidth = new System.Windows.Forms.TextBox();
            this.labelDocumentHeight = new System.Windows.Forms.Label();
            this.textBoxDocumentHeight = new System.Windows.Forms.TextBox();
            this.buttonSwap = new System.Windows.Forms.Button();
            this.labelResolution = new System.Windows.Forms.Label();
            this.comboBoxResolutionUnits = new System.Windows.Forms.ComboBox();
            this.textBoxResolution = new System.Windows.Forms.TextBox();
            this.labelRows = new System.Windows.Forms.Label();
            this.numericUpDownRows = new System.Windows.Forms.NumericUpDown();
            this.labelColumns = new System.Windows.Forms.Label();
            this.numericUpDownColumns = new System.Windows.Forms.NumericUpDown();
            this.labelDirection = new System.Windows.Forms.Label();
            this.comboBoxDirection = new System.Windows.Forms.ComboBox();
            this.labelBackgroundColor = new System.Windows.Forms.Label();
            this.panelBackgroundColor = new System.Windows.Forms.Panel();
            this.labelBackgroundImage = new System.Windows.Forms.Label();
            this.comboBoxBackgroundImage = new System.Windows.Forms.ComboBox();
            this.labelBackgroundImagePosition = new System.Windows.Forms.Label();
            this.comboBoxBackgroundImagePosition = new System.Windows.Forms.ComboBox();
            this.labelMarginTop = new System.Windows.Forms.Label();
            this.textBoxMarginTop = new System.Windows.Forms.TextBox();
            this.labelMarginBottom = new System.Windows.Forms.Label();
            this.textBoxMarginBottom = new System.Windows.Forms.TextBox();
            this.labelMarginLeft = new System.Windows.Forms.Label();
            this.textBoxMarginLeft = new System.Windows.Forms.TextBox();
            this.labelMarginRight = new System.Windows.Forms.Label();
            this.textBoxMarginRight = new System.Windows.Forms.TextBox();
            this.labelHorizontalSpacing = new System.Windows.Forms.Label();
            this.textBoxHorizontalSpacing = new System.Windows.Forms.TextBox();
            this.labelVerticleSpacing = new System.Windows.Forms.Label();
            this.textBoxVerticleSpacing = new System.Windows.Forms.TextBox();
            this.checkBoxFillAndTrim = new System.Windows.Forms.CheckBox();
            this.checkBoxBestFit = new System.Windows.Forms.CheckBox();
            this.checkBoxAddBorder = new System.Windows.Forms.CheckBox();
            this.checkBoxAddShadow = new System.Windows.Forms.CheckBox();
            this.checkBoxRotateOutput90 = new System.Windows.Forms.CheckBox();
            this.groupBoxLineCaption = new MileVex.Controls.GroupBoxLine();
            this.checkBoxEnableCaption = new System.Windows.Forms.CheckBox();
            this.textBoxCaption = new System.Windows.Forms.TextBox();
            this.comboBoxCaptionFont = new System.Windows.Forms.ComboBox();
            this.comboBoxCaptionStyle = new System.Windows.Forms.ComboBox();
            this.comboBoxCaptionSize = new System.Windows.Forms.ComboBox();
            this.panelCaptionColor = new System.Windows.Forms.Panel();
            this.comboBoxCaptionAlignment = new System.Windows.Forms.ComboBox();
            this.labelCaptionPadding = new System.Windows.Forms.Label();
            this.textBoxCaptionPadTop = new System.Windows.Forms.TextBox();
            this.textBoxCaptionPadBottom = new System.Windows.Forms.TextBox();
            this.textBoxCaptionPadLeft = new System.Windows.Forms.TextBox();
            this.textBoxCaptionPadRight = new System.Windows.Forms.TextBox();
            this.groupBoxLineHeader = new MileVex.Controls.GroupBoxLine();
            this.checkBoxEnableHeader = new System.Windows.Forms.CheckBox();
            this.textBoxHeader = new System.Windows.Forms.TextBox();
            this.comboBoxHeaderFont = new System.Windows.Forms.ComboBox();
            this.comboBoxHeaderStyle = new System.Windows.Forms.ComboBox();
            this.comboBoxHeaderSize = new System.Windows.Forms.ComboBox();
            this.panelHeaderColor = new System.Windows.Forms.Panel();
            this.comboBoxHeaderAlignment = new System.Windows.Forms.ComboBox();
            this.labelHeaderPadding = new System.Windows.Forms.Label();
            this.textBoxHeaderPadTop = new System.Windows.Forms.TextBox();
            this.textBoxHeaderPadBottom = new System.Windows.Forms.TextBox();
            this.textBoxHeaderPadLeft = new System.Windows.Forms.TextBox();
            this.textBoxHeaderPadRight = new System.Windows.Forms.TextBox();
            this.groupBoxLineFooter = new MileVex.Controls.GroupBoxLine();
            this.checkBoxEnableFooter = new System.Windows.Forms.CheckBox();
            this.textBoxFooter = new System.Windows.Forms.TextBox();
            this.comboBoxFooterFont = new System.Windows.Forms.ComboBox();
            this.comboBoxFooterStyle = new System.Windows.Forms.ComboBox();
            this.comboBoxFooterSize = new System.Windows.Forms.ComboBox();
            this.panelFooterColor = new System.Windows.Forms.Panel();
            this.comboBoxFooterAlignment = new System.Windows.Forms.ComboBox();
            this.labelFooterPadding = new System.Windows.Forms.Label();
            this.textBoxFooterPadTop = new System.Windows.Forms.TextBox();
            this.textBoxFooterPadBottom = new System.Windows.Forms.TextBox();
            this.textBoxFooterPadLeft = new System.Windows.Forms.TextBox();
            this.textBoxFooterPadRight = new System.Windows.Forms.TextBox();
            this.labelStatus = new System.Windows.Forms.Label();
            this.labelFiles = new System.Windows.Forms.Label();
            this.linkLabelHelp = new System.Windows.Forms.LinkLabel();
            this.toggleButtonPreview = new MileVex.Controls.ToggleButton();
            this.toggleButtonSave = new MileVex.Controls.ToggleButton();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStripFileList.SuspendLayout();
            this.contextMenuStripCaption.SuspendLayout();
            this.contextMenuStripHeader.SuspendLayout();
            this.contextMenuStripFooter.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageFiles.SuspendLayout();
            this.tabPageSheet.SuspendLayout();
            this.tabPageText.SuspendLayout();
            this.tabPagePreview.SuspendLayout();
            this.groupBoxLineCaption.SuspendLayout();
            this.groupBoxLineHeader.SuspendLayout();
            this.groupBoxLineFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreview)).BeginInit();
            this.SuspendLayout();
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // backgroundWorkerSave
            // 
            this.backgroundWorkerSave.WorkerReportsProgress = true;
            this.backgroundWorkerSave.WorkerSupportsCancellation = true;
            this.backgroundWorkerSave.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerSave_DoWork);
            this.backgroundWorkerSave.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerSave_ProgressChanged);
            this.backgroundWorkerSave.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerSave_RunWorkerCompleted);
            // 
            // printDocument1
            // 
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // pageSetupDialog1
            // 
            this.pageSetupDialog1.Document = this.printDocument1;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem1,
            this.toolStripSeparator1,
            this.printToolStripMenuItem,
            this.printPreviewToolStripMenuItem,
            this.pageSetupToolStripMenuItem,
            this.toolStripSeparator2,
            this.aboutToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(161, 158);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // settingsToolStripMenuItem1
            // 
            this.settingsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.loadToolStripMenuItem});
            this.settingsToolStripMenuItem1.Name = "settingsToolStripMenuItem1";
            this.settingsToolStripMenuItem1.Text = "Settings";
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Text = "Save...";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Text = "Load...";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(157, 6);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Text = "Print...";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // printPreviewToolStripMenuItem
            // 
            this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
            this.printPreviewToolStripMenuItem.Text = "Print preview...";
            this.printPreviewToolStripMenuItem.Click += new System.EventHandler(this.printPreviewToolStripMenuItem_Click);
            // 
            // pageSetupToolStripMenuItem
            // 
            this.pageSetupToolStripMenuItem.Name = "pageSetupToolStripMenuItem";
            this.pageSetupToolStripMenuItem.Text = "Page setup...";
            this.pageSetupToolStripMenuItem.Click += new System.EventHandler(this.pageSetupToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(157, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Text = "About...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // contextMenuStripFileList
            // 
            this.contextMenuStripFileList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addFilesToolStripMenuItem,
            this.viewEXIFToolStripMenuItem,
            this.removeToolStripMenuItem,
            this.selectAllToolStripMenuItem});
            this.contextMenuStripFileList.Name = "contextMenuStripFileList";
            this.contextMenuStripFileList.Size = new System.Drawing.Size(161, 92);
            this.contextMenuStripFileList.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripFileList_Opening);
            // 
            // addFilesToolStripMenuItem
            // 
            this.addFilesToolStripMenuItem.Name = "addFilesToolStripMenuItem";
            this.addFilesToolStripMenuItem.Text = "Add files...";
            this.addFilesToolStripMenuItem.Click += new System.EventHandler(this.addFilesToolStripMenuItem_Click);
            // 
            // viewEXIFToolStripMenuItem
            // 
            this.viewEXIFToolStripMenuItem.Name = "viewEXIFToolStripMenuItem";
            this.viewEXIFToolStripMenuItem.Text = "View EXIF...";
            this.viewEXIFToolStripMenuItem.Click += new System.EventHandler(this.viewEXIFToolStripMenuItem_Click);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Text = "Remove";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Text = "Select all";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // contextMenuStripCaption
            // 
            this.contextMenuStripCaption.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.insertToolStripMenuItem});
            this.contextMenuStripCaption.Name = "contextMenuStripCaption";
            this.contextMenuStripCaption.Size = new System.Drawing.Size(161, 26);
            // 
            // insertToolStripMenuItem
            // 
            this.insertToolStripMenuItem.Name = "insertToolStripMenuItem";
            this.insertToolStripMenuItem.Text = "Insert";
            // 
            // contextMenuStripHeader
            // 
            this.contextMenuStripHeader.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.insertToolStripMenuItem2});
            this.contextMenuStripHeader.Name = "contextMenuStripHeader";
            this.contextMenuStripHeader.Size = new System.Drawing.Size(161, 26);
            // 
            // insertToolStripMenuItem2
            // 
            this.insertToolStripMenuItem2.Name = "insertToolStripMenuItem2";
            this.insertToolStripMenuItem2.Text = "Insert";
            // 
            // contextMenuStripFooter
            // 
            this.contextMenuStripFooter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.insertToolStripMenuItem1});
            this.contextMenuStripFooter.Name = "contextMenuStripFooter";
            this.contextMenuStripFooter.Size = new System.Drawing.Size(161, 26);
            // 
            // insertToolStripMenuItem1
            // 
            this.insertToolStripMenuItem1.Name = "insertToolStripMenuItem1";
            this.insertToolStripMenuItem1.Text = "Insert";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(600, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // menuToolStripMenuItem
            // 
            this.menuToolStripMenuItem.DropDown = this.contextMenuStrip1;
            this.menuToolStripMenuItem.Name = "menuToolStripMenuItem";
            this.menuToolStripMenuItem.Text = "Menu";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPageFiles);
            this.tabControl1.Controls.Add(this.tabPageSheet);
            this.tabControl1.Controls.Add(this.tabPageText);
            this.tabControl1.Controls.Add(this.tabPagePreview);
            this.tabControl1.Location = new System.Drawing.Point(8, 30);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(584, 402);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPageFiles
            // 
            this.tabPageFiles.Controls.Add(this.listView1);
            this.tabPageFiles.Location = new System.Drawing.Point(4, 22);
            this.tabPageFiles.Name = "tabPageFiles";
            this.tabPageFiles.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFiles.Size = new System.Drawing.Size(576, 376);
            this.tabPageFiles.TabIndex = 0;
            this.tabPageFiles.Text = "Files";
            this.tabPageFiles.UseVisualStyleBackColor = true;
            // 
            // listView1
            // 
            this.listView1.ContextMenuStrip = this.contextMenuStripFileList;
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(3, 3);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(570, 370);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.List;
            // 
            // tabPageSheet
            // 
            this.tabPageSheet.Controls.Add(this.labelUnits);
            this.tabPageSheet.Controls.Add(this.comboBoxUnits);
            this.tabPageSheet.Controls.Add(this.labelDocumentWidth);
            this.tabPageSheet.Controls.Add(this.textBoxDocumentWidth);
            this.tabPageSheet.Controls.Add(this.labelDocumentHeight);
            this.tabPageSheet.Controls.Add(this.textBoxDocumentHeight);
            this.tabPageSheet.Controls.Add(this.buttonSwap);
            this.tabPageSheet.Controls.Add(this.labelResolution);
            this.tabPageSheet.Controls.Add(this.comboBoxResolutionUnits);
            this.tabPageSheet.Controls.Add(this.textBoxResolution);
            this.tabPageSheet.Controls.Add(this.labelRows);
            this.tabPageSheet.Controls.Add(this.numericUpDownRows);
            this.tabPageSheet.Controls.Add(this.labelColumns);
            this.tabPageSheet.Controls.Add(this.numericUpDownColumns);
            this.tabPageSheet.Controls.Add(this.labelDirection);
            this.tabPageSheet.Controls.Add(this.comboBoxDirection);
            this.tabPageSheet.Controls.Add(this.labelBackgroundColor);
            this.tabPageSheet.Controls.Add(this.panelBackgroundColor);
            this.tabPageSheet.Controls.Add(this.labelBackgroundImage);
            this.tabPageSheet.Controls.Add(this.comboBoxBackgroundImage);
            this.tabPageSheet.Controls.Add(this.labelBackgroundImagePosition);
            this.tabPageSheet.Controls.Add(this.comboBoxBackgroundImagePosition);
            this.tabPageSheet.Controls.Add(this.labelMarginTop);
            this.tabPageSheet.Controls.Add(this.textBoxMarginTop);
            this.tabPageSheet.Controls.Add(this.labelMarginBottom);
            this.tabPageSheet.Controls.Add(this.textBoxMarginBottom);
            this.tabPageSheet.Controls.Add(this.labelMarginLeft);
            this.tabPageSheet.Controls.Add(this.textBoxMarginLeft);
            this.tabPageSheet.Controls.Add(this.labelMarginRight);
            this.tabPageSheet.Controls.Add(this.textBoxMarginRight);
            this.tabPageSheet.Controls.Add(this.labelHorizontalSpacing);
            this.tabPageSheet.Controls.Add(this.textBoxHorizontalSpacing);
            this.tabPageSheet.Controls.Add(this.labelVerticleSpacing);
            this.tabPageSheet.Controls.Add(this.textBoxVerticleSpacing);
            this.tabPageSheet.Controls.Add(this.checkBoxFillAndTrim);
            this.tabPageSheet.Controls.Add(this.checkBoxBestFit);
            this.tabPageSheet.Controls.Add(this.checkBoxAddBorder);
            this.tabPageSheet.Controls.Add(this.checkBoxAddShadow);
            this.tabPageSheet.Controls.Add(this.checkBoxRotateOutput90);
            this.tabPageSheet.Location = new System.Drawing.Point(4, 22);
            this.tabPageSheet.Name = "tabPageSheet";
            this.tabPageSheet.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSheet.Size = new System.Drawing.Size(576, 376);
            this.tabPageSheet.TabIndex = 1;
            this.tabPageSheet.Text = "Sheet";
            this.tabPageSheet.UseVisualStyleBackColor = true;
            // 
            // labelUnits
            // 
            this.labelUnits.AutoSize = true;
            this.labelUnits.Location = new System.Drawing.Point(8, 15);
            this.labelUnits.Name = "labelUnits";
            this.labelUnits.TabIndex = 1;
            this.labelUnits.Text = "Units:";
            // 
            // comboBoxUnits
            // 
            this.comboBoxUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUnits.Location = new System.Drawing.Point(100, 12);
            this.comboBoxUnits.Name = "comboBoxUnits";
            this.comboBoxUnits.Size = new System.Drawing.Size(110, 21);
            this.comboBoxUnits.TabIndex = 2;
            this.comboBoxUnits.SelectedIndexChanged += new System.EventHandler(this.comboBoxUnits_TextChanged);
            // 
            // labelDocumentWidth
            // 
            this.labelDocumentWidth.AutoSize = true;
            this.labelDocumentWidth.Location = new System.Drawing.Point(8, 43);
            this.labelDocumentWidth.Name = "labelDocumentWidth";
            this.labelDocumentWidth.TabIndex = 3;
            this.labelDocumentWidth.Text = "Width:";
            // 
            // textBoxDocumentWidth
            // 
            this.textBoxDocumentWidth.Location = new System.Drawing.Point(100, 40);
            this.textBoxDocumentWidth.Name = "textBoxDocumentWidth";
            this.textBoxDocumentWidth.Size = new System.Drawing.Size(70, 20);
            this.textBoxDocumentWidth.TabIndex = 4;
            this.textBoxDocumentWidth.TextChanged += new System.EventHandler(this.textBoxDocumentWidth_TextChanged);
            this.textBoxDocumentWidth.Text = "8.5";
            // 
            // labelDocumentHeight
            // 
            this.labelDocumentHeight.AutoSize = true;
            this.labelDocumentHeight.Location = new System.Drawing.Point(8, 71);
            this.labelDocumentHeight.Name = "labelDocumentHeight";
            this.labelDocumentHeight.TabIndex = 5;
            this.labelDocumentHeight.Text = "Height:";
            // 
            // textBoxDocumentHeight
            // 
            this.textBoxDocumentHeight.Location = new System.Drawing.Point(100, 68);
            this.textBoxDocumentHeight.Name = "textBoxDocumentHeight";
            this.textBoxDocumentHeight.Size = new System.Drawing.Size(70, 20);
            this.textBoxDocumentHeight.TabIndex = 6;
            this.textBoxDocumentHeight.TextChanged += new System.EventHandler(this.textBoxDocumentHeight_TextChanged);
            this.textBoxDocumentHeight.Text = "11";
            // 
            // buttonSwap
            // 
            this.buttonSwap.Image = global::MileVex.Properties.Resources.swap;
            this.buttonSwap.Location = new System.Drawing.Point(176, 50);
            this.buttonSwap.Name = "buttonSwap";
            this.buttonSwap.Size = new System.Drawing.Size(26, 26);
            this.buttonSwap.TabIndex = 7;
            this.buttonSwap.UseVisualStyleBackColor = true;
            this.buttonSwap.Click += new System.EventHandler(this.buttonSwap_Click);
            // 
            // labelResolution
            // 
            this.labelResolution.AutoSize = true;
            this.labelResolution.Location = new System.Drawing.Point(8, 99);
            this.labelResolution.Name = "labelResolution";
            this.labelResolution.TabIndex = 8;
            this.labelResolution.Text = "Resolution:";
            // 
            // comboBoxResolutionUnits
            // 
            this.comboBoxResolutionUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxResolutionUnits.Items.AddRange(new object[] {
            "pixels/inch",
            "pixels/cm"});
            this.comboBoxResolutionUnits.Location = new System.Drawing.Point(176, 96);
            this.comboBoxResolutionUnits.Name = "comboBoxResolutionUnits";
            this.comboBoxResolutionUnits.Size = new System.Drawing.Size(90, 21);
            this.comboBoxResolutionUnits.TabIndex = 9;
            this.comboBoxResolutionUnits.SelectedIndexChanged += new System.EventHandler(this.comboBoxResolutionUnits_TextChanged);
            this.comboBoxResolutionUnits.Text = "pixels/inch";
            // 
            // textBoxResolution
            // 
            this.textBoxResolution.Location = new System.Drawing.Point(100, 96);
            this.textBoxResolution.Name = "textBoxResolution";
            this.textBoxResolution.Size = new System.Drawing.Size(70, 20);
            this.textBoxResolution.TabIndex = 10;
            this.textBoxResolution.TextChanged += new System.EventHandler(this.textBoxResolution_TextChanged);
            this.textBoxResolution.Text = "300";
            // 
            // labelRows
            // 
            this.labelRows.AutoSize = true;
            this.labelRows.Location = new System.Drawing.Point(8, 127);
            this.labelRows.Name = "labelRows";
            this.labelRows.TabIndex = 11;
            this.labelRows.Text = "Rows:";
            // 
            // numericUpDownRows
            // 
            this.numericUpDownRows.Location = new System.Drawing.Point(100, 124);
            this.numericUpDownRows.Name = "numericUpDownRows";
            this.numericUpDownRows.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownRows.TabIndex = 12;
            this.numericUpDownRows.ValueChanged += new System.EventHandler(this.numericUpDownRows_ValueChanged);
            this.numericUpDownRows.ValueChanged += new System.EventHandler(this.txtboxRows_TextChanged);
            this.numericUpDownRows.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownRows.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownRows.Value = new decimal(new int[] { 4, 0, 0, 0 });
            // 
            // labelColumns
            // 
            this.labelColumns.AutoSize = true;
            this.labelColumns.Location = new System.Drawing.Point(8, 155);
            this.labelColumns.Name = "labelColumns";
            this.labelColumns.TabIndex = 13;
            this.labelColumns.Text = "Columns:";
            // 
            // numericUpDownColumns
            // 
            this.numericUpDownColumns.Location = new System.Drawing.Point(100, 152);
            this.numericUpDownColumns.Name = "numericUpDownColumns";
            this.numericUpDownColumns.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownColumns.TabIndex = 14;
            this.numericUpDownColumns.ValueChanged += new System.EventHandler(this.numericUpDownColumns_ValueChanged);
            this.numericUpDownColumns.ValueChanged += new System.EventHandler(this.txtboxColumns_TextChanged);
            this.numericUpDownColumns.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownColumns.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownColumns.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // labelDirection
            // 
            this.labelDirection.AutoSize = true;
            this.labelDirection.Location = new System.Drawing.Point(8, 183);
            this.labelDirection.Name = "labelDirection";
            this.labelDirection.TabIndex = 15;
            this.labelDirection.Text = "Direction:";
            // 
            // comboBoxDirection
            // 
            this.comboBoxDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDirection.Location = new System.Drawing.Point(100, 180);
            this.comboBoxDirection.Name = "comboBoxDirection";
            this.comboBoxDirection.Size = new System.Drawing.Size(110, 21);
            this.comboBoxDirection.TabIndex = 16;
            this.comboBoxDirection.SelectedIndexChanged += new System.EventHandler(this.comboBoxDirection_TextChanged);
            // 
            // labelBackgroundColor
            // 
            this.labelBackgroundColor.AutoSize = true;
            this.labelBackgroundColor.Location = new System.Drawing.Point(8, 211);
            this.labelBackgroundColor.Name = "labelBackgroundColor";
            this.labelBackgroundColor.TabIndex = 17;
            this.labelBackgroundColor.Text = "Background:";
            // 
            // panelBackgroundColor
            // 
            this.panelBackgroundColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBackgroundColor.Location = new System.Drawing.Point(100, 208);
            this.panelBackgroundColor.Name = "panelBackgroundColor";
            this.panelBackgroundColor.Size = new System.Drawing.Size(24, 21);
            this.panelBackgroundColor.TabIndex = 18;
            this.panelBackgroundColor.Click += new System.EventHandler(this.panelCaptionColor_Click);
            this.panelBackgroundColor.BackColorChanged += new System.EventHandler(this.panelCaptionColor_BackColorChanged);
            this.panelBackgroundColor.BackColor = System.Drawing.Color.White;
            // 
            // labelBackgroundImage
            // 
            this.labelBackgroundImage.AutoSize = true;
            this.labelBackgroundImage.Location = new System.Drawing.Point(8, 239);
            this.labelBackgroundImage.Name = "labelBackgroundImage";
            this.labelBackgroundImage.TabIndex = 19;
            this.labelBackgroundImage.Text = "Image:";
            // 
            // comboBoxBackgroundImage
            // 
            this.comboBoxBackgroundImage.Items.AddRange(new object[] {
            "(none)"});
            this.comboBoxBackgroundImage.Location = new System.Drawing.Point(100, 236);
            this.comboBoxBackgroundImage.Name = "comboBoxBackgroundImage";
            this.comboBoxBackgroundImage.Size = new System.Drawing.Size(180, 21);
            this.comboBoxBackgroundImage.TabIndex = 20;
            this.comboBoxBackgroundImage.SelectedIndexChanged += new System.EventHandler(this.comboBoxBackgroundImage_TextChanged);
            this.comboBoxBackgroundImage.TextChanged += new System.EventHandler(this.comboBoxBackgroundImage_TextChanged);
            // 
            // labelBackgroundImagePosition
            // 
            this.labelBackgroundImagePosition.AutoSize = true;
            this.labelBackgroundImagePosition.Location = new System.Drawing.Point(8, 267);
            this.labelBackgroundImagePosition.Name = "labelBackgroundImagePosition";
            this.labelBackgroundImagePosition.TabIndex = 21;
            this.labelBackgroundImagePosition.Text = "Position:";
            // 
            // comboBoxBackgroundImagePosition
            // 
            this.comboBoxBackgroundImagePosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBackgroundImagePosition.Location = new System.Drawing.Point(100, 264);
            this.comboBoxBackgroundImagePosition.Name = "comboBoxBackgroundImagePosition";
            this.comboBoxBackgroundImagePosition.Size = new System.Drawing.Size(110, 21);
            this.comboBoxBackgroundImagePosition.TabIndex = 22;
            this.comboBoxBackgroundImagePosition.SelectedIndexChanged += new System.EventHandler(this.comboBoxBackgroundImagePosition_TextChanged);
            // 
            // labelMarginTop
            // 
            this.labelMarginTop.AutoSize = true;
            this.labelMarginTop.Location = new System.Drawing.Point(300, 15);
            this.labelMarginTop.Name = "labelMarginTop";
            this.labelMarginTop.TabIndex = 23;
            this.labelMarginTop.Text = "Margin top:";
            // 
            // textBoxMarginTop
            // 
            this.textBoxMarginTop.Location = new System.Drawing.Point(410, 12);
            this.textBoxMarginTop.Name = "textBoxMarginTop";
            this.textBoxMarginTop.Size = new System.Drawing.Size(60, 20);
            this.textBoxMarginTop.TabIndex = 24;
            this.textBoxMarginTop.TextChanged += new System.EventHandler(this.textBoxMargin_TextChanged);
            this.textBoxMarginTop.Leave += new System.EventHandler(this.textBoxMarginTop_Leave);
            this.textBoxMarginTop.Text = "0.25";
            // 
            // labelMarginBottom
            // 
            this.labelMarginBottom.AutoSize = true;
            this.labelMarginBottom.Location = new System.Drawing.Point(300, 43);
            this.labelMarginBottom.Name = "labelMarginBottom";
            this.labelMarginBottom.TabIndex = 25;
            this.labelMarginBottom.Text = "Margin bottom:";
            // 
            // textBoxMarginBottom
            // 
            this.textBoxMarginBottom.Location = new System.Drawing.Point(410, 40);
            this.textBoxMarginBottom.Name = "textBoxMarginBottom";
            this.textBoxMarginBottom.Size = new System.Drawing.Size(60, 20);
            this.textBoxMarginBottom.TabIndex = 26;
            this.textBoxMarginBottom.TextChanged += new System.EventHandler(this.textBoxMargin_TextChanged);
            this.textBoxMarginBottom.Leave += new System.EventHandler(this.textBoxMarginTop_Leave);
            this.textBoxMarginBottom.Text = "0.25";
            // 
            // labelMarginLeft
            // 
            this.labelMarginLeft.AutoSize = true;
            this.labelMarginLeft.Location = new System.Drawing.Point(300, 71);
            this.labelMarginLeft.Name = "labelMarginLeft";
            this.labelMarginLeft.TabIndex = 27;
            this.labelMarginLeft.Text = "Margin left:";
            // 
            // textBoxMarginLeft
            // 
            this.textBoxMarginLeft.Location = new System.Drawing.Point(410, 68);
            this.textBoxMarginLeft.Name = "textBoxMarginLeft";
            this.textBoxMarginLeft.Size = new System.Drawing.Size(60, 20);
            this.textBoxMarginLeft.TabIndex = 28;
            this.textBoxMarginLeft.TextChanged += new System.EventHandler(this.textBoxMargin_TextChanged);
            this.textBoxMarginLeft.Leave += new System.EventHandler(this.textBoxMarginTop_Leave);
            this.textBoxMarginLeft.Text = "0.25";
            // 
            // labelMarginRight
            // 
            this.labelMarginRight.AutoSize = true;
            this.labelMarginRight.Location = new System.Drawing.Point(300, 99);
            this.labelMarginRight.Name = "labelMarginRight";
            this.labelMarginRight.TabIndex = 29;
            this.labelMarginRight.Text = "Margin right:";
            // 
            // textBoxMarginRight
            // 
            this.textBoxMarginRight.Location = new System.Drawing.Point(410, 96);
            this.textBoxMarginRight.Name = "textBoxMarginRight";
            this.textBoxMarginRight.Size = new System.Drawing.Size(60, 20);
            this.textBoxMarginRight.TabIndex = 30;
            this.textBoxMarginRight.TextChanged += new System.EventHandler(this.textBoxMargin_TextChanged);
            this.textBoxMarginRight.Leave += new System.EventHandler(this.textBoxMarginTop_Leave);
            this.textBoxMarginRight.Text = "0.25";
            // 
            // labelHorizontalSpacing
            // 
            this.labelHorizontalSpacing.AutoSize = true;
            this.labelHorizontalSpacing.Location = new System.Drawing.Point(300, 127);
            this.labelHorizontalSpacing.Name = "labelHorizontalSpacing";
            this.labelHorizontalSpacing.TabIndex = 31;
            this.labelHorizontalSpacing.Text = "Horizontal spacing:";
            // 
            // textBoxHorizontalSpacing
            // 
            this.textBoxHorizontalSpacing.Location = new System.Drawing.Point(410, 124);
            this.textBoxHorizontalSpacing.Name = "textBoxHorizontalSpacing";
            this.textBoxHorizontalSpacing.Size = new System.Drawing.Size(60, 20);
            this.textBoxHorizontalSpacing.TabIndex = 32;
            this.textBoxHorizontalSpacing.TextChanged += new System.EventHandler(this.textBoxHorizontalSpacing_TextChanged);
            this.textBoxHorizontalSpacing.Leave += new System.EventHandler(this.textBoxMarginTop_Leave);
            this.textBoxHorizontalSpacing.Text = "0.1";
            // 
            // labelVerticleSpacing
            // 
            this.labelVerticleSpacing.AutoSize = true;
            this.labelVerticleSpacing.Location = new System.Drawing.Point(300, 155);
            this.labelVerticleSpacing.Name = "labelVerticleSpacing";
            this.labelVerticleSpacing.TabIndex = 33;
            this.labelVerticleSpacing.Text = "Vertical spacing:";
            // 
            // textBoxVerticleSpacing
            // 
            this.textBoxVerticleSpacing.Location = new System.Drawing.Point(410, 152);
            this.textBoxVerticleSpacing.Name = "textBoxVerticleSpacing";
            this.textBoxVerticleSpacing.Size = new System.Drawing.Size(60, 20);
            this.textBoxVerticleSpacing.TabIndex = 34;
            this.textBoxVerticleSpacing.TextChanged += new System.EventHandler(this.textBoxHorizontalSpacing_TextChanged);
            this.textBoxVerticleSpacing.Leave += new System.EventHandler(this.textBoxMarginTop_Leave);
            this.textBoxVerticleSpacing.Text = "0.1";
            // 
            // checkBoxFillAndTrim
            // 
            this.checkBoxFillAndTrim.AutoSize = true;
            this.checkBoxFillAndTrim.Location = new System.Drawing.Point(300, 184);
            this.checkBoxFillAndTrim.Name = "checkBoxFillAndTrim";
            this.checkBoxFillAndTrim.TabIndex = 35;
            this.checkBoxFillAndTrim.Text = "Fill and trim";
            this.checkBoxFillAndTrim.UseVisualStyleBackColor = true;
            this.checkBoxFillAndTrim.CheckedChanged += new System.EventHandler(this.checkBoxLayoutProperties_CheckedChanged);
            // 
            // checkBoxBestFit
            // 
            this.checkBoxBestFit.AutoSize = true;
            this.checkBoxBestFit.Location = new System.Drawing.Point(300, 208);
            this.checkBoxBestFit.Name = "checkBoxBestFit";
            this.checkBoxBestFit.TabIndex = 36;
            this.checkBoxBestFit.Text = "Best fit";
            this.checkBoxBestFit.UseVisualStyleBackColor = true;
            this.checkBoxBestFit.CheckedChanged += new System.EventHandler(this.checkBoxLayoutProperties_CheckedChanged);
            this.checkBoxBestFit.Checked = true;
            // 
            // checkBoxAddBorder
            // 
            this.checkBoxAddBorder.AutoSize = true;
            this.checkBoxAddBorder.Location = new System.Drawing.Point(300, 232);
            this.checkBoxAddBorder.Name = "checkBoxAddBorder";
            this.checkBoxAddBorder.TabIndex = 37;
            this.checkBoxAddBorder.Text = "Add border";
            this.checkBoxAddBorder.UseVisualStyleBackColor = true;
            this.checkBoxAddBorder.CheckedChanged += new System.EventHandler(this.checkBoxLayoutProperties_CheckedChanged);
            this.checkBoxAddBorder.Checked = true;
            // 
            // checkBoxAddShadow
            // 
            this.checkBoxAddShadow.AutoSize = true;
            this.checkBoxAddShadow.Location = new System.Drawing.Point(300, 256);
            this.checkBoxAddShadow.Name = "checkBoxAddShadow";
            this.checkBoxAddShadow.TabIndex = 38;
            this.checkBoxAddShadow.Text = "Add shadow";
            this.checkBoxAddShadow.UseVisualStyleBackColor = true;
            this.checkBoxAddShadow.CheckedChanged += new System.EventHandler(this.checkBoxLayoutProperties_CheckedChanged);
            // 
            // checkBoxRotateOutput90
            // 
            this.checkBoxRotateOutput90.AutoSize = true;
            this.checkBoxRotateOutput90.Location = new System.Drawing.Point(300, 280);
            this.checkBoxRotateOutput90.Name = "checkBoxRotateOutput90";
            this.checkBoxRotateOutput90.TabIndex = 39;
            this.checkBoxRotateOutput90.Text = "Rotate output 90 degrees";
            this.checkBoxRotateOutput90.UseVisualStyleBackColor = true;
            this.checkBoxRotateOutput90.CheckedChanged += new System.EventHandler(this.checkBoxLayoutProperties_CheckedChanged);
            // 
            // tabPageText
            // 
            this.tabPageText.Controls.Add(this.groupBoxLineCaption);
            this.tabPageText.Controls.Add(this.groupBoxLineHeader);
            this.tabPageText.Controls.Add(this.groupBoxLineFooter);
            this.tabPageText.Location = new System.Drawing.Point(4, 22);
            this.tabPageText.Name = "tabPageText";
            this.tabPageText.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageText.Size = new System.Drawing.Size(576, 376);
            this.tabPageText.TabIndex = 2;
            this.tabPageText.Text = "Text";
            this.tabPageText.UseVisualStyleBackColor = true;
            // 
            // groupBoxLineCaption
            // 
            this.groupBoxLineCaption.Controls.Add(this.checkBoxEnableCaption);
            this.groupBoxLineCaption.Controls.Add(this.textBoxCaption);
            this.groupBoxLineCaption.Controls.Add(this.comboBoxCaptionFont);
            this.groupBoxLineCaption.Controls.Add(this.comboBoxCaptionStyle);
            this.groupBoxLineCaption.Controls.Add(this.comboBoxCaptionSize);
            this.groupBoxLineCaption.Controls.Add(this.panelCaptionColor);
            this.groupBoxLineCaption.Controls.Add(this.comboBoxCaptionAlignment);
            this.groupBoxLineCaption.Controls.Add(this.labelCaptionPadding);
            this.groupBoxLineCaption.Controls.Add(this.textBoxCaptionPadTop);
            this.groupBoxLineCaption.Controls.Add(this.textBoxCaptionPadBottom);
            this.groupBoxLineCaption.Controls.Add(this.textBoxCaptionPadLeft);
            this.groupBoxLineCaption.Controls.Add(this.textBoxCaptionPadRight);
            this.groupBoxLineCaption.Location = new System.Drawing.Point(8, 6);
            this.groupBoxLineCaption.Name = "groupBoxLineCaption";
            this.groupBoxLineCaption.Size = new System.Drawing.Size(556, 112);
            this.groupBoxLineCaption.TabIndex = 1;
            this.groupBoxLineCaption.TabStop = false;
            this.groupBoxLineCaption.Text = "Caption";
            // 
            // checkBoxEnableCaption
            // 
            this.checkBoxEnableCaption.AutoSize = true;
            this.checkBoxEnableCaption.Location = new System.Drawing.Point(8, 20);
            this.checkBoxEnableCaption.Name = "checkBoxEnableCaption";
            this.checkBoxEnableCaption.TabIndex = 1;
            this.checkBoxEnableCaption.Text = "Enabled";
            this.checkBoxEnableCaption.UseVisualStyleBackColor = true;
            this.checkBoxEnableCaption.CheckedChanged += new System.EventHandler(this.checkBoxEnableCaption_CheckedChanged);
            this.checkBoxEnableCaption.Checked = true;
            // 
            // textBoxCaption
            // 
            this.textBoxCaption.Location = new System.Drawing.Point(8, 44);
            this.textBoxCaption.Name = "textBoxCaption";
            this.textBoxCaption.Size = new System.Drawing.Size(200, 60);
            this.textBoxCaption.TabIndex = 2;
            this.textBoxCaption.ContextMenuStrip = this.contextMenuStripCaption;
            this.textBoxCaption.Multiline = true;
            this.textBoxCaption.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxCaption.TextChanged += new System.EventHandler(this.textBoxCaption_TextChanged);
            this.textBoxCaption.Text = "%Filename%";
            // 
            // comboBoxCaptionFont
            // 
            this.comboBoxCaptionFont.Location = new System.Drawing.Point(220, 18);
            this.comboBoxCaptionFont.Name = "comboBoxCaptionFont";
            this.comboBoxCaptionFont.Size = new System.Drawing.Size(150, 21);
            this.comboBoxCaptionFont.TabIndex = 3;
            this.comboBoxCaptionFont.SelectedIndexChanged += new System.EventHandler(this.comboBoxCaptionFont_TextChanged);
            this.comboBoxCaptionFont.TextChanged += new System.EventHandler(this.comboBoxCaptionFont_TextChanged);
            // 
            // comboBoxCaptionStyle
            // 
            this.comboBoxCaptionStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCaptionStyle.Location = new System.Drawing.Point(376, 18);
            this.comboBoxCaptionStyle.Name = "comboBoxCaptionStyle";
            this.comboBoxCaptionStyle.Size = new System.Drawing.Size(90, 21);
            this.comboBoxCaptionStyle.TabIndex = 4;
            this.comboBoxCaptionStyle.SelectedIndexChanged += new System.EventHandler(this.comboBoxCaptionFont_TextChanged);
            // 
            // comboBoxCaptionSize
            // 
            this.comboBoxCaptionSize.Location = new System.Drawing.Point(472, 18);
            this.comboBoxCaptionSize.Name = "comboBoxCaptionSize";
            this.comboBoxCaptionSize.Size = new System.Drawing.Size(44, 21);
            this.comboBoxCaptionSize.TabIndex = 5;
            this.comboBoxCaptionSize.SelectedIndexChanged += new System.EventHandler(this.comboBoxCaptionFont_TextChanged);
            this.comboBoxCaptionSize.TextChanged += new System.EventHandler(this.comboBoxCaptionFont_TextChanged);
            // 
            // panelCaptionColor
            // 
            this.panelCaptionColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCaptionColor.Location = new System.Drawing.Point(522, 18);
            this.panelCaptionColor.Name = "panelCaptionColor";
            this.panelCaptionColor.Size = new System.Drawing.Size(24, 21);
            this.panelCaptionColor.TabIndex = 6;
            this.panelCaptionColor.Click += new System.EventHandler(this.panelCaptionColor_Click);
            this.panelCaptionColor.BackColorChanged += new System.EventHandler(this.panelCaptionColor_BackColorChanged);
            this.panelCaptionColor.BackColor = System.Drawing.Color.Black;
            // 
            // comboBoxCaptionAlignment
            // 
            this.comboBoxCaptionAlignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCaptionAlignment.Location = new System.Drawing.Point(220, 46);
            this.comboBoxCaptionAlignment.Name = "comboBoxCaptionAlignment";
            this.comboBoxCaptionAlignment.Size = new System.Drawing.Size(90, 21);
            this.comboBoxCaptionAlignment.TabIndex = 7;
            this.comboBoxCaptionAlignment.SelectedIndexChanged += new System.EventHandler(this.comboBoxCaptionAlignment_TextChanged);
            // 
            // labelCaptionPadding
            // 
            this.labelCaptionPadding.AutoSize = true;
            this.labelCaptionPadding.Location = new System.Drawing.Point(220, 79);
            this.labelCaptionPadding.Name = "labelCaptionPadding";
            this.labelCaptionPadding.TabIndex = 8;
            this.labelCaptionPadding.Text = "Padding top, bottom, left, right:";
            // 
            // textBoxCaptionPadTop
            // 
            this.textBoxCaptionPadTop.Location = new System.Drawing.Point(392, 76);
            this.textBoxCaptionPadTop.Name = "textBoxCaptionPadTop";
            this.textBoxCaptionPadTop.Size = new System.Drawing.Size(38, 20);
            this.textBoxCaptionPadTop.TabIndex = 9;
            this.textBoxCaptionPadTop.TextChanged += new System.EventHandler(this.textBoxCaptionPadTop_TextChanged);
            this.textBoxCaptionPadTop.Leave += new System.EventHandler(this.textBoxMarginTop_Leave);
            this.textBoxCaptionPadTop.Text = "0.05";
            // 
            // textBoxCaptionPadBottom
            // 
            this.textBoxCaptionPadBottom.Location = new System.Drawing.Point(434, 76);
            this.textBoxCaptionPadBottom.Name = "textBoxCaptionPadBottom";
            this.textBoxCaptionPadBottom.Size = new System.Drawing.Size(38, 20);
            this.textBoxCaptionPadBottom.TabIndex = 10;
            this.textBoxCaptionPadBottom.TextChanged += new System.EventHandler(this.textBoxCaptionPadTop_TextChanged);
            this.textBoxCaptionPadBottom.Leave += new System.EventHandler(this.textBoxMarginTop_Leave);
            this.textBoxCaptionPadBottom.Text = "0.05";
            // 
            // textBoxCaptionPadLeft
            // 
            this.textBoxCaptionPadLeft.Location = new System.Drawing.Point(476, 76);
            this.textBoxCaptionPadLeft.Name = "textBoxCaptionPadLeft";
            this.textBoxCaptionPadLeft.Size = new System.Drawing.Size(38, 20);
            this.textBoxCaptionPadLeft.TabIndex = 11;
            this.textBoxCaptionPadLeft.TextChanged += new System.EventHandler(this.textBoxCaptionPadTop_TextChanged);
            this.textBoxCaptionPadLeft.Leave += new System.EventHandler(this.textBoxMarginTop_Leave);
            this.textBoxCaptionPadLeft.Text = "0.05";
            // 
            // textBoxCaptionPadRight
            // 
            this.textBoxCaptionPadRight.Location = new System.Drawing.Point(518, 76);
            this.textBoxCaptionPadRight.Name = "textBoxCaptionPadRight";
            this.textBoxCaptionPadRight.Size = new System.Drawing.Size(38, 20);
            this.textBoxCaptionPadRight.TabIndex = 12;
            this.textBoxCaptionPadRight.TextChanged += new System.EventHandler(this.textBoxCaptionPadTop_TextChanged);
            this.textBoxCaptionPadRight.Leave += new System.EventHandler(this.textBoxMarginTop_Leave);
            this.textBoxCaptionPadRight.Text = "0.05";
            // 
            // groupBoxLineHeader
            // 
            this.groupBoxLineHeader.Controls.Add(this.checkBoxEnableHeader);
            this.groupBoxLineHeader.Controls.Add(this.textBoxHeader);
            this.groupBoxLineHeader.Controls.Add(this.comboBoxHeaderFont);
            this.groupBoxLineHeader.Controls.Add(this.comboBoxHeaderStyle);
            this.groupBoxLineHeader.Controls.Add(this.comboBoxHeaderSize);
            this.groupBoxLineHeader.Controls.Add(this.panelHeaderColor);
            this.groupBoxLineHeader.Controls.Add(this.comboBoxHeaderAlignment);
            this.groupBoxLineHeader.Controls.Add(this.labelHeaderPadding);
            this.groupBoxLineHeader.Controls.Add(this.textBoxHeaderPadTop);
            this.groupBoxLineHeader.Controls.Add(this.textBoxHeaderPadBottom);
            this.groupBoxLineHeader.Controls.Add(this.textBoxHeaderPadLeft);
            this.groupBoxLineHeader.Controls.Add(this.textBoxHeaderPadRight);
            this.groupBoxLineHeader.Location = new System.Drawing.Point(8, 124);
            this.groupBoxLineHeader.Name = "groupBoxLineHeader";
            this.groupBoxLineHeader.Size = new System.Drawing.Size(556, 112);
            this.groupBoxLineHeader.TabIndex = 2;
            this.groupBoxLineHeader.TabStop = false;
            this.groupBoxLineHeader.Text = "Header";
            // 
            // checkBoxEnableHeader
            // 
            this.checkBoxEnableHeader.AutoSize = true;
            this.checkBoxEnableHeader.Location = new System.Drawing.Point(8, 20);
            this.checkBoxEnableHeader.Name = "checkBoxEnableHeader";
            this.checkBoxEnableHeader.TabIndex = 1;
            this.checkBoxEnableHeader.Text = "Enabled";
            this.checkBoxEnableHeader.UseVisualStyleBackColor = true;
            this.checkBoxEnableHeader.CheckedChanged += new System.EventHandler(this.checkBoxEnableCaption_CheckedChanged);
            this.checkBoxEnableHeader.Checked = true;
            // 
            // textBoxHeader
            // 
            this.textBoxHeader.Location = new System.Drawing.Point(8, 44);
            this.textBoxHeader.Name = "textBoxHeader";
            this.textBoxHeader.Size = new System.Drawing.Size(200, 60);
            this.textBoxHeader.TabIndex = 2;
            this.textBoxHeader.ContextMenuStrip = this.contextMenuStripHeader;
            this.textBoxHeader.Multiline = true;
            this.textBoxHeader.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxHeader.TextChanged += new System.EventHandler(this.textBoxCaption_TextChanged);
            this.textBoxHeader.Text = "Contact sheet";
            // 
            // comboBoxHeaderFont
            // 
            this.comboBoxHeaderFont.Location = new System.Drawing.Point(220, 18);
            this.comboBoxHeaderFont.Name = "comboBoxHeaderFont";
            this.comboBoxHeaderFont.Size = new System.Drawing.Size(150, 21);
            this.comboBoxHeaderFont.TabIndex = 3;
            this.comboBoxHeaderFont.SelectedIndexChanged += new System.EventHandler(this.comboBoxCaptionFont_TextChanged);
            this.comboBoxHeaderFont.TextChanged += new System.EventHandler(this.comboBoxCaptionFont_TextChanged);
            // 
            // comboBoxHeaderStyle
            // 
            this.comboBoxHeaderStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHeaderStyle.Location = new System.Drawing.Point(376, 18);
            this.comboBoxHeaderStyle.Name = "comboBoxHeaderStyle";
            this.comboBoxHeaderStyle.Size = new System.Drawing.Size(90, 21);
            this.comboBoxHeaderStyle.TabIndex = 4;
            this.comboBoxHeaderStyle.SelectedIndexChanged += new System.EventHandler(this.comboBoxCaptionFont_TextChanged);
            // 
            // comboBoxHeaderSize
            // 
            this.comboBoxHeaderSize.Location = new System.Drawing.Point(472, 18);
            this.comboBoxHeaderSize.Name = "comboBoxHeaderSize";
            this.comboBoxHeaderSize.Size = new System.Drawing.Size(44, 21);
            this.comboBoxHeaderSize.TabIndex = 5;
            this.comboBoxHeaderSize.SelectedIndexChanged += new System.EventHandler(this.comboBoxCaptionFont_TextChanged);
            this.comboBoxHeaderSize.TextChanged += new System.EventHandler(this.comboBoxCaptionFont_TextChanged);
            // 
            // panelHeaderColor
            // 
            this.panelHeaderColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelHeaderColor.Location = new System.Drawing.Point(522, 18);
            this.panelHeaderColor.Name = "panelHeaderColor";
            this.panelHeaderColor.Size = new System.Drawing.Size(24, 21);
            this.panelHeaderColor.TabIndex = 6;
            this.panelHeaderColor.Click += new System.EventHandler(this.panelCaptionColor_Click);
            this.panelHeaderColor.BackColorChanged += new System.EventHandler(this.panelCaptionColor_BackColorChanged);
            this.panelHeaderColor.BackColor = System.Drawing.Color.Black;
            // 
            // comboBoxHeaderAlignment
            // 
            this.comboBoxHeaderAlignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHeaderAlignment.Location = new System.Drawing.Point(220, 46);
            this.comboBoxHeaderAlignment.Name = "comboBoxHeaderAlignment";
            this.comboBoxHeaderAlignment.Size = new System.Drawing.Size(90, 21);
            this.comboBoxHeaderAlignment.TabIndex = 7;
            this.comboBoxHeaderAlignment.SelectedIndexChanged += new System.EventHandler(this.comboBoxCaptionAlignment_TextChanged);
            // 
            // labelHeaderPadding
            // 
            this.labelHeaderPadding.AutoSize = true;
            this.labelHeaderPadding.Location = new System.Drawing.Point(220, 79);
            this.labelHeaderPadding.Name = "labelHeaderPadding";
            this.labelHeaderPadding.TabIndex = 8;
            this.labelHeaderPadding.Text = "Padding top, bottom, left, right:";
            // 
            // textBoxHeaderPadTop
            // 
            this.textBoxHeaderPadTop.Location = new System.Drawing.Point(392, 76);
            this.textBoxHeaderPadTop.Name = "textBoxHeaderPadTop";
            this.textBoxHeaderPadTop.Size = new System.Drawing.Size(38, 20);
            this.textBoxHeaderPadTop.TabIndex = 9;
            this.textBoxHeaderPadTop.TextChanged += new System.EventHandler(this.textBoxCaptionPadTop_TextChanged);
            this.textBoxHeaderPadTop.Leave += new System.EventHandler(this.textBoxMarginTop_Leave);
            this.textBoxHeaderPadTop.Text = "0.05";
            // 
            // textBoxHeaderPadBottom
            // 
            this.textBoxHeaderPadBottom.Location = new System.Drawing.Point(434, 76);
            this.textBoxHeaderPadBottom.Name = "textBoxHeaderPadBottom";
            this.textBoxHeaderPadBottom.Size = new System.Drawing.Size(38, 20);
            this.textBoxHeaderPadBottom.TabIndex = 10;
            this.textBoxHeaderPadBottom.TextChanged += new System.EventHandler(this.textBoxCaptionPadTop_TextChanged);
            this.textBoxHeaderPadBottom.Leave += new System.EventHandler(this.textBoxMarginTop_Leave);
            this.textBoxHeaderPadBottom.Text = "0.05";
            // 
            // textBoxHeaderPadLeft
            // 
            this.textBoxHeaderPadLeft.Location = new System.Drawing.Point(476, 76);
            this.textBoxHeaderPadLeft.Name = "textBoxHeaderPadLeft";
            this.textBoxHeaderPadLeft.Size = new System.Drawing.Size(38, 20);
            this.textBoxHeaderPadLeft.TabIndex = 11;
            this.textBoxHeaderPadLeft.TextChanged += new System.EventHandler(this.textBoxCaptionPadTop_TextChanged);
            this.textBoxHeaderPadLeft.Leave += new System.EventHandler(this.textBoxMarginTop_Leave);
            this.textBoxHeaderPadLeft.Text = "0.05";
            // 
            // textBoxHeaderPadRight
            // 
            this.textBoxHeaderPadRight.Location = new System.Drawing.Point(518, 76);
            this.textBoxHeaderPadRight.Name = "textBoxHeaderPadRight";
            this.textBoxHeaderPadRight.Size = new System.Drawing.Size(38, 20);
            this.textBoxHeaderPadRight.TabIndex = 12;
            this.textBoxHeaderPadRight.TextChanged += new System.EventHandler(this.textBoxCaptionPadTop_TextChanged);
            this.textBoxHeaderPadRight.Leave += new System.EventHandler(this.textBoxMarginTop_Leave);
            this.textBoxHeaderPadRight.Text = "0.05";
            // 
            // groupBoxLineFooter
            // 
            this.groupBoxLineFooter.Controls.Add(this.checkBoxEnableFooter);
            this.groupBoxLineFooter.Controls.Add(this.textBoxFooter);
            this.groupBoxLineFooter.Controls.Add(this.comboBoxFooterFont);
            this.groupBoxLineFooter.Controls.Add(this.comboBoxFooterStyle);
            this.groupBoxLineFooter.Controls.Add(this.comboBoxFooterSize);
            this.groupBoxLineFooter.Controls.Add(this.panelFooterColor);
            this.groupBoxLineFooter.Controls.Add(this.comboBoxFooterAlignment);
            this.groupBoxLineFooter.Controls.Add(this.labelFooterPadding);
            this.groupBoxLineFooter.Controls.Add(this.textBoxFooterPadTop);
            this.groupBoxLineFooter.Controls.Add(this.textBoxFooterPadBottom);
            this.groupBoxLineFooter.Controls.Add(this.textBoxFooterPadLeft);
            this.groupBoxLineFooter.Controls.Add(this.textBoxFooterPadRight);
            this.groupBoxLineFooter.Location = new System.Drawing.Point(8, 242);
            this.groupBoxLineFooter.Name = "groupBoxLineFooter";
            this.groupBoxLineFooter.Size = new System.Drawing.Size(556, 112);
            this.groupBoxLineFooter.TabIndex = 3;
            this.groupBoxLineFooter.TabStop = false;
            this.groupBoxLineFooter.Text = "Footer";
            // 
            // checkBoxEnableFooter
            // 
            this.checkBoxEnableFooter.AutoSize = true;
            this.checkBoxEnableFooter.Location = new System.Drawing.Point(8, 20);
            this.checkBoxEnableFooter.Name = "checkBoxEnableFooter";
            this.checkBoxEnableFooter.TabIndex = 1;
            this.checkBoxEnableFooter.Text = "Enabled";
            this.checkBoxEnableFooter.UseVisualStyleBackColor = true;
            this.checkBoxEnableFooter.CheckedChanged += new System.EventHandler(this.checkBoxEnableCaption_CheckedChanged);
            this.checkBoxEnableFooter.Checked = true;
            // 
            // textBoxFooter
            // 
            this.textBoxFooter.Location = new System.Drawing.Point(8, 44);
            this.textBoxFooter.Name = "textBoxFooter";
            this.textBoxFooter.Size = new System.Drawing.Size(200, 60);
            this.textBoxFooter.TabIndex = 2;
            this.textBoxFooter.ContextMenuStrip = this.contextMenuStripFooter;
            this.textBoxFooter.Multiline = true;
            this.textBoxFooter.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxFooter.TextChanged += new System.EventHandler(this.textBoxCaption_TextChanged);
            this.textBoxFooter.Text = "Page %CurrentPage% of %TotalPages%";
            // 
            // comboBoxFooterFont
            // 
            this.comboBoxFooterFont.Location = new System.Drawing.Point(220, 18);
            this.comboBoxFooterFont.Name = "comboBoxFooterFont";
            this.comboBoxFooterFont.Size = new System.Drawing.Size(150, 21);
            this.comboBoxFooterFont.TabIndex = 3;
            this.comboBoxFooterFont.SelectedIndexChanged += new System.EventHandler(this.comboBoxCaptionFont_TextChanged);
            this.comboBoxFooterFont.TextChanged += new System.EventHandler(this.comboBoxCaptionFont_TextChanged);
            // 
            // comboBoxFooterStyle
            // 
            this.comboBoxFooterStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFooterStyle.Location = new System.Drawing.Point(376, 18);
            this.comboBoxFooterStyle.Name = "comboBoxFooterStyle";
            this.comboBoxFooterStyle.Size = new System.Drawing.Size(90, 21);
            this.comboBoxFooterStyle.TabIndex = 4;
            this.comboBoxFooterStyle.SelectedIndexChanged += new System.EventHandler(this.comboBoxCaptionFont_TextChanged);
            // 
            // comboBoxFooterSize
            // 
            this.comboBoxFooterSize.Location = new System.Drawing.Point(472, 18);
            this.comboBoxFooterSize.Name = "comboBoxFooterSize";
            this.comboBoxFooterSize.Size = new System.Drawing.Size(44, 21);
            this.comboBoxFooterSize.TabIndex = 5;
            this.comboBoxFooterSize.SelectedIndexChanged += new System.EventHandler(this.comboBoxCaptionFont_TextChanged);
            this.comboBoxFooterSize.TextChanged += new System.EventHandler(this.comboBoxCaptionFont_TextChanged);
            // 
            // panelFooterColor
            // 
            this.panelFooterColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFooterColor.Location = new System.Drawing.Point(522, 18);
            this.panelFooterColor.Name = "panelFooterColor";
            this.panelFooterColor.Size = new System.Drawing.Size(24, 21);
            this.panelFooterColor.TabIndex = 6;
            this.panelFooterColor.Click += new System.EventHandler(this.panelCaptionColor_Click);
            this.panelFooterColor.BackColorChanged += new System.EventHandler(this.panelCaptionColor_BackColorChanged);
            this.panelFooterColor.BackColor = System.Drawing.Color.Black;
            // 
            // comboBoxFooterAlignment
            // 
            this.comboBoxFooterAlignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFooterAlignment.Location = new System.Drawing.Point(220, 46);
            this.comboBoxFooterAlignment.Name = "comboBoxFooterAlignment";
            this.comboBoxFooterAlignment.Size = new System.Drawing.Size(90, 21);
            this.comboBoxFooterAlignment.TabIndex = 7;
            this.comboBoxFooterAlignment.SelectedIndexChanged += new System.EventHandler(this.comboBoxCaptionAlignment_TextChanged);
            // 
            // labelFooterPadding
            // 
            this.labelFooterPadding.AutoSize = true;
            this.labelFooterPadding.Location = new System.Drawing.Point(220, 79);
            this.labelFooterPadding.Name = "labelFooterPadding";
            this.labelFooterPadding.TabIndex = 8;
            this.labelFooterPadding.Text = "Padding top, bottom, left, right:";
            // 
            // textBoxFooterPadTop
            // 
            this.textBoxFooterPadTop.Location = new System.Drawing.Point(392, 76);
            this.textBoxFooterPadTop.Name = "textBoxFooterPadTop";
            this.textBoxFooterPadTop.Size = new System.Drawing.Size(38, 20);
            this.textBoxFooterPadTop.TabIndex = 9;
            this.textBoxFooterPadTop.TextChanged += new System.EventHandler(this.textBoxCaptionPadTop_TextChanged);
            this.textBoxFooterPadTop.Leave += new System.EventHandler(this.textBoxMarginTop_Leave);
            this.textBoxFooterPadTop.Text = "0.05";
            // 
            // textBoxFooterPadBottom
            // 
            this.textBoxFooterPadBottom.Location = new System.Drawing.Point(434, 76);
            this.textBoxFooterPadBottom.Name = "textBoxFooterPadBottom";
            this.textBoxFooterPadBottom.Size = new System.Drawing.Size(38, 20);
            this.textBoxFooterPadBottom.TabIndex = 10;
            this.textBoxFooterPadBottom.TextChanged += new System.EventHandler(this.textBoxCaptionPadTop_TextChanged);
            this.textBoxFooterPadBottom.Leave += new System.EventHandler(this.textBoxMarginTop_Leave);
            this.textBoxFooterPadBottom.Text = "0.05";
            // 
            // textBoxFooterPadLeft
            // 
            this.textBoxFooterPadLeft.Location = new System.Drawing.Point(476, 76);
            this.textBoxFooterPadLeft.Name = "textBoxFooterPadLeft";
            this.textBoxFooterPadLeft.Size = new System.Drawing.Size(38, 20);
            this.textBoxFooterPadLeft.TabIndex = 11;
            this.textBoxFooterPadLeft.TextChanged += new System.EventHandler(this.textBoxCaptionPadTop_TextChanged);
            this.textBoxFooterPadLeft.Leave += new System.EventHandler(this.textBoxMarginTop_Leave);
            this.textBoxFooterPadLeft.Text = "0.05";
            // 
            // textBoxFooterPadRight
            // 
            this.textBoxFooterPadRight.Location = new System.Drawing.Point(518, 76);
            this.textBoxFooterPadRight.Name = "textBoxFooterPadRight";
            this.textBoxFooterPadRight.Size = new System.Drawing.Size(38, 20);
            this.textBoxFooterPadRight.TabIndex = 12;
            this.textBoxFooterPadRight.TextChanged += new System.EventHandler(this.textBoxCaptionPadTop_TextChanged);
            this.textBoxFooterPadRight.Leave += new System.EventHandler(this.textBoxMarginTop_Leave);
            this.textBoxFooterPadRight.Text = "0.05";
            // 
            // tabPagePreview
            // 
            this.tabPagePreview.Controls.Add(this.pictureBoxPreview);
            this.tabPagePreview.Location = new System.Drawing.Point(4, 22);
            this.tabPagePreview.Name = "tabPagePreview";
            this.tabPagePreview.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePreview.Size = new System.Drawing.Size(576, 376);
            this.tabPagePreview.TabIndex = 3;
            this.tabPagePreview.Text = "Preview";
            this.tabPagePreview.UseVisualStyleBackColor = true;
            // 
            // pictureBoxPreview
            // 
            this.pictureBoxPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxPreview.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxPreview.Name = "pictureBoxPreview";
            this.pictureBoxPreview.Size = new System.Drawing.Size(570, 370);
            this.pictureBoxPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxPreview.TabIndex = 0;
            this.pictureBoxPreview.TabStop = false;
            // 
            // labelStatus
            // 
            this.labelStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelStatus.Location = new System.Drawing.Point(8, 443);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(190, 16);
            this.labelStatus.TabIndex = 2;
            // 
            // labelFiles
            // 
            this.labelFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelFiles.Location = new System.Drawing.Point(200, 443);
            this.labelFiles.Name = "labelFiles";
            this.labelFiles.Size = new System.Drawing.Size(150, 16);
            this.labelFiles.TabIndex = 3;
            // 
            // linkLabelHelp
            // 
            this.linkLabelHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelHelp.AutoSize = true;
            this.linkLabelHelp.Location = new System.Drawing.Point(392, 443);
            this.linkLabelHelp.Name = "linkLabelHelp";
            this.linkLabelHelp.TabIndex = 4;
            this.linkLabelHelp.TabStop = true;
            this.linkLabelHelp.Text = "Help";
            this.linkLabelHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelHelp_Clicked);
            // 
            // toggleButtonPreview
            // 
            this.toggleButtonPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.toggleButtonPreview.Location = new System.Drawing.Point(436, 438);
            this.toggleButtonPreview.Name = "toggleButtonPreview";
            this.toggleButtonPreview.Size = new System.Drawing.Size(75, 23);
            this.toggleButtonPreview.TabIndex = 5;
            this.toggleButtonPreview.Text = "Preview";
            this.toggleButtonPreview.UseVisualStyleBackColor = true;
            this.toggleButtonPreview.OnRun += new System.EventHandler(this.toggleButtonPreview_OnRun);
            this.toggleButtonPreview.OnCancel += new System.EventHandler(this.toggleButtonPreview_OnCancel);
            // 
            // toggleButtonSave
            // 
            this.toggleButtonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.toggleButtonSave.Location = new System.Drawing.Point(517, 438);
            this.toggleButtonSave.Name = "toggleButtonSave";
            this.toggleButtonSave.Size = new System.Drawing.Size(75, 23);
            this.toggleButtonSave.TabIndex = 6;
            this.toggleButtonSave.Text = "Save...";
            this.toggleButtonSave.UseVisualStyleBackColor = true;
            this.toggleButtonSave.OnRun += new System.EventHandler(this.toggleButtonSave_OnRun);
            this.toggleButtonSave.OnCancel += new System.EventHandler(this.toggleButtonSave_OnCancel);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 470);
            this.Controls.Add(this.toggleButtonSave);
            this.Controls.Add(this.toggleButtonPreview);
            this.Controls.Add(this.linkLabelHelp);
            this.Controls.Add(this.labelFiles);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(616, 508);
            this.Name = "MainForm";
            this.Text = "MileVex";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStripFileList.ResumeLayout(false);
            this.contextMenuStripCaption.ResumeLayout(false);
            this.contextMenuStripHeader.ResumeLayout(false);
            this.contextMenuStripFooter.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageFiles.ResumeLayout(false);
            this.tabPageSheet.ResumeLayout(false);
            this.tabPageSheet.PerformLayout();
            this.tabPageText.ResumeLayout(false);
            this.tabPagePreview.ResumeLayout(false);
            this.groupBoxLineCaption.ResumeLayout(false);
            this.groupBoxLineCaption.PerformLayout();
            this.groupBoxLineHeader.ResumeLayout(false);
            this.groupBoxLineHeader.PerformLayout();
            this.groupBoxLineFooter.ResumeLayout(false);
            this.groupBoxLineFooter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreview)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.ComponentModel.BackgroundWorker backgroundWorkerSave;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printPreviewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pageSetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripFileList;
        private System.Windows.Forms.ToolStripMenuItem addFilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewEXIFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripCaption;
        private System.Windows.Forms.ToolStripMenuItem insertToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripHeader;
        private System.Windows.Forms.ToolStripMenuItem insertToolStripMenuItem2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripFooter;
        private System.Windows.Forms.ToolStripMenuItem insertToolStripMenuItem1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageFiles;
        private System.Windows.Forms.TabPage tabPageSheet;
        private System.Windows.Forms.TabPage tabPageText;
        private System.Windows.Forms.TabPage tabPagePreview;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.PictureBox pictureBoxPreview;
        private System.Windows.Forms.Label labelUnits;
        private System.Windows.Forms.ComboBox comboBoxUnits;
        private System.Windows.Forms.Label labelDocumentWidth;
        private System.Windows.Forms.TextBox textBoxDocumentWidth;
        private System.Windows.Forms.Label labelDocumentHeight;
        private System.Windows.Forms.TextBox textBoxDocumentHeight;
        private System.Windows.Forms.Button buttonSwap;
        private System.Windows.Forms.Label labelResolution;
        private System.Windows.Forms.ComboBox comboBoxResolutionUnits;
        private System.Windows.Forms.TextBox textBoxResolution;
        private System.Windows.Forms.Label labelRows;
        private System.Windows.Forms.NumericUpDown numericUpDownRows;
        private System.Windows.Forms.Label labelColumns;
        private System.Windows.Forms.NumericUpDown numericUpDownColumns;
        private System.Windows.Forms.Label labelDirection;
        private System.Windows.Forms.ComboBox comboBoxDirection;
        private System.Windows.Forms.Label labelBackgroundColor;
        private System.Windows.Forms.Panel panelBackgroundColor;
        private System.Windows.Forms.Label labelBackgroundImage;
        private System.Windows.Forms.ComboBox comboBoxBackgroundImage;
        private System.Windows.Forms.Label labelBackgroundImagePosition;
        private System.Windows.Forms.ComboBox comboBoxBackgroundImagePosition;
        private System.Windows.Forms.Label labelMarginTop;
        private System.Windows.Forms.TextBox textBoxMarginTop;
        private System.Windows.Forms.Label labelMarginBottom;
        private System.Windows.Forms.TextBox textBoxMarginBottom;
        private System.Windows.Forms.Label labelMarginLeft;
        private System.Windows.Forms.TextBox textBoxMarginLeft;
        private System.Windows.Forms.Label labelMarginRight;
        private System.Windows.Forms.TextBox textBoxMarginRight;
        private System.Windows.Forms.Label labelHorizontalSpacing;
        private System.Windows.Forms.TextBox textBoxHorizontalSpacing;
        private System.Windows.Forms.Label labelVerticleSpacing;
        private System.Windows.Forms.TextBox textBoxVerticleSpacing;
        private System.Windows.Forms.CheckBox checkBoxFillAndTrim;
        private System.Windows.Forms.CheckBox checkBoxBestFit;
        private System.Windows.Forms.CheckBox checkBoxAddBorder;
        private System.Windows.Forms.CheckBox checkBoxAddShadow;
        private System.Windows.Forms.CheckBox checkBoxRotateOutput90;
        private MileVex.Controls.GroupBoxLine groupBoxLineCaption;
        private System.Windows.Forms.CheckBox checkBoxEnableCaption;
        private System.Windows.Forms.TextBox textBoxCaption;
        private System.Windows.Forms.ComboBox comboBoxCaptionFont;
        private System.Windows.Forms.ComboBox comboBoxCaptionStyle;
        private System.Windows.Forms.ComboBox comboBoxCaptionSize;
        private System.Windows.Forms.Panel panelCaptionColor;
        private System.Windows.Forms.ComboBox comboBoxCaptionAlignment;
        private System.Windows.Forms.Label labelCaptionPadding;
        private System.Windows.Forms.TextBox textBoxCaptionPadTop;
        private System.Windows.Forms.TextBox textBoxCaptionPadBottom;
        private System.Windows.Forms.TextBox textBoxCaptionPadLeft;
        private System.Windows.Forms.TextBox textBoxCaptionPadRight;
        private MileVex.Controls.GroupBoxLine groupBoxLineHeader;
        private System.Windows.Forms.CheckBox checkBoxEnableHeader;
        private System.Windows.Forms.TextBox textBoxHeader;
        private System.Windows.Forms.ComboBox comboBoxHeaderFont;
        private System.Windows.Forms.ComboBox comboBoxHeaderStyle;
        private System.Windows.Forms.ComboBox comboBoxHeaderSize;
        private System.Windows.Forms.Panel panelHeaderColor;
        private System.Windows.Forms.ComboBox comboBoxHeaderAlignment;
        private System.Windows.Forms.Label labelHeaderPadding;
        private System.Windows.Forms.TextBox textBoxHeaderPadTop;
        private System.Windows.Forms.TextBox textBoxHeaderPadBottom;
        private System.Windows.Forms.TextBox textBoxHeaderPadLeft;
        private System.Windows.Forms.TextBox textBoxHeaderPadRight;
        private MileVex.Controls.GroupBoxLine groupBoxLineFooter;
        private System.Windows.Forms.CheckBox checkBoxEnableFooter;
        private System.Windows.Forms.TextBox textBoxFooter;
        private System.Windows.Forms.ComboBox comboBoxFooterFont;
        private System.Windows.Forms.ComboBox comboBoxFooterStyle;
        private System.Windows.Forms.ComboBox comboBoxFooterSize;
        private System.Windows.Forms.Panel panelFooterColor;
        private System.Windows.Forms.ComboBox comboBoxFooterAlignment;
        private System.Windows.Forms.Label labelFooterPadding;
        private System.Windows.Forms.TextBox textBoxFooterPadTop;
        private System.Windows.Forms.TextBox textBoxFooterPadBottom;
        private System.Windows.Forms.TextBox textBoxFooterPadLeft;
        private System.Windows.Forms.TextBox textBoxFooterPadRight;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Label labelFiles;
        private System.Windows.Forms.LinkLabel linkLabelHelp;
        private MileVex.Controls.ToggleButton toggleButtonPreview;
        private MileVex.Controls.ToggleButton toggleButtonSave;
    }
}
