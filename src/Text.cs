/*
 * Holds a text as lines of words, and lets callers search it, hit-test a point against word
 * positions, and switch visibility and text display on every word at once. Compare checks each
 * word against the word at the same line and word index in another Text. Matching words stay
 * visible with their text shown. Mismatched words, and words with no counterpart, are hidden; when
 * Config.Difficult is false they are instead left visible with their text hidden. Searching and
 * hit-testing walk the lines in order and the words within each line in order, so the earliest
 * word wins.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace TextMemoTool
{
    public class Text
    {
        /// <summary>
        /// Lines returns this same list rather than a copy, so changes made through either one are
        /// shared.
        /// </summary>
        public List<TextLine> lines;
        public float Width;
        public float Height;

        public int wordPadding = 1;
        public int linePadding = 1;

        bool visible = true;
        bool showText = true;

        public Text()
        {
            lines = new List<TextLine>();
        }

        public List<TextLine> Lines
        {
            get { return lines; }
        }

        /// <summary>
        /// The setter pushes the value down to every word of every line present at the time of the
        /// set.
        /// </summary>
        public bool Visible
        {
            get
            {
                return visible;
            }
            set
            {
                visible = value;
                foreach (TextLine line in lines)
                {
                    foreach (TextWord word in line.Words)
                    {
                        word.Visible = visible;
                    }
                }
            }
        }

        /// <summary>
        /// Like Visible, this only changes the words that are in the lines when it is set.
        /// </summary>
        public bool ShowText
        {
            get
            {
                return showText;
            }
            set
            {
                showText = value;
                foreach (TextLine line in lines)
                {
                    foreach (TextWord word in line.Words)
                    {
                        word.ShowText = showText;
                    }
                }
            }
        }

        /// <summary>
        /// The match is exact and case-sensitive, unlike Compare, which lowers both sides; the
        /// result is an empty list, not null, when nothing matches.
        /// </summary>
        public List<TextWord> FindWords(string wordText)
        {
            List<TextWord> foundWords = new List<TextWord>();
            foreach (TextLine line in lines)
            {
                foreach (TextWord word in line.Words)
                {
                    if (word.Text.Equals(wordText))
                    {
                        foundWords.Add(word);
                    }
                }
            }
            return foundWords;
        }

        /// <summary>
        /// Collects words by their SentenceNumber across all lines in reading order; the result is
        /// an empty list when no word carries that number.
        /// </summary>
        public List<TextWord> FindWordsInSentence(int sentenceNumber)
        {
            List<TextWord> foundWords = new List<TextWord>();
            foreach (TextLine line in lines)
            {
                foreach (TextWord word in line.Words)
                {
                    if (word.SentenceNumber == sentenceNumber)
                    {
                        foundWords.Add(word);
                    }
                }
            }
            return foundWords;
        }

        /// <summary>
        /// Converts the integer point to PointF for word.Hit and returns the first word hit in
        /// line-then-word order, or null when nothing is hit.
        /// </summary>
        public TextWord FindWord(Point p)
        {
            PointF point = new PointF(p.X, p.Y);
            foreach (TextLine line in lines)
            {
                foreach (TextWord word in line.Words)
                {
                    if (word.Hit(point))
                    {
                        return word;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Uses the same scan as FindWord but also returns the line holding the hit word; a miss
        /// returns null rather than a tuple of nulls.
        /// </summary>
        public Tuple<TextWord, TextLine> FindWordAndLine(Point p)
        {
            PointF point = new PointF(p.X, p.Y);
            foreach (TextLine line in lines)
            {
                foreach (TextWord word in line.Words)
                {
                    if (word.Hit(point))
                    {
                        return new Tuple<TextWord, TextLine>(word, line);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// The comparison is positional, so one inserted word pushes every later word on that line
        /// out of step. For example, "the Cat sat" against "The dog sat" matches "the" and "sat"
        /// case-insensitively and hides "Cat".
        /// </summary>
        public void Compare(Text otherText)
        {
            // set all visible
            Visible = true;

            int lineIndex = 0;
            foreach (TextLine line in lines)
            {
                int wordIndex = 0;
                foreach (TextWord word in line.Words)
                {
                    word.Visible = true;
                    // Hides the whole line. Each later word in it first sets itself visible and
                    // then reaches this branch again, so every word of the line ends up hidden.
                    if (lineIndex >= otherText.Lines.Count)
                    {
                        // other text has fewer lines
                        line.Visible = false;
                    }
                    else if(wordIndex >= otherText.Lines[lineIndex].Words.Count)
                    {
                        // other line has fewer words
                        word.Visible = false;
                    }
                    else if (word.Text.ToLower() == otherText.Lines[lineIndex].Words[wordIndex].Text.ToLower())
                    {
                        // both words are equal
                        word.Visible = true;
                        // Turns the text back on for matches that an earlier Compare may have set
                        // to ShowText false.
                        word.ShowText = true;
                    }
                    else
                    {
                        // different words should be hidden
                        word.Visible = false;
                    }
                    wordIndex++;
                }
                lineIndex++;
            }
            // In easy mode, mismatched or missing words are made visible again with ShowText
            // false, rather than being hidden.
            if (!Config.Difficult)
            {
                // make sure all words are visible
                foreach (TextLine line in lines)
                {
                    foreach (TextWord word in line.Words)
                    {
                        if (!word.Visible)
                        {
                            word.Visible = true;
                            word.ShowText = false;
                        }
                    }
                }
            }
        }
    }
}
