/*
 * Checks text lookup against the shipped language file for main function 2663. Known IDs give
 * their English text, and every ID from 4000 to 4040 has text. Within two groups of texts, no text
 * may contain another.
 */
using CS_MODULE;
using Xunit;

namespace SVI_01.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void GetStringAnswersTheTextOfTheKeyFromTheLanguageFile()
        {
            clsDdbAccess clsDdb = new clsDdbAccess();
            clsDdb.MakeLanguageTbl(2663u);

            Assert.Equal("Vehicle Software Update Check", clsDdb.getString(4001u));
            Assert.Equal("Next", clsDdb.getString(1002u));
            // A key without text, and an ID without key.
            Assert.Equal("", clsDdb.getString(1000u));
            Assert.Equal("", clsDdb.getString(2068u));
        }

        [Fact]
        public void TextsThatTheListComparesDoNotContainEachOther()
        {
            clsDdbAccess clsDdb = new clsDdbAccess();
            clsDdb.MakeLanguageTbl(2663u);
            for (uint unID = 4000u; unID <= 4040u; unID++)
            {
                Assert.NotEqual("", clsDdb.getString(unID));
            }
            foreach (uint[] unGroup in new[] { new uint[] { 4022u, 4023u, 4024u }, new uint[] { 4028u, 4029u, 4030u, 4031u, 4032u } })
            {
                foreach (uint unID in unGroup)
                {
                    foreach (uint unOtherID in unGroup)
                    {
                        // Each ordered pair, except an ID with itself, is checked in both
                        // directions. The failure message names which ID's text contains which.
                        Assert.True(unID == unOtherID || !clsDdb.getString(unID).Contains(clsDdb.getString(unOtherID)), unID + " contains " + unOtherID);
                    }
                }
            }
        }
    }
}
