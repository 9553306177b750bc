/*
 * A single word that measures itself once when constructed. On each paint it draws an optional
 * background box and optional text, and it remembers the drawn rectangle for hit testing.
 * Config.Difficult and Config.AllIn override the word's own flags.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace TextMemoTool
{
    /// <summary>
    /// TextItem which represents a single word
    /// </summary>
    public class TextWord : TextItem
    {
        public int SentenceNumber
        {
            get { return sentenceNumber; }
            set { sentenceNumber = value; }
        }

        public string Text { get { return text; } }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        /// <summary>
        /// Reads and writes ShowText rather than the view field.
        /// </summary>
        public bool View
        {
            get { return ShowText; }
            set { ShowText = value; }
        }
        
        public WordOptions Options { get { return options; } }

        string text;
        RectangleF screenRect;
        int sentenceNumber;
        WordOptions options;

        private bool visible = true;
        public bool view = true;
        public bool ShowText = true;
        public bool ShowBox = true;
        

        public TextWord(string text, int sentence, WordOptions someOptions = null)
        {
            this.text = text;
            this.SentenceNumber = sentence;
            options = someOptions;

            if (options == null)
                options = new WordOptions(null, null);

            // Without a Graphics, the size comes from the margins. For example, Left=Right=5 and
            // Top=Bottom=4 give a size of 5 by 4.
            if(options.Graphics != null)
                size = options.Graphics.MeasureString(text, options.Font);
            else
                size = new SizeF(options.Margin.Left + options.Margin.Right - 5, options.Margin.Top + options.Margin.Bottom - 4);
        }

        /// <summary>
        /// screenRect comes from the last Draw. Before the first Draw it is empty, and every point
        /// misses.
        /// </summary>
        public override bool Hit(PointF point)
        {
            return screenRect.Contains(point);
        }

        public override void Draw(Graphics g, PointF point)
        {
            int drawOffset = 4;

            // The box is shifted 4 up and left and made 4 narrower. Point (100,50) with size 60x20
            // gives the rectangle (96,46,56,20).
            screenRect = new RectangleF(point.X - drawOffset, point.Y - drawOffset, size.Width - drawOffset, size.Height);
            if (this.ShowBox && !Config.Difficult)
            {
                g.FillRectangle(options.BoxBackBrush, screenRect);
            }
            if (this.ShowText)
            {
                // The text is shown if AllIn is set or the word is visible, but only when ShowText
                // is true.
                if (Config.AllIn || Visible)
                {
                    g.DrawString(text, options.Font, options.ForeBrush, new PointF(point.X - drawOffset, point.Y - drawOffset));
                }
            }
            
        }

    }
}
