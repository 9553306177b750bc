/*
 * Stores one line's words together with the non-space items between them, and measures the line
 * from those items. Words holds only TextWord entries, while Items holds the words and the kept
 * spaces in the order they were added. Width and Height are recomputed from Items on every access.
 */
using System.Collections.Generic;
using System.Drawing;

namespace TextMemoTool
{
    public class TextLine
    {
        List<TextWord> words;
        List<TextItem> items;
        int wordPadding;
        float minHeight;

        public List<TextWord> Words
        {
            get { return words; }
        }

        public List<TextItem> Items
        {
            get { return items; }
        }

        /// <summary>
        /// Each word goes into both lists: Text searches and hit-tests through Words, while
        /// measuring uses Items.
        /// </summary>
        public void addWord(TextWord word)
        {
            words.Add(word);
            items.Add(word);
        }

        public void addSpace(TextSpace space)
        {
            // Any other space text is kept as an item and is counted in Width.
            if (space.Text == " ") return; // spaces are already handled by the word padding

            items.Add(space);
        }

        /// <summary>
        /// This property is write-only and has no getter.
        /// </summary>
        public bool Visible
        {
            set
            {
                foreach (TextWord word in words)
                {
                    word.Visible = value;
                }
            }
        }

        public TextLine(int wordPadding, float minHeight)
        {
            words = new List<TextWord>();
            items = new List<TextItem>();
            this.wordPadding = wordPadding;
            this.minHeight = minHeight;
        }

        /// <summary>
        /// Adds wordPadding between items. For example, items 10 and 20 wide with a padding of 1
        /// give 10 + 1 + 20 = 31. No padding is added while the running width is still 0, so
        /// zero-width leading items add none.
        /// </summary>
        public float Width
        {
            get
            {
                float width = 0;
                foreach (TextItem item in items)
                {
                    if (width != 0)
                    {
                        width += wordPadding;
                    }
                    width += item.Size.Width;
                }
                return width;
            }
        }

        /// <summary>
        /// Returns the tallest item's height, but never less than minHeight; an empty line reports
        /// minHeight.
        /// </summary>
        public float Height
        {
            get
            {
                float height = minHeight;
                foreach (TextItem item in items)
                {
                    if (item.Size.Height > height)
                    {
                        height = item.Size.Height;
                    }
                }
                return height;
            }
        }

    }
}
