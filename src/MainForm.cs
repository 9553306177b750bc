using System;
using System.Drawing;
using System.Windows.Forms;

namespace TextMemoTool
{
    /// <summary>
    /// The window where a text is learnt by heart: it lays the text out as word boxes, hides and
    /// shows words by a click and checks a recital typed from memory.
    /// </summary>
    public partial class MainForm : Form
    {
        WordOptions options;
        // Empty until a text is taken over, so the view draws nothing and clicks hit nothing.
        internal Text text = new Text();

        public MainForm()
        {
            InitializeComponent();
            // Words are measured with the Graphics and Font of the view that draws them.
            options = new WordOptions(new Padding(4), view.CreateGraphics(), view.Font);
            options.WordPadding = 6;
            options.LinePadding = 6;
        }

        private void buttonTakeOver_Click(object sender, EventArgs e)
        {
            text = TextSplitter.Parse(textBoxText.Text, options);
            view.Size = new Size((int)Math.Ceiling(text.Width) + options.Margin.Horizontal, (int)Math.Ceiling(text.Height) + options.Margin.Vertical);
            view.Invalidate();
        }

        private void view_Paint(object sender, PaintEventArgs e)
        {
            float y = options.Margin.Top;
            foreach (TextLine line in text.Lines)
            {
                float x = options.Margin.Left;
                foreach (TextItem item in line.Items)
                {
                    item.Draw(e.Graphics, new PointF(x, y));
                    x += item.Size.Width + text.wordPadding;
                }
                y += line.Height + text.linePadding;
            }
        }

        private void view_MouseClick(object sender, MouseEventArgs e)
        {
            TextWord word = text.FindWord(e.Location);
            if (word == null)
            {
                return;
            }
            word.Visible = !word.Visible;
            if (Config.HideSentence)
            {
                foreach (TextWord other in text.FindWordsInSentence(word.SentenceNumber))
                {
                    other.Visible = word.Visible;
                }
            }
            if (Config.HideLine)
            {
                text.FindWordAndLine(e.Location).Item2.Visible = word.Visible;
            }
            view.Invalidate();
        }

        private void checkBoxOptions_CheckedChanged(object sender, EventArgs e)
        {
            Config.Difficult = checkBoxDifficult.Checked;
            Config.HideSentence = checkBoxHideSentence.Checked;
            Config.HideLine = checkBoxHideLine.Checked;
            Config.AllIn = checkBoxAllIn.Checked;
            view.Invalidate();
        }

        private void buttonHideAll_Click(object sender, EventArgs e)
        {
            text.Visible = false;
            view.Invalidate();
        }

        private void buttonShowAll_Click(object sender, EventArgs e)
        {
            text.Visible = true;
            // Also gives back the text of words that a check left blank.
            text.ShowText = true;
            view.Invalidate();
        }

        private void buttonCheck_Click(object sender, EventArgs e)
        {
            text.Compare(TextSplitter.Parse(textBoxRecital.Text, options));
            view.Invalidate();
        }
    }
}
