/*
 * Manages a list of DevReqManager instances and fans each operation out to all of them. Event
 * subscriptions, receive start and stop calls, and the MFPLogInfo setting are forwarded to every
 * manager in list order. The collection keeps the last MFPLogInfo it was given and assigns it to
 * each manager passed to Add or Insert. Event handlers are forwarded only at the moment of
 * subscription, so managers should be added before handlers are attached.
 */
using System.Collections;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.RptNotifyJobLogStatusNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;


namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary
{
  class DevReqManagerCollection : CollectionBase
  {
    /// <summary>
    /// Last log object given to the MFPLogInfo setter; it is null until the setter runs, so
    /// managers added before then receive null.
    /// </summary>
    private MFPLogInfo m_MFPLogInfo;

    /// <summary>
    /// ジョブ完了通知イベントルーチン
    /// </summary>
    public event NotifyJobLogStatusEventHandler EventNotifyJobLogStatus
    {
      // Forwards the handler to the managers in the list at this moment only. A manager added
      // afterwards does not receive it, so subscribe after the collection is filled.
      add
      {
        foreach (DevReqManager item in base.List)
        {
          item.EventNotifyJobLogStatus += value;
        }
      }
      remove
      {
        // Removal also reaches only the current members, so a manager removed from the list keeps
        // any handler attached earlier.
        foreach (DevReqManager item in base.List)
        {
          item.EventNotifyJobLogStatus -= value;
        }
      }
    }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public DevReqManagerCollection()
    {
      this.m_MFPLogInfo = null;
    }

    public void StartReceiveEventControl(bool isCreateCache)
    {
      // Every manager receives the same cache flag, one after another in list order.
      foreach (DevReqManager item in base.List)
      {
        item.StartReceiveEventControl(isCreateCache);
      }
    }

    public void StopReceiveEventControl()
    {
      foreach (DevReqManager item in base.List)
      {
        item.StopReceiveEventControl();
      }
    }

    /// <summary>
    /// インスタンスを追加します
    /// </summary>
    /// <param name="value">追加インスタンス</param>
    /// <returns>結果</returns>
    public int Add(DevReqManager value)
    {
      if (value != null)
      {
        // The new manager inherits the collection's current log object, so it logs the same way as
        // its siblings.
        value.MFPLogInfo = this.m_MFPLogInfo;
      }

      return base.List.Add(value);
    }

    public int IndexOf(DevReqManager value)
    {
      return base.List.IndexOf(value);
    }

    /// <summary>
    /// インスタンスを挿入します
    /// </summary>
    /// <param name="index">インデックス</param>
    /// <param name="value">挿入インスタンス</param>
    public void Insert(int index, DevReqManager value)
    {
      if (value != null)
      {
        // Same log inheritance as Add, so an inserted manager matches the managers already in the
        // list.
        value.MFPLogInfo = this.m_MFPLogInfo;
      }

      base.List.Insert(index, value);
    }

    public void Remove(DevReqManager value)
    {
      base.List.Remove(value);
    }

    public bool Contains(DevReqManager value)
    {
      return base.List.Contains(value);
    }

    /// <summary>
    /// ログ出力クラスを取得、または設定します
    /// </summary>
    public MFPLogInfo MFPLogInfo
    {
      set
      {
        // Stored before the loop so that managers added later get the same value through Add or
        // Insert.
        this.m_MFPLogInfo = value;
        foreach (DevReqManager item in base.List)
        {
          item.MFPLogInfo = value;
        }
      }
    }
  }
}
