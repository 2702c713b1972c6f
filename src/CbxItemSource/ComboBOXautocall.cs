/*
 * Builds a fixed two-entry list where code "0" labels no auto-answer and "1" auto-answer, set
 * once.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXautocall
  {
    public object ItemSource { get; private set; }

    public ComboBOXautocall()
    {
      ItemSource = new[] {

        new{ WKAutocallCode = "0",  WKAutocallName = "自動応答しない" },
        new{ WKAutocallCode = "1",  WKAutocallName = "自動応答する" },
      };
    }
  }
}
