/*
 * Builds a fixed two-entry list choosing whether a call continues or ends when the host
 * disconnects.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXthreetalk
  {
    public object ItemSource { get; private set; }

    public ComboBOXthreetalk()
    {
      ItemSource = new[] {

        new{ WThreetalkCode = "0",  WThreetalkName = "主催者切断通話継続" },
        new{ WThreetalkCode = "1",  WThreetalkName = "主催者切断終話" },
      };
    }
  }
}
