/*
 * A designer-hidden Component holding one localizable Text string, which ToString returns, so
 * resources can set it per culture.
 */
using System.ComponentModel;

namespace TextMemoTool {
  [DesignTimeVisible(false)]
  public class LocalizableString : Component {
    private string text;

    [Localizable(true)]
    public string Text {
      get { return text; }
      set { text = value; }
    }
    public override string ToString() {
      return text;
    }
  }
}
