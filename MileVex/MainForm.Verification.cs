/*
 * Keeps the form's document object in step with the padding text boxes, and tidies a numeric box's
 * text when focus leaves it. One TextChanged handler serves the twelve caption, header and footer
 * padding boxes and picks the target field by comparing sender. The Leave handler only rewrites
 * the box's text.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

using System.Drawing.Design;


namespace MileVex
{
	public partial class MainForm : System.Windows.Forms.Form
	{

		#region Object Verification methods


		/// <summary>
		/// This runs on every text change and stores the number unconverted in the document's unit.
		/// float.Parse uses the current culture. Text that does not parse, such as empty text, a
		/// lone minus sign or letters, stores 0 until it becomes valid. Negative numbers are stored
		/// as typed, and a sender matching none of the boxes changes nothing.
		/// </summary>
		private void textBoxCaptionPadTop_TextChanged(object sender, System.EventArgs e)
		{
			if (sender == this.textBoxCaptionPadTop)
			{
				try
				{
					this.formDocument.CaptionPadTop = float.Parse(this.textBoxCaptionPadTop.Text);
				}
				catch
				{
					this.formDocument.CaptionPadTop = 0;
				}
			}
			else if (sender == this.textBoxCaptionPadBottom)
			{
				try
				{
					this.formDocument.CaptionPadBottom = float.Parse(this.textBoxCaptionPadBottom.Text);
				}
				catch
				{
					this.formDocument.CaptionPadBottom = 0;
				}
			}
			else if (sender == this.textBoxCaptionPadLeft)
			{
				try
				{
					this.formDocument.CaptionPadLeft = float.Parse(this.textBoxCaptionPadLeft.Text);
				}
				catch
				{
					this.formDocument.CaptionPadLeft = 0;
				}
			}
			else if (sender == this.textBoxCaptionPadRight)
			{
				try
				{
					this.formDocument.CaptionPadRight = float.Parse(this.textBoxCaptionPadRight.Text);
				}
				catch
				{
					this.formDocument.CaptionPadRight = 0;
				}
			}
			else if (sender == this.textBoxHeaderPadTop)
			{
				try
				{
					this.formDocument.HeaderPadTop = float.Parse(this.textBoxHeaderPadTop.Text);
				}
				catch
				{
					this.formDocument.HeaderPadTop = 0;
				}
			}
			else if (sender == this.textBoxHeaderPadBottom)
			{
				try
				{
					this.formDocument.HeaderPadBottom = float.Parse(this.textBoxHeaderPadBottom.Text);
				}
				catch
				{
					this.formDocument.HeaderPadBottom = 0;
				}
			}
			else if (sender == this.textBoxHeaderPadLeft)
			{
				try
				{
					this.formDocument.HeaderPadLeft = float.Parse(this.textBoxHeaderPadLeft.Text);
				}
				catch
				{
					this.formDocument.HeaderPadLeft = 0;
				}
			}
			else if (sender == this.textBoxHeaderPadRight)
			{
				try
				{
					this.formDocument.HeaderPadRight = float.Parse(this.textBoxHeaderPadRight.Text);
				}
				catch
				{
					this.formDocument.HeaderPadRight = 0;
				}
			}
			else if (sender == this.textBoxFooterPadTop)
			{
				try
				{
					this.formDocument.FooterPadTop = float.Parse(this.textBoxFooterPadTop.Text);
				}
				catch
				{
					this.formDocument.FooterPadTop = 0;
				}
			}
			else if (sender == this.textBoxFooterPadBottom)
			{
				try
				{
					this.formDocument.FooterPadBottom = float.Parse(this.textBoxFooterPadBottom.Text);
				}
				catch
				{
					this.formDocument.FooterPadBottom = 0;
				}
			}
			else if (sender == this.textBoxFooterPadLeft)
			{
				try
				{
					this.formDocument.FooterPadLeft = float.Parse(this.textBoxFooterPadLeft.Text);
				}
				catch
				{
					this.formDocument.FooterPadLeft = 0;
				}
			}
			else if (sender == this.textBoxFooterPadRight)
			{
				try
				{
					this.formDocument.FooterPadRight = float.Parse(this.textBoxFooterPadRight.Text);
				}
				catch
				{
					this.formDocument.FooterPadRight = 0;
				}
			}
		}

		/// <summary>
		/// This works for any TextBox. A negative number becomes "0", unparseable text becomes "0",
		/// and a valid number is rewritten in float's default formatting, so "1.50" becomes "1.5".
		/// Setting Text raises TextChanged when the text differs, so handlers on that event run
		/// again with the normalised text.
		/// </summary>
		private void textBoxMarginTop_Leave(object sender, System.EventArgs e)
		{
			TextBox textBox = sender as TextBox;

			try
			{
				float val = float.Parse(textBox.Text);
				textBox.Text = val < 0 ? "0" : "" + val;
			}
			catch
			{
				textBox.Text = "0";
			}
		}
		#endregion

		/// <summary>
		/// A delegate taking one file name string; with no access modifier it is a private type
		/// nested in MainForm.
		/// </summary>
		delegate void OnRemoveTopOfQueue(string filename);
	}
}
