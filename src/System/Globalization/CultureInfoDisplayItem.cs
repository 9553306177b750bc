/*
 * Pairs a CultureInfo with an editable display name; ToString returns that name, so a list control
 * shows it while the item carries the culture along.
 */
namespace System.Globalization
{
  public class CultureInfoDisplayItem
  {
    public string DisplayName;
    public readonly CultureInfo CultureInfo;

    public CultureInfoDisplayItem(string displayName, CultureInfo cultureInfo)
    {
      DisplayName = displayName;
      CultureInfo = cultureInfo;
    }
    public override string ToString()
    {
      return DisplayName;
    }
  }
}
