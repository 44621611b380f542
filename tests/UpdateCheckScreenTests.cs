/*
 * Drives the screen flow that starts at screen 012 with scripted clicks and checks the exact order
 * of screens shown, for each answer on 012 and under functions 2663 and 2711. Run starts the test
 * host, queues the steps and returns the screens the driver saw. Each step names a screen and the
 * button or answer given there. Comparing whole sequences means a screen shown one time too many
 * or too few fails the test.
 */
using CS_MODULE;
using Xunit;

namespace SVI_01.Tests
{
    public class UpdateCheckScreenTests
    {
        /// <summary>Runs the flow under the function, clicking the steps; answers the screens seen.</summary>
        private static string[] Run(uint unFunction, params string[] strSteps)
        {
            // Start runs first in every call, so two Run calls within one test each begin with
            // their own Start.
            TestHost.Start(unFunction, 1014u);
            using (ScreenDriver clsDriver = new ScreenDriver(strSteps))
            {
                SVI_01_CommonProcess.m_SVI_01_CP.Set009WhiteAreaText("White area");
                // The check passes for any form other than SVI_01_009; a 009 form must show text
                // ending with the white-area text set just above, so that text must be set before
                // the flow starts.
                clsDriver.Inspect = clsForm => Assert.True(!(clsForm is SVI_01_009) || ScreenDriver.TextOf(clsForm).EndsWith("White area"));
                SVI_01_CommonProcess.m_SVI_01_CP.SVI_01_012Process();
                return clsDriver.Seen.ToArray();
            }
        }

        [Theory]
        [InlineData("1001", "006")]
        [InlineData("1002", "007")]
        [InlineData("1003", "009")]
        public void NextEndsWith008AndBackShows012Again(string strAnswer, string strScreen)
        {
            // Traced for 1003: 012, then 009, whose Next ends at 008; Back instead returns to 012,
            // where 1007 leads to 023 and the end.
            Assert.Equal(new[] { "012", strScreen, "008" }, Run(2663u, "012:" + strAnswer, strScreen + ":Next", "008:OK"));
            Assert.Equal(new[] { "012", strScreen, "012", "023" }, Run(2663u, "012:" + strAnswer, strScreen + ":Back", "012:1007", "023:OK"));
        }

        [Fact]
        public void Answer1005Shows013WhoseNextEndsAndBackShows012Again()
        {
            // Unlike 006, 007 and 009, Next on 013 ends the flow with no 008 screen.
            Assert.Equal(new[] { "012", "013" }, Run(2663u, "012:1005", "013:Next"));
            Assert.Equal(new[] { "012", "013", "012", "023" }, Run(2663u, "012:1005", "013:Back", "012:1007", "023:OK"));
        }

        [Fact]
        public void Answer1007Shows023AndEnds()
        {
            Assert.Equal(new[] { "012", "023" }, Run(2663u, "012:1007", "023:OK"));
        }

        [Fact]
        public void Answer1006Shows020Then021WhoseBackShows022AndEnds()
        {
            Assert.Equal(new[] { "012", "020", "012", "023" }, Run(2663u, "012:1006", "020:Back", "012:1007", "023:OK"));
            // Back on 020 returns to 012, while Next on 020 goes to 021, whose Back shows 022
            // before the end.
            Assert.Equal(new[] { "012", "020", "021", "022" }, Run(2663u, "012:1006", "020:Next", "021:Back", "022:OK"));
        }

        [Fact]
        public void Under2711The012AnswerOf021Reopens020()
        {
            // Under 2711, 012 is shown again after Next on 021 and answer 1006 there reopens 020;
            // the second assert shows that answer 1001 at that point ends the flow at once.
            Assert.Equal(new[] { "012", "020", "021", "012", "020", "012", "023" },
                Run(2711u, "012:1006", "020:Next", "021:Next", "012:1006", "020:Back", "012:1007", "023:OK"));
            Assert.Equal(new[] { "012", "020", "021", "012" }, Run(2711u, "012:1006", "020:Next", "021:Next", "012:1001"));
        }

        [Fact]
        public void Under2663The012AnswerOf021IsTheNextPassAnswer()
        {
            // Under 2663, the same 012 after 021 takes 1001 as a new pass, so 006 and then 008
            // follow.
            Assert.Equal(new[] { "012", "020", "021", "012", "006", "008" },
                Run(2663u, "012:1006", "020:Next", "021:Next", "012:1001", "006:Next", "008:OK"));
        }

        [Fact]
        public void Answer1000EndsTheFlowOutside2663()
        {
            Assert.Equal(new[] { "012" }, Run(2711u, "012:1000"));
        }
    }
}
