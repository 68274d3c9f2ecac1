/*
 * Static helpers for checking numeric text and for sizing list items by screen resolution.
 * GetCurrentScreenSize matches the primary screen's working area against a fixed set of
 * resolutions, and GetItemSize turns that match into a pixel size.
 */
using System.Windows.Forms;
using OpenNETCF;

namespace PocketDaysToBirthday
{
    public class Utilities
    {
        public static bool IsNumericDecimalAndHasData(string theValue)
        {
            if (string.IsNullOrEmpty(theValue))
            {
                return false;
            }
            return IsNumeric(theValue);
        }
        public static bool IsNumeric(string MayBeANum) //Method name is the inquiring question
        {
            try
            {
                if (string.IsNullOrEmpty(MayBeANum))
                    return false;
                // double.Parse uses the current culture, so a decimal comma or point is accepted
                // only when it matches the device's culture; surrounding spaces, exponents and
                // thousands separators also pass.
                double.Parse(MayBeANum);
                return true;
            }
            catch
            {
                //catches the unexpected
                return false;
            }
        }

        public static ScreenResolution GetCurrentScreenSize()
        {
            Screen s = Screen.PrimaryScreen;
            // Measures from the screen's top edge to the working area's bottom, so a working area
            // with Top 26 and Height 294 counts as 320.
            int height = s.WorkingArea.Height + s.WorkingArea.Top;
            int width = s.WorkingArea.Width;
            // Only exact width and height pairs match; a landscape 320x240, or 240 wide with any
            // height other than 240, 320 or 400, returns Unsupported.
            switch (width)
            {
                case 240: //QVGA
                    switch (height)
                    {
                        case 240:
                            return ScreenResolution.R240x240;
                        case 320:
                            return ScreenResolution.R240x320;
                        case 400:
                            return ScreenResolution.R240x400;
                    }
                    break;
                case 320: //1/2 VGA
                    switch (height)
                    {
                        case 320:
                            return ScreenResolution.R320x320;
                    }
                    break;
                case 480: //VGA
                    switch (height)
                    {
                        case 480:
                            return ScreenResolution.R480x480;
                        case 640:
                            return ScreenResolution.R480x640;
                        case 800:
                            return ScreenResolution.R480x800;
                    }
                    break;
            }
            return ScreenResolution.Unsupported;
        }
        internal static int GetItemSize()
        {
            // Gives 70 for the 240- and 320-wide layouts and 140 for 480-wide ones; Unsupported
            // also falls to the default and gets 140.
            switch (GetCurrentScreenSize())
            {
                case ScreenResolution.R240x240:
                    return 70;
                case ScreenResolution.R240x320:
                    return 70;
                case ScreenResolution.R240x400:
                    return 70;
                case ScreenResolution.R320x320:
                    return 70;
                case ScreenResolution.R480x640:
                    return 140;
                case ScreenResolution.R480x480:
                    return 140;
                case ScreenResolution.R480x800:
                default:
                    return 140;
            }
        }
    }
}
