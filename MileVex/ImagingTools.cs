/*
 * Declares shared drawing option enums and a scaler that resizes a width and height against a
 * bounding size, keeping the aspect ratio, either to fit inside the bounds or to cover them.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Drawing.Printing;

namespace MileVex
{
    public enum FONTSIZES
    {
        SIX = 6,
        EIGHT = 8,
        NINE = 9,
        TEN = 10,
        ELEVEN = 11,
        TWELVE = 12,
        FOURTEEN = 14,
        SIXTEEN = 16,
        EIGHTEEN = 18,
        TWENTY = 20,
        TWENTYTWO = 22
    }
    public enum IMAGEPOSITION { Tile, Center, Stretch };
    public enum DOCUMENT_UNITS { INCHES, CENTIMETERS, PIXELS };
    public enum DIRECTION { Across, Down }
    public enum TEXTALIGNMENT { Left, Center, Right };

    public class ImagingTools
    {
        public enum IMAGE_SIZE_METHOD { BESTFIT, MAXFIT };
        public static System.Drawing.Size ImageSize(System.Drawing.Size Original_Size, System.Drawing.Size Maximum_Size, IMAGE_SIZE_METHOD Method)
        { 
            switch (Method)
            {
                case IMAGE_SIZE_METHOD.BESTFIT:
                    // Scaling by the inverse of the larger ratio fits both sides inside the
                    // maximum; 800x600 into 400x400 gives ratios 2 and 1.5, scale 0.5, result
                    // 400x300.
                    double largerRatio = Math.Max((double)Original_Size.Width / Maximum_Size.Width, (double)Original_Size.Height / Maximum_Size.Height);
                    float bestFitScale = 1F / (float)largerRatio;
                    return new System.Drawing.Size((int)Math.Round(Original_Size.Width * bestFitScale, 0), (int)Math.Round(Original_Size.Height * bestFitScale, 0));
                case IMAGE_SIZE_METHOD.MAXFIT:
                    // The smaller ratio makes one side match the maximum and the other meet or
                    // exceed it; the same input gives scale 1/1.5, result 533x400.
                    double smallerRatio = Math.Min((double)Original_Size.Width / Maximum_Size.Width, (double)Original_Size.Height / Maximum_Size.Height);
                    float maxFitScale = 1F / (float)smallerRatio;
                    return new System.Drawing.Size((int)Math.Round(Original_Size.Width * maxFitScale, 0), (int)Math.Round(Original_Size.Height * maxFitScale, 0));
                default:
                    // Reached only for values cast outside the two named methods, returning the
                    // size unchanged.
                    return Original_Size;
            }
        }
    }

}
