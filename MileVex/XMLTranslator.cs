/*
 * Static converters that turn fonts, string formats and two enums into text and back, one class
 * per type, each pairing ToString with FromString. Enum values are written by name, so Enum.Parse
 * takes back exactly what ToString wrote. Combined flags come out comma-separated, a form
 * Enum.Parse also accepts.
 */
using System;
using System.Drawing;
using System.Globalization;
using MileVex;

namespace XMLTranslator
{
    /// <summary>
    /// Writes a Font as "Family;Size;Style" (size in points, invariant culture) and reads it back.
    /// </summary>
    public static class FontTranslator
    {
        public static string ToString(Font font)
        {
            // A 14.5 pt bold italic font becomes "Family;14.5;Bold, Italic"; the invariant culture
            // keeps '.' as the decimal mark whatever the user's locale.
            return font.FontFamily.Name + ";" + font.Size.ToString(CultureInfo.InvariantCulture) + ";" + font.Style;
        }

        public static Font FromString(string value)
        {
            // Expects the three fields ToString writes; a missing field throws
            // IndexOutOfRangeException, and a bad number or style name throws from Parse.
            string[] parts = value.Split(';');
            return new Font(parts[0], float.Parse(parts[1], CultureInfo.InvariantCulture), (FontStyle)Enum.Parse(typeof(FontStyle), parts[2]));
        }
    }

    /// <summary>
    /// Writes a StringFormat as "Alignment;LineAlignment;FormatFlags" and reads it back.
    /// </summary>
    public static class CaptionFormatTranslator
    {
        public static string ToString(StringFormat format)
        {
            return format.Alignment + ";" + format.LineAlignment + ";" + format.FormatFlags;
        }

        public static StringFormat FromString(string value)
        {
            string[] parts = value.Split(';');
            // The flags can only be passed to the constructor, so the two alignments are set
            // afterwards.
            StringFormat format = new StringFormat((StringFormatFlags)Enum.Parse(typeof(StringFormatFlags), parts[2]));
            format.Alignment = (StringAlignment)Enum.Parse(typeof(StringAlignment), parts[0]);
            format.LineAlignment = (StringAlignment)Enum.Parse(typeof(StringAlignment), parts[1]);
            return format;
        }
    }

    public static class DirectionTranslator
    {
        public static string ToString(DIRECTION direction)
        {
            return direction.ToString();
        }

        public static DIRECTION FromString(string value)
        {
            // Parsing is case-sensitive, and a name that is not a member throws ArgumentException.
            return (DIRECTION)Enum.Parse(typeof(DIRECTION), value);
        }
    }

    public static class BackgroundImagePositionTranslator
    {
        public static string ToString(IMAGEPOSITION position)
        {
            return position.ToString();
        }

        public static IMAGEPOSITION FromString(string value)
        {
            return (IMAGEPOSITION)Enum.Parse(typeof(IMAGEPOSITION), value);
        }
    }
}
