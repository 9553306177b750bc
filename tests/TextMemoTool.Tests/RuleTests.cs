/*
 * Xunit tests pinning down how TextSplitter.Parse builds lines, words and sentence numbers, how
 * word and line sizes take in padding, and how Text.Compare sets Visible and ShowText. The Compare
 * test changes the static Config.Difficult, so it restores false in a finally block.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TextMemoTool.Tests
{
    /// <summary>
    /// The rules that laying out, hiding and checking rest on.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void SplitterNumbersSentencesAndKeepsTheLastLineOnlyWithWords()
        {
            // Both "\r\n" and "\n" end a line.
            Text text = TextSplitter.Parse("Hi. Yo! Ja? Nein\r\nDa.\nWo");
            Assert.Equal(new[] { 4, 1, 1 }, text.Lines.Select(line => line.Words.Count));
            Assert.Equal(new[] { "Hi.", "Yo!", "Ja?", "Nein", "Da.", "Wo" }, text.Lines.SelectMany(line => line.Words).Select(word => word.Text));
            // "Nein" and "Da." share sentence 3 because no sentence ending comes before the line
            // break.
            Assert.Equal(new[] { 0, 1, 2, 3, 3, 4 }, text.Lines.SelectMany(line => line.Words).Select(word => word.SentenceNumber));
            // The test name implies the final whitespace-only line is not counted, leaving "Eins"
            // and the empty line.
            Assert.Equal(2, TextSplitter.Parse("Eins\n\n  ").Lines.Count);
        }

        [Fact]
        public void SizesAddPaddingOnlyBetweenItemsAndLines()
        {
            WordOptions options = new WordOptions(new Padding(10));
            options.WordPadding = 3;
            options.LinePadding = 2;
            Text text = TextSplitter.Parse("a b c\nd", options);
            Assert.Equal(new SizeF(15, 16), text.Lines[1].Words[0].Size);
            Assert.Equal(15 * 3 + 3 * 2, text.Lines[0].Width);
            Assert.Equal(15 * 3 + 3 * 2, text.Width);
            // One LinePadding of 2 goes between the two 16-high lines, none above or below.
            Assert.Equal(16 + 2 + 16, text.Height);
            Assert.Equal(new SizeF(13, 3), new TextSpace("  ", new WordOptions(new Padding(5))).Size);
            // Two adjacent spaces become one space item between the two words.
            Assert.Equal(3, TextSplitter.Parse("a  b").Lines[0].Items.Count);
        }

        [Fact]
        public void CompareMatchesByLineAndWordIndexIgnoringCase()
        {
            Text text = TextSplitter.Parse("Eins zwei drei\nvier fünf\nsechs");
            Text recital = TextSplitter.Parse("EINS drei\nvier Fünf");
            try
            {
                Config.Difficult = true;
                text.Compare(recital);
                // Words match by line and word index, ignoring case, so "zwei" at index 1 fails
                // against "drei" and "Fünf" matches "fünf".
                Assert.Equal(new[] { true, false, false, true, true, false }, text.Lines.SelectMany(line => line.Words).Select(word => word.Visible));
                Config.Difficult = false;
                text.Compare(recital);
                // With Difficult off, every word stays visible and ShowText carries the match
                // result instead.
                Assert.All(text.Lines.SelectMany(line => line.Words), word => Assert.True(word.Visible));
                Assert.Equal(new[] { true, false, false, true, true, false }, text.Lines.SelectMany(line => line.Words).Select(word => word.ShowText));
            }
            finally
            {
                Config.Difficult = false;
            }
        }
    }
}
