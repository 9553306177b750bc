/*
 * Holds the Graphics and Font used to measure words and spaces, the colors and brushes used to
 * paint them, and the margin and spacing values read by the splitter and the text items. Brushes
 * are created lazily from the current colors and cached. Setting a color disposes the cached
 * brush, so the next read rebuilds it. A null Graphics makes the measuring code fall back to fixed
 * or margin-based sizes.
 */
using System.Windows.Forms;
using System.Drawing;
using TextMemoTool.Properties;

namespace TextMemoTool {
  public class WordOptions {
    // measurement base
    private Graphics g;
    private Font font;

    // default colors
    // markier und ...
    private Color foreColor;
    private Color backColor;

    // rundherum markierter Text
    private Color boxBackColor;

    // gemalt zum markieren?
    private Brush foreBrush;
    private Brush backBrush;
    private Brush boxBrush;

    // Text-Rand? is die Box da drinnen
    private Padding margin;

    // Wortabstaende und Zeilenabstaende
    private int wordPadding;
    private int linePadding;


    ////// getter + setter

    public Graphics Graphics {
      get { return g; }
      set { g = value; }
    }

    public Font Font {
      get { return font; }
      set { font = value; }
    }

    public Color ForeColor {
      get { return foreColor; }
      set {
        // The cached brush is owned and disposed here, so callers must not hold a brush across a
        // color change.
        if(foreBrush != null) {
          foreBrush.Dispose();
          foreBrush = null;
        }
        foreColor = value;
      }
    }
    public Color BackColor {
      get { return backColor; }
      set {
        if(backBrush != null) {
          backBrush.Dispose();
          backBrush = null;
        }
        backColor = value;
      }
    }
    public Color BoxBackColor {
      get { return boxBackColor; }
      set {
        if(boxBrush != null) {
          boxBrush.Dispose();
          boxBrush = null;
        }
        boxBackColor = value;
      }
    }

    public Brush ForeBrush {
      get {
        // Created on first read from the current color and reused on later reads until ForeColor
        // is set again.
        if(foreBrush == null) {
          foreBrush = new SolidBrush(foreColor);
        }
        return foreBrush;
      }
    }
    public Brush BackBrush {
      get {
        if(backBrush == null) {
          backBrush = new SolidBrush(backColor);
        }
        return backBrush;
      }
    }
    public Brush BoxBackBrush {
      get {
        if(boxBrush == null) {
          boxBrush = new SolidBrush(boxBackColor);
        }
        return boxBrush;
      }
    }

    public Padding Margin {
      get { return margin; }
      set { margin = value; }
    }

    /// <summary>
    /// Defaults to 0 here, unlike the 1 that TextSplitter uses when it is given no options.
    /// </summary>
    public int WordPadding {
      get { return wordPadding; }
      set { wordPadding = value; }
    }
    public int LinePadding {
      get { return linePadding; }
      set { linePadding = value; }
    }

    ////// konstruktoren

    // default farben setzen
    private void DefaultColors() {
      // Both constructors call this, so every instance starts yellow on white, and all brushes
      // stay null until first read.
      foreColor = Color.Yellow;
      backColor = Color.White;

      // unveraenderte farben von normal gesetzt...
      boxBackColor = Settings.Default.BackColor;

      // boxBackColor ends up LightSteelBlue, since this assignment comes after the settings read.
      boxBackColor = Color.LightSteelBlue;
    }

    // konstruktoren
    public WordOptions(Graphics g = null, Font font = null) {
      this.g = g;
      this.font = font;
      // The margin is zero by default; the second constructor takes one instead.
      margin = new Padding(0, 0, 0, 0);
      DefaultColors();
    }
    public WordOptions(Padding margin, Graphics g = null, Font font = null) {
      this.g = g;
      this.font = font;
      this.margin = margin;
      DefaultColors();
    }
  }
}
