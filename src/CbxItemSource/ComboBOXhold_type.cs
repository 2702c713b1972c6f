/*
 * Builds five hold-method pairs: "0" park hold, "1" RTP hold, "2" and "3" two SDP hold variants,
 * "4" transfer.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXhold_type
  {
    public object ItemSource { get; private set; }

    public ComboBOXhold_type()
    {
      ItemSource = new[] {

        new{ WHoldTypeCode = "0",  WHoldTypeName = "パーク保留" },
        new{ WHoldTypeCode = "1",  WHoldTypeName = "ＲＴＰ保留" },
        new{ WHoldTypeCode = "2",  WHoldTypeName = "ＳＤＰ保留１" },
        new{ WHoldTypeCode = "3",  WHoldTypeName = "ＳＤＰ保留２" },
        new{ WHoldTypeCode = "4",  WHoldTypeName = "転送" },
      };
    }
  }
}
