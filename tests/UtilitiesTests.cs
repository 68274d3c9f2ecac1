/*
 * Checks the number test on null, empty, decimal and text input, and checks that the screen and
 * item sizes match the display the tests run on.
 */
using PocketDaysToBirthday;
using Xunit;

public class UtilitiesTests
{
    [Fact]
    public void NumberCheckRefusesEmptyAndText()
    {
        Assert.False(Utilities.IsNumericDecimalAndHasData(null));
        Assert.False(Utilities.IsNumericDecimalAndHasData(""));
        Assert.True(Utilities.IsNumericDecimalAndHasData("250.5"));
        Assert.True(Utilities.IsNumeric("42"));
        Assert.False(Utilities.IsNumeric("abc"));
    }

    [Fact]
    public void ScreenSizeOfTheTestScreen()
    {
        // The test command runs on a 240x320 Xvfb screen.
        Assert.Equal(ScreenResolution.R240x320, Utilities.GetCurrentScreenSize());
        // 70 is the item size expected for a 240x320 screen.
        Assert.Equal(70, Utilities.GetItemSize());
    }
}
