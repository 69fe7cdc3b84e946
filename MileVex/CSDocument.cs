/*
 * Holds the settings of one sheet (page size, resolution, margins, spacing, grid options,
 * background, and caption, header and footer text with their styles) in a form XmlSerializer can
 * write and read under a Sheet root. Font, StringFormat, Color and the enum fields are marked
 * XmlIgnore and stored through string properties that convert on each get and set. Lengths are
 * kept in the document's own unit. The read-only InPixels properties convert them on every read
 * using DocumentUnit and the resolution properties, so they always reflect the current values and
 * need no refresh step.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;
using XMLTranslator;
namespace MileVex
{
    /// <summary>
    /// The serialized root element is named Sheet rather than CSDocument. Public fields without an
    /// attribute are written as elements named after the field, so renaming a field changes the
    /// saved format.
    /// </summary>
    [XmlRoot("Sheet")]
    public class CSDocument
    {
        /// <summary>
        /// This is the digit count passed to every Math.Round in the pixel properties. Zero gives
        /// whole pixels, and because Math.Round defaults to round-half-to-even, 10.5 becomes 10 and
        /// 11.5 becomes 12.
        /// </summary>
        private const int PIXEL_DECIMALS = 0;

        /// <summary>
        /// Page counters exist only at run time. XmlIgnore keeps them out of the saved file, so
        /// they are zero after loading.
        /// </summary>
        [XmlIgnore]
        public int CurrentPage;

        [XmlIgnore]
        public int TotalPages;

        #region Caption Information
        public string CaptionText;
        public bool EnableCaption;
        /// <summary>
        /// The caption's drawing objects are not serialized directly; each is saved through its
        /// string twin below.
        /// </summary>
        [XmlIgnore]
        public Font CaptionFont;
        [XmlIgnore]
        public StringFormat CaptionFormat;
        [XmlIgnore]
        public Color CaptionColor;


        /// <summary>
        /// Caption padding is stored in DocumentUnit, not pixels; the matching InPixels properties
        /// do the conversion.
        /// </summary>
        public float CaptionPadTop;
        public float CaptionPadBottom;
        public float CaptionPadLeft;
        public float CaptionPadRight;

        /// <summary>
        /// This is saved under the element name CaptionFont. XmlSerializer calls the getter when
        /// writing and the setter when reading, so CaptionFont is rebuilt from the stored string on
        /// load.
        /// </summary>
        [XmlElement("CaptionFont")]
        public string CaptionFontString
        {
            get
            {
                // Convert the input Font object to a string format that we can store
                return FontTranslator.ToString(CaptionFont);
            }
            set
            {
                this.CaptionFont = FontTranslator.FromString(value);
            }
        }
        /// <summary>
        /// The caption StringFormat goes through CaptionFormatTranslator in both directions, under
        /// the element name CaptionFormat.
        /// </summary>
        [XmlElement("CaptionFormat")]
        public string CaptionFormatString
        {
            get
            {
                return CaptionFormatTranslator.ToString(CaptionFormat);
            }
            set
            {
                this.CaptionFormat = CaptionFormatTranslator.FromString(value);
            }
        }
        /// <summary>
        /// ColorTranslator.ToHtml writes a hex form such as #FF0000, or a name for known colors,
        /// and FromHtml parses it back on load. The alpha channel is not part of the hex form.
        /// </summary>
        [XmlElement("CaptionColor")]
        public string CaptionColorHtml
        {
            get
            {
                return ColorTranslator.ToHtml(CaptionColor);
            }
            set
            {
                CaptionColor = ColorTranslator.FromHtml(value);
            }
        }

        /// <summary>
        /// This converts CaptionPadTop on every read. Centimetres and inches are multiplied by the
        /// per-unit resolution; any other unit is rounded as is. At 300 pixels/inch, 0.5 cm gives
        /// 0.5 × 118.11 = 59.055, which rounds to 59, and 0.25 in gives 0.25 × 300 = 75.
        /// </summary>
        [XmlIgnore]
        public int CaptionPadTopInPixels
        {
            get
            {
                switch (this.DocumentUnit)
                {
                    case DOCUMENT_UNITS.CENTIMETERS:
                        return (int)Math.Round((this.CaptionPadTop * this.ResolutionInPerCm), PIXEL_DECIMALS);
                    case DOCUMENT_UNITS.INCHES:
                        return (int)Math.Round((this.CaptionPadTop * this.ResolutionInPerInch), PIXEL_DECIMALS);
                    default:
                        // The default case covers PIXELS and any other unit value, so the stored
                        // number is taken as pixels.
                        return (int)Math.Round((this.CaptionPadTop), PIXEL_DECIMALS);
                }
            }
        }
        /// <summary>
        /// Same conversion as CaptionPadTopInPixels, applied to CaptionPadBottom.
        /// </summary>
        [XmlIgnore]
        public int CaptionPadBottomInPixels
        {
            get
            {
                switch (this.DocumentUnit)
                {
                    case DOCUMENT_UNITS.CENTIMETERS:
                        return (int)Math.Round((this.CaptionPadBottom * this.ResolutionInPerCm), PIXEL_DECIMALS);
                    case DOCUMENT_UNITS.INCHES:
                        return (int)Math.Round((this.CaptionPadBottom * this.ResolutionInPerInch), PIXEL_DECIMALS);
                    default:
                        return (int)Math.Round((this.CaptionPadBottom), PIXEL_DECIMALS);
                }
            }
        }
        /// <summary>
        /// Same conversion as CaptionPadTopInPixels, applied to CaptionPadLeft.
        /// </summary>
        [XmlIgnore]
        public int CaptionPadLeftInPixels
        {
            get
            {
                switch (this.DocumentUnit)
                {
                    case DOCUMENT_UNITS.CENTIMETERS:
                        return (int)Math.Round((this.CaptionPadLeft * this.ResolutionInPerCm), PIXEL_DECIMALS);
                    case DOCUMENT_UNITS.INCHES:
                        return (int)Math.Round((this.CaptionPadLeft * this.ResolutionInPerInch), PIXEL_DECIMALS);
                    default:
                        return (int)Math.Round((this.CaptionPadLeft), PIXEL_DECIMALS);
                }
            }
        }
        /// <summary>
        /// Same conversion as CaptionPadTopInPixels, applied to CaptionPadRight.
        /// </summary>
        [XmlIgnore]
        public int CaptionPadRightInPixels
        {
            get
            {
                switch (this.DocumentUnit)
                {
                    case DOCUMENT_UNITS.CENTIMETERS:
                        return (int)Math.Round((this.CaptionPadRight * this.ResolutionInPerCm), PIXEL_DECIMALS);
                    case DOCUMENT_UNITS.INCHES:
                        return (int)Math.Round((this.CaptionPadRight * this.ResolutionInPerInch), PIXEL_DECIMALS);
                    default:
                        return (int)Math.Round((this.CaptionPadRight), PIXEL_DECIMALS);
                }
            }
        }

        #endregion


        #region Header Information

        public string HeaderText;
        public bool EnableHeader;
        /// <summary>
        /// Header drawing objects are saved through the string properties below rather than
        /// directly.
        /// </summary>
        [XmlIgnore]
        public Font HeaderFont;
        [XmlIgnore]
        public StringFormat HeaderFormat;
        [XmlIgnore]
        public Color HeaderColor;

        public float HeaderPadTop;
        public float HeaderPadBottom;
        public float HeaderPadLeft;
        public float HeaderPadRight;

        /// <summary>
        /// Header styles use the same translators as the caption, stored under Header element
        /// names.
        /// </summary>
        [XmlElement("HeaderFont")]
        public string HeaderFontString
        {
            get
            {
                // Convert the input Font object to a string format that we can store
                return FontTranslator.ToString(HeaderFont);
            }
            set
            {
                HeaderFont = FontTranslator.FromString(value);
            }
        }
        /// <summary>
        /// The header StringFormat is also converted by CaptionFormatTranslator.
        /// </summary>
        [XmlElement("HeaderFormat")]
        public string HeaderFormatString
        {
            get
            {
                return CaptionFormatTranslator.ToString(HeaderFormat);
            }
            set
            {
                HeaderFormat = CaptionFormatTranslator.FromString(value);
            }
        }
        [XmlElement("HeaderColor")]
        public string HeaderColorHtml
        {
            get
            {
                return ColorTranslator.ToHtml(HeaderColor);
            }
            set
            {
                HeaderColor = ColorTranslator.FromHtml(value);
            }
        }

        /// <summary>
        /// This converts HeaderPadTop the same way as the caption padding. At 150 pixels/inch, 1 in
        /// gives 150 and 1 cm gives round(1 × 59.06) = 59.
        /// </summary>
        [XmlIgnore]
        public int HeaderPadTopInPixels
        {
            get
            {
                switch (this.DocumentUnit)
                {
                    case DOCUMENT_UNITS.CENTIMETERS:
                        return (int)Math.Round((this.HeaderPadTop * this.ResolutionInPerCm), PIXEL_DECIMALS);
                    case DOCUMENT_UNITS.INCHES:
                        return (int)Math.Round((this.HeaderPadTop * this.ResolutionInPerInch), PIXEL_DECIMALS);
                    default:
                        return (int)Math.Round((this.HeaderPadTop), PIXEL_DECIMALS);
                }
            }
        }
        /// <summary>
        /// Same conversion, applied to HeaderPadBottom.
        /// </summary>
        [XmlIgnore]
        public int HeaderPadBottomInPixels
        {
            get
            {
                switch (this.DocumentUnit)
                {
                    case DOCUMENT_UNITS.CENTIMETERS:
                        return (int)Math.Round((this.HeaderPadBottom * this.ResolutionInPerCm), PIXEL_DECIMALS);
                    case DOCUMENT_UNITS.INCHES:
                        return (int)Math.Round((this.HeaderPadBottom * this.ResolutionInPerInch), PIXEL_DECIMALS);
                    default:
                        return (int)Math.Round((this.HeaderPadBottom), PIXEL_DECIMALS);
                }
            }
        }
        /// <summary>
        /// Same conversion, applied to HeaderPadLeft.
        /// </summary>
        [XmlIgnore]
        public int HeaderPadLeftInPixels
        {
            get
            {
                switch (this.DocumentUnit)
                {
                    case DOCUMENT_UNITS.CENTIMETERS:
                        return (int)Math.Round((this.HeaderPadLeft * this.ResolutionInPerCm), PIXEL_DECIMALS);
                    case DOCUMENT_UNITS.INCHES:
                        return (int)Math.Round((this.HeaderPadLeft * this.ResolutionInPerInch), PIXEL_DECIMALS);
                    default:
                        return (int)Math.Round((this.HeaderPadLeft), PIXEL_DECIMALS);
                }
            }
        }
        /// <summary>
        /// Same conversion, applied to HeaderPadRight.
        /// </summary>
        [XmlIgnore]
        public int HeaderPadRightInPixels
        {
            get
            {
                switch (this.DocumentUnit)
                {
                    case DOCUMENT_UNITS.CENTIMETERS:
                        return (int)Math.Round((this.HeaderPadRight * this.ResolutionInPerCm), PIXEL_DECIMALS);
                    case DOCUMENT_UNITS.INCHES:
                        return (int)Math.Round((this.HeaderPadRight * this.ResolutionInPerInch), PIXEL_DECIMALS);
                    default:
                        return (int)Math.Round((this.HeaderPadRight), PIXEL_DECIMALS);
                }
            }
        }
        #endregion

        #region Footer Information

        public string FooterText;
        public bool EnableFooter;

        /// <summary>
        /// Footer drawing objects are saved through the string properties below rather than
        /// directly.
        /// </summary>
        [XmlIgnore]
        public Font FooterFont;
        [XmlIgnore]
        public StringFormat FooterFormat;
        [XmlIgnore]
        public Color FooterColor;

        public float FooterPadTop;
        public float FooterPadBottom;
        public float FooterPadLeft;
        public float FooterPadRight;

        /// <summary>
        /// Footer font, format and color use the same translators as the caption and header.
        /// </summary>
        [XmlElement("FooterFont")]
        public string FooterFontString
        {
            get
            {
                // Convert the input Font object to a string format that we can store
                return FontTranslator.ToString(FooterFont);
            }
            set
            {
                this.FooterFont = FontTranslator.FromString(value);
            }
        }
        [XmlElement("FooterFormat")]
        public string FooterFormatString
        {
            get
            {
                return CaptionFormatTranslator.ToString(FooterFormat);
            }
            set
            {
                this.FooterFormat = CaptionFormatTranslator.FromString(value);
            }
        }
        [XmlElement("FooterColor")]
        public string FooterColorHtml
        {
            get
            {
                return ColorTranslator.ToHtml(FooterColor);
            }
            set
            {
                FooterColor = ColorTranslator.FromHtml(value);
            }
        }

        /// <summary>
        /// This converts FooterPadTop; in PIXELS units the value is only rounded, so 12.5 becomes
        /// 12 under half-to-even rounding.
        /// </summary>
        [XmlIgnore]
        public int FooterPadTopInPixels
        {
            get
            {
                switch (this.DocumentUnit)
                {
                    case DOCUMENT_UNITS.CENTIMETERS:
                        return (int)Math.Round((this.FooterPadTop * this.ResolutionInPerCm), PIXEL_DECIMALS);
                    case DOCUMENT_UNITS.INCHES:
                        return (int)Math.Round((this.FooterPadTop * this.ResolutionInPerInch), PIXEL_DECIMALS);
                    default:
                        return (int)Math.Round((this.FooterPadTop), PIXEL_DECIMALS);
                }
            }
        }
        /// <summary>
        /// Same conversion, applied to FooterPadBottom.
        /// </summary>
        [XmlIgnore]
        public int FooterPadBottomInPixels
        {
            get
            {
                switch (this.DocumentUnit)
                {
                    case DOCUMENT_UNITS.CENTIMETERS:
                        return (int)Math.Round((this.FooterPadBottom * this.ResolutionInPerCm), PIXEL_DECIMALS);
                    case DOCUMENT_UNITS.INCHES:
                        return (int)Math.Round((this.FooterPadBottom * this.ResolutionInPerInch), PIXEL_DECIMALS);
                    default:
                        return (int)Math.Round((this.FooterPadBottom), PIXEL_DECIMALS);
                }
            }
        }
        /// <summary>
        /// Same conversion, applied to FooterPadLeft.
        /// </summary>
        [XmlIgnore]
        public int FooterPadLeftInPixels
        {
            get
            {
                switch (this.DocumentUnit)
                {
                    case DOCUMENT_UNITS.CENTIMETERS:
                        return (int)Math.Round((this.FooterPadLeft * this.ResolutionInPerCm), PIXEL_DECIMALS);
                    case DOCUMENT_UNITS.INCHES:
                        return (int)Math.Round((this.FooterPadLeft * this.ResolutionInPerInch), PIXEL_DECIMALS);
                    default:
                        return (int)Math.Round((this.FooterPadLeft), PIXEL_DECIMALS);
                }
            }
        }
        /// <summary>
        /// Same conversion, applied to FooterPadRight.
        /// </summary>
        [XmlIgnore]
        public int FooterPadRightInPixels
        {
            get
            {
                switch (this.DocumentUnit)
                {
                    case DOCUMENT_UNITS.CENTIMETERS:
                        return (int)Math.Round((this.FooterPadRight * this.ResolutionInPerCm), PIXEL_DECIMALS);
                    case DOCUMENT_UNITS.INCHES:
                        return (int)Math.Round((this.FooterPadRight * this.ResolutionInPerInch), PIXEL_DECIMALS);
                    default:
                        return (int)Math.Round((this.FooterPadRight), PIXEL_DECIMALS);
                }
            }
        }
        #endregion

        /// <summary>
        /// The unit is saved by name through DocumentUnitXML; every InPixels property reads this
        /// field at call time.
        /// </summary>
        [XmlIgnore]
        public DOCUMENT_UNITS DocumentUnit;
        /// <summary>
        /// Page size is in DocumentUnit. The XML element names Width and Height differ from the
        /// field names.
        /// </summary>
        [XmlElement("Width")]
        public float DocumentWidth;
        [XmlElement("Height")]
        public float DocumentHeight;
        /// <summary>
        /// Resolution has no fixed unit of its own. ResolutionUnit is saved as a free string, and
        /// the resolution properties below check it against "pixels/inch".
        /// </summary>
        [XmlElement("Resolution")]
        public float Resolution;
        public string ResolutionUnit;
        [XmlElement("DocumentUnit")]
        public string DocumentUnitXML
        {
            get
            {
                // Enum.GetName returns null for a value that is not a named member, and the
                // serializer then writes no DocumentUnit element.
                return Enum.GetName(typeof(DOCUMENT_UNITS), this.DocumentUnit);
            }
            set
            {
                // Enum.Parse here is case-sensitive and throws on a name that is not a member, so
                // a file with an unknown unit fails during deserialization.
                this.DocumentUnit = (DOCUMENT_UNITS)Enum.Parse(typeof(DOCUMENT_UNITS), value);
            }
        }

        [XmlIgnore]
        public Color BackgroundColor;
        /// <summary>
        /// The background color is stored in the same HTML form as the text colors.
        /// </summary>
        [XmlElement("BackgroundColor")]
        public string BackgroundColorHTML
        {
            get
            {
                return ColorTranslator.ToHtml(BackgroundColor);
            }
            set
            {
                BackgroundColor = ColorTranslator.FromHtml(value);
            }
        }

        /// <summary>
        /// Unlike the padding properties, this tests PIXELS and INCHES explicitly and sends every
        /// other unit to the centimetre branch. At 300 pixels/inch, 21 cm gives 21 × 118.11 =
        /// 2480.31, which rounds to 2480.
        /// </summary>
        [XmlIgnore]
        public int DocumentWidthInPixels
        {
            get
            {
                if (this.DocumentUnit == DOCUMENT_UNITS.PIXELS)
                {
                    return (int)Math.Round(this.DocumentWidth, PIXEL_DECIMALS);
                }
                else if (this.DocumentUnit == DOCUMENT_UNITS.INCHES)
                {
                    return (int)Math.Round(this.DocumentWidth * this.ResolutionInPerInch, PIXEL_DECIMALS);
                }
                else
                {
                    return (int)(Math.Round(this.DocumentWidth * this.ResolutionInPerCm, PIXEL_DECIMALS));
                }
            }
        }

        /// <summary>
        /// Height uses the same three branches as width. At 300 pixels/inch, 29.7 cm gives 29.7 ×
        /// 118.11 = 3507.867, which rounds to 3508.
        /// </summary>
        [XmlIgnore]
        public int DocumentHeightInPixels
        {
            get
            {
                if (this.DocumentUnit == DOCUMENT_UNITS.PIXELS)
                {
                    return (int)Math.Round(this.DocumentHeight, PIXEL_DECIMALS);
                }
                else if (this.DocumentUnit == DOCUMENT_UNITS.INCHES)
                {
                    return (int)Math.Round(this.DocumentHeight * this.ResolutionInPerInch, PIXEL_DECIMALS);
                }
                else
                {
                    return (int)(Math.Round(this.DocumentHeight * this.ResolutionInPerCm, PIXEL_DECIMALS));
                }
            }
        }
        /// <summary>
        /// This is the resolution expressed per inch, whichever unit it was entered in. Only the
        /// exact string "pixels/inch" is taken as already per inch; any other ResolutionUnit,
        /// including null, is multiplied by 2.54. Example: 118.11 gives 300.
        /// </summary>
        [XmlIgnore]
        public float ResolutionInPerInch
        {
            get
            {
                // The == comparison is ordinal and case-sensitive, so "Pixels/Inch" takes the
                // multiply branch.
                if (this.ResolutionUnit == "pixels/inch")
                {
                    return this.Resolution;
                }
                else
                {
                    // The product is rounded to 2 decimals, so 100 per cm gives 254.
                    return (float)Math.Round((this.Resolution * 2.54f), 2);
                }
            }
        }
        /// <summary>
        /// This is the resolution expressed per centimetre. A "pixels/inch" value is divided by
        /// 2.54, so 300 gives 118.11. Any other unit string is used as is, rounded to 2 decimals.
        /// </summary>
        [XmlIgnore]
        public float ResolutionInPerCm
        {
            get
            {
                if (this.ResolutionUnit == "pixels/inch")
                {
                    // Every centimetre conversion in this class uses this rounded value. So 2.54
                    // cm at 300 pixels/inch gives round(2.54 × 118.11) = round(299.9994) = 300,
                    // matching the inch path.
                    return (float)Math.Round((this.Resolution / 2.54f), 2);
                }
                else
                {
                    return (float)Math.Round(this.Resolution, 2);
                }
            }
        }


        /// <summary>
        /// Margins are stored in DocumentUnit and converted by the properties below.
        /// </summary>
        public float MarginTop;
        public float MarginBottom;
        public float MarginLeft;
        public float MarginRight;

        /// <summary>
        /// This uses the same switch as the padding properties. At 96 pixels/inch,
        /// ResolutionInPerCm is round(37.795, 2) = 37.8, so a 1 cm margin gives 38 pixels.
        /// </summary>
        [XmlIgnore]
        public int MarginTopInPixels
        {
            get
            {
                switch (this.DocumentUnit)
                {
                    case DOCUMENT_UNITS.CENTIMETERS:
                        return (int)Math.Round((this.MarginTop * this.ResolutionInPerCm), PIXEL_DECIMALS);
                    case DOCUMENT_UNITS.INCHES:
                        return (int)Math.Round((this.MarginTop * this.ResolutionInPerInch), PIXEL_DECIMALS);
                    default:
                        return (int)Math.Round((this.MarginTop), PIXEL_DECIMALS);
                }
            }
        }
        /// <summary>
        /// Same conversion, applied to MarginBottom.
        /// </summary>
        [XmlIgnore]
        public int MarginBottomInPixels
        {
            get
            {
                switch (this.DocumentUnit)
                {
                    case DOCUMENT_UNITS.CENTIMETERS:
                        return (int)Math.Round((this.MarginBottom * this.ResolutionInPerCm), PIXEL_DECIMALS);
                    case DOCUMENT_UNITS.INCHES:
                        return (int)Math.Round((this.MarginBottom * this.ResolutionInPerInch), PIXEL_DECIMALS);
                    default:
                        return (int)Math.Round((this.MarginBottom), PIXEL_DECIMALS);
                }
            }
        }
        /// <summary>
        /// Same conversion, applied to MarginLeft.
        /// </summary>
        [XmlIgnore]
        public int MarginLeftInPixels
        {
            get
            {
                switch (this.DocumentUnit)
                {
                    case DOCUMENT_UNITS.CENTIMETERS:
                        return (int)Math.Round((this.MarginLeft * this.ResolutionInPerCm), PIXEL_DECIMALS);
                    case DOCUMENT_UNITS.INCHES:
                        return (int)Math.Round((this.MarginLeft * this.ResolutionInPerInch), PIXEL_DECIMALS);
                    default:
                        return (int)Math.Round((this.MarginLeft), PIXEL_DECIMALS);
                }
            }
        }
        /// <summary>
        /// Same conversion, applied to MarginRight.
        /// </summary>
        [XmlIgnore]
        public int MarginRightInPixels
        {
            get
            {
                switch (this.DocumentUnit)
                {
                    case DOCUMENT_UNITS.CENTIMETERS:
                        return (int)Math.Round((this.MarginRight * this.ResolutionInPerCm), PIXEL_DECIMALS);
                    case DOCUMENT_UNITS.INCHES:
                        return (int)Math.Round((this.MarginRight * this.ResolutionInPerInch), PIXEL_DECIMALS);
                    default:
                        return (int)Math.Round((this.MarginRight), PIXEL_DECIMALS);
                }
            }
        }

        /// <summary>
        /// The field name, spelling included, becomes the XML element name, so renaming
        /// VerticleSpacing changes the saved format and stops older files from filling it.
        /// </summary>
        public float VerticleSpacing;
        public float HorizontalSpacing;

        /// <summary>
        /// HorizontalSpacing is converted with the same centimetre, inch and default branches as
        /// the margins.
        /// </summary>
        [XmlIgnore]
        public int HorizontalSpacingInPixels
        {
            get
            {
                switch (this.DocumentUnit)
                {
                    case DOCUMENT_UNITS.CENTIMETERS:
                        return (int)Math.Round((this.HorizontalSpacing * this.ResolutionInPerCm), PIXEL_DECIMALS);
                    case DOCUMENT_UNITS.INCHES:
                        return (int)Math.Round((this.HorizontalSpacing * this.ResolutionInPerInch), PIXEL_DECIMALS);
                    default:
                        return (int)Math.Round((this.HorizontalSpacing), PIXEL_DECIMALS);
                }
            }
        }
        /// <summary>
        /// VerticleSpacing is converted the same way.
        /// </summary>
        [XmlIgnore]
        public int VerticleSpacingInPixels
        {
            get
            {
                switch (this.DocumentUnit)
                {
                    case DOCUMENT_UNITS.CENTIMETERS:
                        return (int)Math.Round((this.VerticleSpacing * this.ResolutionInPerCm), PIXEL_DECIMALS);
                    case DOCUMENT_UNITS.INCHES:
                        return (int)Math.Round((this.VerticleSpacing * this.ResolutionInPerInch), PIXEL_DECIMALS);
                    default:
                        return (int)Math.Round((this.VerticleSpacing), PIXEL_DECIMALS);
                }
            }
        }
        public int Rows;
        public int Columns;
        public bool BestFit;
        public bool AddBorder;
        public bool AddShadow;
        public bool RotateOutput90;
        /// <summary>
        /// Direction is saved as a string through DirectionTranslator under the element name
        /// Direction.
        /// </summary>
        [XmlIgnore]
        public DIRECTION Direction;
        [XmlElement("Direction")]
        public string XMLDirection
        {
            get
            {
                return DirectionTranslator.ToString(Direction);
            }
            set
            {
                Direction = DirectionTranslator.FromString(value);
            }
        }

        public bool FillAndTrim;

        /// <summary>
        /// The background image is kept as a string; its position enum is saved through
        /// BackgroundImagePositionTranslator.
        /// </summary>
        public string BackgroundImage;
        [XmlIgnore]
        public IMAGEPOSITION BackgroundImagePosition;
        [XmlElement("BackgroundImagePosition")]
        public string BackgroundImagePositionString
        {
            get
            {
                return BackgroundImagePositionTranslator.ToString(BackgroundImagePosition);
            }
            set
            {
                BackgroundImagePosition = BackgroundImagePositionTranslator.FromString(value);
            }
        }
    }
}
