/*
 * Builds three code/label pairs for the DTMF sending type: "0" tone, "1" RFC 2833, "2" tone plus
 * INFO; contents match the 729 list.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXdtmf_sending_set711
  {
    public object ItemSource { get; private set; }

    public ComboBOXdtmf_sending_set711()
    {
      ItemSource = new[] {

        new{ WDtmfSendingSetTypCode = "0",  WDtmfSendingSetTypName = "トーン" },
        new{ WDtmfSendingSetTypCode = "1",  WDtmfSendingSetTypName = "ＲＦＣ２８３３" },
        new{ WDtmfSendingSetTypCode = "2",  WDtmfSendingSetTypName = "トーン＋ＩＮＦＯ" },
      };
    }
  }
}
