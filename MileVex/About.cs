/*
 * Shows a fixed-size dialog with the bundled icon, the program name and the running assembly's
 * version; its one button answers both Enter and Esc.
 */
using System;
using System.Windows.Forms;

namespace MileVex
{
    /// <summary>
    /// Shows the program's name, version and icon.
    /// </summary>
    public class About : Form
    {
        private PictureBox pictureBoxIcon;
        private Label labelName;
        private Button buttonOK;

        public About()
        {
            InitializeComponent();
            // Set after InitializeComponent, because labelName exists only once that has run.
            labelName.Text = "MileVex\r\nVersion " + typeof(About).Assembly.GetName().Version;
        }

        private void InitializeComponent()
        {
            this.pictureBoxIcon = new System.Windows.Forms.PictureBox();
            this.labelName = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxIcon
            // 
            this.pictureBoxIcon.Image = global::MileVex.Properties.Resources.icon;
            this.pictureBoxIcon.Location = new System.Drawing.Point(12, 12);
            this.pictureBoxIcon.Name = "pictureBoxIcon";
            this.pictureBoxIcon.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxIcon.TabIndex = 0;
            this.pictureBoxIcon.TabStop = false;
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(56, 12);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(160, 40);
            this.labelName.TabIndex = 1;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(141, 60);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            // 
            // About
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(228, 95);
            this.Controls.Add(this.pictureBoxIcon);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About MileVex";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
