/*
 * Lists one image's EXIF properties in a two-column view of tag and value. Setting File reloads
 * the list. It first checks the file's byte order, then opens the image through GDI+, and hands
 * each PropertyItem with that flag to Decode, which turns the raw bytes into text. The list is
 * cleared before each load, so assigning another file replaces the rows rather than adding to
 * them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;

namespace MileVex
{
    /// <summary>
    /// Lists the EXIF properties of one image file: each tag id with its decoded value.
    /// </summary>
    public class EXIFWindow : Form
    {
        private ListView listViewProperties;
        private ColumnHeader columnHeaderTag;
        private ColumnHeader columnHeaderValue;
        private Button buttonClose;
        private string file;

        public EXIFWindow()
        {
            InitializeComponent();
        }

        public string File
        {
            get { return file; }
            set
            {
                file = value;
                Text = "EXIF - " + System.IO.Path.GetFileName(file);
                listViewProperties.Items.Clear();
                // Checked before Image.FromFile; BigEndian opens the file on its own and reads
                // only its head.
                bool bigEndian = BigEndian(file);
                // Disposing the image once its properties are listed releases the file, which
                // Image.FromFile keeps open while the image lives.
                using (Image image = Image.FromFile(file))
                {
                    foreach (PropertyItem property in image.PropertyItems)
                    {
                        // The id is shown as four hex digits, so 271 becomes 0x010F.
                        listViewProperties.Items.Add("0x" + property.Id.ToString("X4")).SubItems.Add(Decode(property, bigEndian));
                    }
                }
            }
        }

        /// <summary>
        /// ASCII (2) is read as text; SHORT (3), LONG (4), RATIONAL (5), SLONG (9) and
        /// SRATIONAL (10) as numbers; any other type is shown as its bytes.
        /// </summary>
        private static string Decode(PropertyItem property, bool bigEndian)
        {
            byte[] v = property.Value;
            if (property.Type == 2)
                return Encoding.ASCII.GetString(v).TrimEnd('\0');

            // Element size in bytes: 2 for SHORT, 4 for LONG and SLONG, and 8 for the two-part
            // rationals; 0 marks a type that is shown as raw bytes.
            int size = property.Type == 3 ? 2 : property.Type == 4 || property.Type == 9 ? 4 : property.Type == 5 || property.Type == 10 ? 8 : 0;
            if (size == 0)
                return BitConverter.ToString(v);
            // A rational is two 4-byte halves, so swapping works in units of at most 4. For
            // example, 00 00 00 48 00 00 00 01 becomes 48 00 00 00 01 00 00 00, which a
            // little-endian machine reads as 72/1.
            int unit = Math.Min(size, 4);
            for (int i = 0; bigEndian && i + unit <= v.Length; i += unit)
                Array.Reverse(v, i, unit);

            List<string> values = new List<string>();
            // Trailing bytes that do not fill a whole element are skipped, and an empty value
            // yields an empty string.
            for (int i = 0; i + size <= v.Length; i += size)
            {
                switch (property.Type)
                {
                    case 3: values.Add("" + BitConverter.ToUInt16(v, i)); break;
                    case 4: values.Add("" + BitConverter.ToUInt32(v, i)); break;
                    case 5: values.Add(BitConverter.ToUInt32(v, i) + "/" + BitConverter.ToUInt32(v, i + 4)); break;
                    case 9: values.Add("" + BitConverter.ToInt32(v, i)); break;
                    // Only type 10 reaches default, since every other type has already returned or
                    // matched an earlier case.
                    default: values.Add(BitConverter.ToInt32(v, i) + "/" + BitConverter.ToInt32(v, i + 4)); break;
                }
            }
            return string.Join(" ", values.ToArray());
        }

        /// <summary>
        /// Under Mono, libgdiplus hands the values of a JPEG's EXIF block over in the file's own
        /// byte order, where GDI+ gives the machine's: a Motorola ("MM") block is then big-endian.
        /// </summary>
        private static bool BigEndian(string file)
        {
            // Off Mono the result is false, so Decode never swaps bytes there.
            if (Type.GetType("Mono.Runtime") == null)
                return false;
            // At most the first 64 KiB are searched; Read may return fewer bytes, and only the
            // count it reports is decoded.
            byte[] head = new byte[65536];
            int length;
            using (System.IO.FileStream stream = System.IO.File.OpenRead(file))
                length = stream.Read(head, 0, head.Length);
            // Under this single-byte code page each byte becomes one char, so the "Exif", two
            // nulls and "MM" marker can be found with Contains.
            return Encoding.GetEncoding(28591).GetString(head, 0, length).Contains("Exif\0\0MM");
        }

        private void InitializeComponent()
        {
            this.listViewProperties = new System.Windows.Forms.ListView();
            this.columnHeaderTag = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderValue = new System.Windows.Forms.ColumnHeader();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listViewProperties
            // 
            this.listViewProperties.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewProperties.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderTag,
            this.columnHeaderValue});
            this.listViewProperties.FullRowSelect = true;
            this.listViewProperties.Location = new System.Drawing.Point(12, 12);
            this.listViewProperties.Name = "listViewProperties";
            this.listViewProperties.Size = new System.Drawing.Size(400, 280);
            this.listViewProperties.TabIndex = 0;
            this.listViewProperties.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderTag
            // 
            this.columnHeaderTag.Text = "Tag";
            this.columnHeaderTag.Width = 80;
            // 
            // columnHeaderValue
            // 
            this.columnHeaderValue.Text = "Value";
            this.columnHeaderValue.Width = 300;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonClose.Location = new System.Drawing.Point(337, 300);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Close";
            // 
            // EXIFWindow
            // 
            this.AcceptButton = this.buttonClose;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(424, 335);
            this.Controls.Add(this.listViewProperties);
            this.Controls.Add(this.buttonClose);
            this.Name = "EXIFWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EXIF";
            this.ResumeLayout(false);
        }
    }
}
