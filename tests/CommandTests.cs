/*
 * Uses xUnit to check that a Command returns what its constructor was given, that it reads the
 * caller's arrays, not copies of them, and that indexes past those arrays throw.
 */
using System;
using Xunit;

namespace GELightsCompiler
{
    public class CommandTests
    {
        [Fact]
        public void TableEntryGivesBackItsLimits()
        {
            Command fade = new Command("FADE", 7, 2, new int[] { 1, 0 }, new int[] { 512, 255 }, new bool[] { false, true }, "FADE ch,lvl");
            // The expected Number is boxed as a short because a boxed int 7 would not equal it.
            Assert.Equal(new object[] { (short)7, 2, "FADE ch,lvl", 1, 512, false, 0, 255, true }, new object[] { fade.Number, fade.Parameters, fade.Prototype, fade.Min(0), fade.Max(0), fade.VarsAllowed(0), fade.Min(1), fade.Max(1), fade.VarsAllowed(1) });
        }

        [Fact]
        public void ArraysAreHeldAsGivenAndIndexBeyondThemThrows()
        {
            int[] mins = { 0 };
            int[] maxs = { 10 };
            bool[] vars = { false };
            Command wait = new Command("WAIT", 3, 1, mins, maxs, vars, "WAIT t");
            // These writes come after construction, so the command reports 5, 50 and true only
            // because it keeps the caller's arrays.
            mins[0] = 5;
            maxs[0] = 50;
            vars[0] = true;
            Assert.Equal(new object[] { 5, 50, true }, new object[] { wait.Min(0), wait.Max(0), wait.VarsAllowed(0) });
            // The arrays hold one element, so index 1 fails.
            Assert.Throws<IndexOutOfRangeException>(() => wait.Min(1));
            Assert.Throws<IndexOutOfRangeException>(() => wait.Max(1));
            Assert.Throws<IndexOutOfRangeException>(() => wait.VarsAllowed(1));
        }
    }
}
