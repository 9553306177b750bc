/*
 * Splits a string into lines of words and whitespace runs, measures each with the given options,
 * and returns a Text with an overall width and height. It walks the string once, collecting
 * characters into a pending word or a pending space. A change from one kind to the other flushes
 * the pending item onto the current TextLine, and '\n' flushes both and closes the line. Each word
 * carries a sentence number that grows after '.', '!' or '?'. The Text's width is its widest line,
 * and its height sums the line heights with line padding between them.
 */
using System.Windows.Forms;
using System.Drawing;

namespace TextMemoTool {
  public class TextSplitter {
    public static Text Parse(string str, WordOptions options = null) {
      Text text = new Text();
      // Without options, words and lines are spaced by 1 and lines are 10 high; with options their
      // padding values are used, and those default to 0.
      int wordPadding = 1;
      int linePadding = 1;
      if(options != null) {
        text.wordPadding = options.WordPadding;
        text.linePadding = options.LinePadding;
        wordPadding = options.WordPadding;
        linePadding = options.LinePadding;
      }
      float y = 10;
      if (options != null && options.Graphics != null) {
        // Measuring "Pq" covers both a capital and a descender, giving one line height that every
        // line uses.
        y = new TextWord("Pq", 0, options).Size.Height; // hoehe vom Zeilenabstand
      }
      TextLine line = new TextLine(wordPadding, y);
      string word = "";
      string space = "";
      text.Width = 0;
      text.Height = 0;
      float lineWidth = 0f;
      int sentenceCounter = 0;
      for(int i = 0; i < str.Length; i++) {
        char c = str[i];
        switch(c) { // lineendings
          // Dropping '\r' means "\r\n" and "\n" each end exactly one line.
          case '\r':
            continue;
          case '\n':
            if(space != "") {
              line.addSpace(new TextSpace(space, options));
              space = "";
            }
            if(word != "") {
              line.addWord(new TextWord(word, sentenceCounter, options));
              word = "";
            }
            // A line ending right after '.', '!' or '?' starts a new sentence for the next line; a
            // '\r' before the '\n' is stepped over first.
            if(i > 0) {
              var readCounter = i - 1;
              if(str[readCounter] == '\r')
                readCounter--;
              if(readCounter > 0) {
                if(str[readCounter] == '.' || str[readCounter] == '!' || str[readCounter] == '?')
                  sentenceCounter++;
              }
            }
            // Lines closed by '\n' are added even when empty, so each '\n' yields one line.
            text.Lines.Add(line);
            lineWidth = line.Width;
            if(lineWidth > text.Width) {
              text.Width = lineWidth;
            }
            if(text.Lines.Count > 1) {
              text.Height += linePadding;
            }
            text.Height += line.Height;
            line = new TextLine(wordPadding, y);
            // continue skips the sentence check at the bottom of the loop for this character.
            continue;
          case '.':
          case '!':
          case '?':
          case '\t':
          case ' ':
            // '.', '!' and '?' stay on the word they end, stacked ones ("...", "?!") too; the last
            // of them and all other chars here also go into the pending space.
            if(word != "") {
              if(str[i] == '.' || str[i] == '!' || str[i] == '?') {
                word += str[i];
                while(i + 1 < str.Length && (str[i + 1] == '.' || str[i + 1] == '!' || str[i + 1] == '?'))
                  word += str[++i];
              }
              line.addWord(new TextWord(word, sentenceCounter, options));
              word = "";
            }
            space += str[i];
            break;
          default:
            if(space != "") {
              line.addSpace(new TextSpace(space, options));
              space = "";
            }
            word += str[i];
            break;
        }
        // After each character, a '.', '!' or '?' just before it raises the counter. In "Hi. Yo",
        // "Hi." is added with sentence 0, the counter rises while the space is read, and "Yo" gets
        // sentence 1.
        if(i > 0) {
          int readCounter = i - 1;
          if(str[i] == '\r')   // readCounter is before this char
            readCounter--;
          if(str[readCounter] == '.' || str[readCounter] == '!' || str[readCounter] == '?')
            sentenceCounter++;
        }
      }
      if(word != "") {
        line.addWord(new TextWord(word, sentenceCounter, options));
        word = "";
      }
      if(space != "") {
        line.addSpace(new TextSpace(space, options));
        space = "";
      }
      // Unlike lines closed by '\n', the final line is added only when its Words list is
      // non-empty.
      if(line.Words.Count > 0) {
        text.Lines.Add(line);
        lineWidth = line.Width;
        if(lineWidth > text.Width) {
          text.Width = lineWidth;
        }
        if(text.Lines.Count > 1) {
          text.Height += linePadding;
        }
        text.Height += line.Height;
      }
      return text;
    }
  }
}
