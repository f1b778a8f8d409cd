/*
 * Holds the Screen and Source parts of an event record. Clone copies each non-null part through
 * its own Clone. Equals requires both parts to have the same null state and then to match by their
 * own Equals, checking Screen before Source.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevRptExtNotifyCloseScreenNS
{
    /// <summary>
    /// 一部画面の表示要求情報
    /// </summary>
    public class EventInfo
    {
    
        #region private field
        /// <summary>
        /// 一部画面種別情報
        /// </summary>
        private Screen m_Screen;
        
        /// <summary>
        /// 表示要求内包情報
        /// </summary>
        private Source m_Source;

        #endregion
        #region property
        /// <summary>
        /// 一部画面種別情報
        /// </summary>
        public Screen Screen
        {
            get
            {
                return m_Screen;
            }
            set
            {
                m_Screen = value;
            }
        }
        /// <summary>
        /// 表示要求内包情報
        /// </summary>
        public Source Source
        {
            get
            {
                return m_Source;
            }
            set
            {
                m_Source = value;
            }
        }

        #endregion
    
        #region constructor
        /// <summary>
        /// EventInfoクラスのデフォルトコンストラクタです．
        /// </summary>
        public EventInfo()
        {
            // Screen
            m_Screen = null;
            // Source
            m_Source = null;
        }
    
        #endregion
        #region method
        /// <summary>
        /// EventInfoのコピーです
        /// </summary>
        /// <returns>コピーしたEventInfo</returns>
        public EventInfo Clone()
        {
            // Both parts start null in the new object, so any part that is null here stays null in
            // the copy.
            EventInfo tmpEventInfo = new EventInfo();
            // Screen
            if(m_Screen != null)
            {
                // Screen and Source are each copied by their own Clone, so the copy does not share
                // these objects' references with this instance.
                tmpEventInfo.Screen = m_Screen.Clone();
            }
            // Source
            if(m_Source != null)
            {
                tmpEventInfo.Source = m_Source.Clone();
            }
            return tmpEventInfo;
        }
        /// <summary>
        /// インスタンスの内容比較
        /// </summary>
        /// <param name="obj">比較対象EventInfoクラスインスタンス</param>
        /// <returns>比較結果</returns>
        public bool Equals(EventInfo obj)
        {
            // A null argument yields false before any part is read.
            if(obj == null)
            {
                return false;
            }
            if(obj != null)
            {
                // Screen is checked first, and a mismatch there returns false without looking at
                // Source.
                if (m_Screen != null && obj.Screen == null ||
                    m_Screen == null && obj.Screen != null)
                {
                    return false;
                }
                else if (m_Screen != null && obj.Screen != null)
                {
                    // Screen equality is decided by the argument's Screen.Equals.
                    if (!obj.Screen.Equals(m_Screen))
                    {
                        return false;
                    }
                }
                // Source follows the same rule: both null passes, exactly one null fails.
                if (m_Source != null && obj.Source == null ||
                    m_Source == null && obj.Source != null)
                {
                    return false;
                }
                else if (m_Source != null && obj.Source != null)
                {
                    // Source equality is decided by the argument's Source.Equals.
                    if (!obj.Source.Equals(m_Source))
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            // Both parts matched or were null on both sides.
            return true;
        }
        #endregion

    }
}
