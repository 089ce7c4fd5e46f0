/*
 * Checks how Display lays out a number over its nine Segment controls, and that lowering
 * my_numberofsegment removes controls. Setting my_snumber to "-12.5" puts the digits 1, 2 and 5 in
 * the last three segments.
 */
using Xunit;

namespace CountersControl.Tests
{
    public class DisplayTests
    {
        [Fact]
        public void DisplayShowsANumberRightAlignedWithItsPoint()
        {
            Display display = new Display();
            display.my_snumber = "-12.5";
            int[] digits = new int[9];
            bool[] points = new bool[9];
            for (int i = 0; i < 9; i++)
            {
                Segment s = (Segment)display.Controls[i];
                digits[i] = s.myDigit;
                points[i] = s.mydecimalpoint;
            }
            // The decimal point is flagged on the segment holding the 2, the digit just left of
            // the point, not on a segment of its own.
            Assert.Equal(new[] { -1, -1, -1, -1, -1, -2, 1, 2, 5 }, digits);
            Assert.Equal(new[] { false, false, false, false, false, false, false, true, false }, points);

            // Segments taken away leave the control with the rest (Display.cs:121).
            display.my_numberofsegment = 5;
            Assert.Equal(5, display.Controls.Count);
            display.my_numberofsegment = 0;
            Assert.Empty(display.Controls);
        }
    }
}
