namespace MileVex {
    using System;
    using System.Windows.Forms;

    public partial class MainForm : Form {

        private void comboBoxUnits_TextChanged(object sender, EventArgs e) {
            DOCUMENT_UNITS newUnit = (DOCUMENT_UNITS) Enum.Parse(typeof(DOCUMENT_UNITS), comboBoxUnits.Text);
            if (formDocument.DocumentUnit != newUnit) {
                if (formDocument.DocumentUnit == DOCUMENT_UNITS.Pixels) {
                    if (newUnit == DOCUMENT_UNITS.Inches) {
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
                    } else if (newUnit == DOCUMENT_UNITS.Centimeters) {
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
                } else if (formDocument.DocumentUnit == DOCUMENT_UNITS.Inches) {
                    if (newUnit == DOCUMENT_UNITS.Pixels) {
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
                    } else if (newUnit == DOCUMENT_UNITS.Centimeters) {
                        float in2cm = 1f / 2.54f;
                        textBoxDocumentWidth.Text = "" + Math.Round(formDocument.DocumentWidth / in2cm, 2);
                        textBoxDocumentHeight.Text = "" + Math.Round(formDocument.DocumentHeight / in2cm, 2);
                        textBoxMarginTop.Text = "" + Math.Round(formDocument.MarginTop / in2cm, 2);
                        textBoxMarginBottom.Text = "" + Math.Round(formDocument.MarginBottom / in2cm, 2);
                        textBoxMarginLeft.Text = "" + Math.Round(formDocument.MarginLeft / in2cm, 2);
                        textBoxMarginRight.Text = "" + Math.Round(formDocument.MarginRight / in2cm, 2);
                        textBoxHorizontalSpacing.Text = "" + Math.Round(formDocument.HorizontalSpacing / in2cm, 2);
                        textBoxVerticleSpacing.Text = "" + Math.Round(formDocument.VerticleSpacing / in2cm, 2);
                        textBoxCaptionPadTop.Text = "" + Math.Round(formDocument.CaptionPadTop / in2cm, 2);
                        textBoxCaptionPadBottom.Text = "" + Math.Round(formDocument.CaptionPadBottom / in2cm, 2);
                        textBoxCaptionPadLeft.Text = "" + Math.Round(formDocument.CaptionPadLeft / in2cm, 2);
                        textBoxCaptionPadRight.Text = "" + Math.Round(formDocument.CaptionPadRight / in2cm, 2);
                        textBoxHeaderPadTop.Text = "" + Math.Round(formDocument.HeaderPadTop / in2cm, 2);
                        textBoxHeaderPadBottom.Text = "" + Math.Round(formDocument.HeaderPadBottom / in2cm, 2);
                        textBoxHeaderPadLeft.Text = "" + Math.Round(formDocument.HeaderPadLeft / in2cm, 2);
                        textBoxHeaderPadRight.Text = "" + Math.Round(formDocument.HeaderPadRight / in2cm, 2);
                        textBoxFooterPadTop.Text = "" + Math.Round(formDocument.FooterPadTop / in2cm, 2);
                        textBoxFooterPadBottom.Text = "" + Math.Round(formDocument.FooterPadBottom / in2cm, 2);
                        textBoxFooterPadLeft.Text = "" + Math.Round(formDocument.FooterPadLeft / in2cm, 2);
                        textBoxFooterPadRight.Text = "" + Math.Round(formDocument.FooterPadRight / in2cm, 2);
                    }
                } else if (formDocument.DocumentUnit == DOCUMENT_UNITS.Centimeters) {
                    if (newUnit == DOCUMENT_UNITS.Pixels) {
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
                    } else if (newUnit == DOCUMENT_UNITS.Inches) {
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
    }
}
