/*
 * Represents a run of spaces and tabs between words as a text item that has a width and height but
 * is never drawn and never hit by a point. Its size is computed once in the constructor: from the
 * font when a Graphics is available, otherwise from the margins.
 */
using System;
using System.Drawing;

namespace TextMemoTool {
  public class TextSpace : TextItem {
    private string text;
    private WordOptions options;

    public string Text {
      get { return text; }
    }

    public TextSpace(string text, WordOptions someOptions = null) {
      var marginReduction = 7;

      this.text = text;
      this.options = someOptions;

      // fuer WordOptions(..) = default
      if(this.options == null) {
        this.options = new WordOptions(null, null);
      }

      if(this.options.Graphics != null) {
        // Each space is measured as one 'A' and each tab as four, so a tab followed by a space
        // measures like "AAAAA"; the width of one 'A' is then taken off.
        size = this.options.Graphics.MeasureString(text.Replace(' ', 'A').Replace("\t", "AAAA"), this.options.Font);
        var charSize = this.options.Graphics.MeasureString("A", this.options.Font);
        size.Width -= charSize.Width;
      } else {
        // Without a Graphics the size comes from the margins less 7: with 10 on every side this
        // gives 13 by 13, and adding the horizontal margins below makes the width 33.
        size = new SizeF(this.options.Margin.Left + this.options.Margin.Right - marginReduction, this.options.Margin.Top + this.options.Margin.Bottom - marginReduction);
      }
      size.Width += this.options.Margin.Left + this.options.Margin.Right;
    }

    public override bool Hit(PointF point) {
      return false;
    }

    public override void Draw(Graphics g, PointF point) {
      // nothing to draw
    }
  }
}
