using System;
using DevExpress.LookAndFeel;
using System.Drawing;
using System.Windows.Media;

namespace quaviVia.Settings
{
    public class Colors
    {
        /// <summary>
        /// Reads the first six characters as three RRGGBB hex pairs and returns an opaque colour;
        /// characters after the sixth are ignored, and a string shorter than six throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static System.Drawing.Color GetHexaColor(string astrHexString)
        {
            string strHexaRouge = astrHexString.Substring(0, 2);
            string strHexVert = astrHexString.Substring(2, 2);
            string strHexaBleue = astrHexString.Substring(4, 2);

            string R0 = strHexaRouge.Substring(0, 1);
            string R1 = strHexaRouge.Substring(1, 1);
            string V0 = strHexVert.Substring(0, 1);
            string V1 = strHexVert.Substring(1, 1);
            string B0 = strHexaBleue.Substring(0, 1);
            string B1 = strHexaBleue.Substring(1, 1);

            int Red, Green, Blue;

            // Each digit is converted on its own, so a non-hex character anywhere in the six
            // throws from GetIntFromHex.
            int redHigh = GetIntFromHex(R0);

            int redLow = GetIntFromHex(R1);

            int greenHigh = GetIntFromHex(V0);

            int greenLow = GetIntFromHex(V1);

            int blueHigh = GetIntFromHex(B0);

            int blueLow = GetIntFromHex(B1);

            /* we need to convert hexa r0r1 to rgb values like in javascript
             rgbValue = 16 * GetIntFromHex  +  GetIntFromHex**/
            Red = 16 * redHigh + redLow;

            // Each pair is the high digit times 16 plus the low digit, e.g. "C8" gives 16*12+8 =
            // 200.
            Green = 16 * greenHigh + greenLow;

            Blue = 16 * blueHigh + blueLow;

            // Each component stays within 0..255, since "FF" gives 16*15+15 = 255, and the
            // three-argument FromArgb sets alpha to 255.
            return System.Drawing.Color.FromArgb(Red, Green, Blue);
        }

        /// <summary>
        /// Maps one hex digit to 0..15; ToUpperInvariant lets "a" and "A" both give 10.
        /// </summary>
        private static int GetIntFromHex(string strHex)
        {
            switch (strHex.ToUpperInvariant())
            {
                case "A": return 10;
                case "B": return 11;
                case "C": return 12;
                case "D": return 13;
                case "E": return 14;
                case "F": return 15;
                // Digits 0-9 fall through to int.Parse; any other character, such as "G", throws
                // FormatException.
                default: return int.Parse(strHex);
            }
        }
    }
}
