/*
 * Builds a fixed two-entry list where code "0" labels new request and "1" update request.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXsip_re_subscribe
  {
    public object ItemSource { get; private set; }

    public ComboBOXsip_re_subscribe()
    {
      ItemSource = new[] {

        new{ WSilResubscribeCode = "0",  WSilResubscribeName = "新規リクエスト" },
        new{ WSilResubscribeCode = "1",  WSilResubscribeName = "更新リクエスト" },
      };
    }
  }
}
