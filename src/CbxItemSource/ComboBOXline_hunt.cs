/*
 * Builds a fixed two-entry list where code "0" labels no outgoing seizure and "1" seizure, set
 * once.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXline_hunt
  {
    public object ItemSource { get; private set; }

    public ComboBOXline_hunt()
    {
      ItemSource = new[] {

        new{ WLineHuntCode = "0",  WLineHuntName = "発信捕捉しない" },
        new{ WLineHuntCode = "1",  WLineHuntName = "発信捕捉する" },
      };
    }
  }
}
