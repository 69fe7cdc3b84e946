/*
 * Small modal dialog asking for one JPEG quality number; OK or Enter closes it with OK, and Cancel
 * or Esc with Cancel.
 */
using System;
using System.Windows.Forms;

namespace MileVex
{
    /// <summary>
    /// Asks for the JPEG quality, from 0 (smallest file) to 100 (best image).
    /// </summary>
    public class JPEG_Options : Form
    {
        private Label labelQuality;
        private NumericUpDown numericUpDownQuality;
        private Button buttonOK;
        private Button buttonCancel;

        public JPEG_Options()
        {
            InitializeComponent();
        }

        public int JPEGQuality
        {
            // The decimal control value is truncated to an int; setting a value outside the
            // control's bounds throws from NumericUpDown.
            get { return (int)numericUpDownQuality.Value; }
            set { numericUpDownQuality.Value = value; }
        }

        private void InitializeComponent()
        {
            this.labelQuality = new System.Windows.Forms.Label();
            this.numericUpDownQuality = new System.Windows.Forms.NumericUpDown();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQuality)).BeginInit();
            this.SuspendLayout();
            // 
            // labelQuality
            // 
            this.labelQuality.AutoSize = true;
            this.labelQuality.Location = new System.Drawing.Point(12, 16);
            this.labelQuality.Name = "labelQuality";
            this.labelQuality.TabIndex = 0;
            this.labelQuality.Text = "JPEG quality (0-100):";
            // 
            // numericUpDownQuality
            // 
            this.numericUpDownQuality.Location = new System.Drawing.Point(150, 12);
            this.numericUpDownQuality.Name = "numericUpDownQuality";
            this.numericUpDownQuality.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownQuality.TabIndex = 1;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(54, 48);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(135, 48);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            // 
            // JPEG_Options
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(224, 84);
            this.Controls.Add(this.labelQuality);
            this.Controls.Add(this.numericUpDownQuality);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "JPEG_Options";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "JPEG Options";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQuality)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
