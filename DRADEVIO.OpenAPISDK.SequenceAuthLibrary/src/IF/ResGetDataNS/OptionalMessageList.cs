/*
 * Keeps the optional message buttons as a MessageButton array, which XmlElement serializes as
 * sibling MessageButton elements with no wrapper. Add appends one button at a time, ArraySize
 * gives the count as a string, Clone copies each button through its own Clone, and Equals compares
 * buttons in order.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS
{
    /// <summary>
    /// 任意メッセージボタン一覧
    /// </summary>
    public class OptionalMessageList
    {
        private MessageButton[] m_MessageButton;

        public OptionalMessageList Clone()
        {
            OptionalMessageList clone = new OptionalMessageList();
            if (m_MessageButton != null)
            {
                // The clone's array is new, so adding to or replacing buttons in one list never
                // affects the other; null slots are left null.
                clone.MessageButton = new MessageButton[m_MessageButton.Length];
                for (int index = 0; index < m_MessageButton.Length; index++)
                {
                    if (m_MessageButton[index] != null)
                    {
                        clone.MessageButton[index] = m_MessageButton[index].Clone();
                    }
                }
            }
            return clone;
        }

        public bool Equals(OptionalMessageList obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (m_MessageButton == null || obj.MessageButton == null)
            {
                // At least one array is null here. A list with a null array and one with an empty
                // array therefore compare unequal, even though both report ArraySize "0".
                return m_MessageButton == obj.MessageButton;
            }
            if (m_MessageButton.Length != obj.MessageButton.Length)
            {
                return false;
            }
            for (int index = 0; index < m_MessageButton.Length; index++)
            {
                // A null button matches only a null at the same index; otherwise
                // MessageButton.Equals decides, and the first difference ends the loop.
                if (m_MessageButton[index] == null || obj.MessageButton[index] == null ? m_MessageButton[index] != obj.MessageButton[index] : !m_MessageButton[index].Equals(obj.MessageButton[index]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Add メソッド
        /// </summary>
        /// <returns>int 追加した要素のインデックス</returns>
        public int Add(MessageButton target)
        {
            // Starting from a null array this makes a length-1 array and returns index 0. The next
            // call makes length 2 and returns 1, copying all earlier buttons each time.
            MessageButton[] array = new MessageButton[(m_MessageButton == null ? 0 : m_MessageButton.Length) + 1];
            if (m_MessageButton != null)
            {
                m_MessageButton.CopyTo(array, 0);
            }
            array[array.Length - 1] = target;
            m_MessageButton = array;
            return array.Length - 1;
        }

        /// <summary>
        /// 配列の要素数
        /// </summary>
        public string ArraySize
        {
            get { return m_MessageButton == null ? "0" : m_MessageButton.Length.ToString(); }
            // The setter discards its value, so the count always comes from the array itself.
            set { }
        }

        [XmlElement("MessageButton")]
        public MessageButton[] MessageButton
        {
            get { return m_MessageButton; }
            set { m_MessageButton = value; }
        }
    }
}
