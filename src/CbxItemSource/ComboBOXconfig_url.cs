/*
 * Builds a fixed two-entry list mapping codes "0" and "1" to pattern labels zero and one.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXconfig_url
  {
    public object ItemSource { get; private set; }

    public ComboBOXconfig_url()
    {
      ItemSource = new[] {

        new{ WConfigUrlCode = "0",  WConfigUrlName = "パターン０" },
        new{ WConfigUrlCode = "1",  WConfigUrlName = "パタ－ン１" },
      };
    }
  }
}
