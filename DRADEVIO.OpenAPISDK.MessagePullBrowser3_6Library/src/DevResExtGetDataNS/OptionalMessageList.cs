/*
 * Keeps an array of MessageButton objects, which serializes as repeated MessageButton XML
 * elements. Clone, Add and RemoveAt each call MessageButton.Clone on every surviving element, and
 * Add stores a clone of the button it is given. Add and RemoveAt build a new array and swap it in,
 * while Equals compares the length and then each button in order. The MessageButton setter, by
 * contrast, stores the given array as is.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtGetDataNS
{
    public class OptionalMessageList
    {
        private MessageButton[] m_MessageButton;

        public OptionalMessageList()
        {
            m_MessageButton = null;
        }

        /// <summary>
        /// Null slots stay null in the copy, and a null array stays null instead of becoming empty.
        /// </summary>
        public OptionalMessageList Clone()
        {
            OptionalMessageList ret = new OptionalMessageList();

            if (this.m_MessageButton != null)
            {
                ret.MessageButton = new MessageButton[this.m_MessageButton.Length];
                for (int i = 0; i < this.m_MessageButton.Length; i++)
                {
                    if (this.m_MessageButton[i] != null)
                    {
                        ret.MessageButton[i] = this.m_MessageButton[i].Clone();
                    }
                }
            }

            return ret;
        }
        /// <summary>
        /// A null argument gives false, a null array does not equal an empty one, and arrays of
        /// different length differ. Buttons are compared pair by pair through MessageButton.Equals,
        /// and a null slot matches only a null slot.
        /// </summary>
        public bool Equals(OptionalMessageList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if (this.m_MessageButton == null && obj.MessageButton != null ||
                         this.m_MessageButton != null && obj.MessageButton == null)
                    {
                        return false;
                    }
                    if (this.m_MessageButton != null && obj.MessageButton != null)
                    {
                        if (this.m_MessageButton.Length != obj.MessageButton.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < this.m_MessageButton.Length; i++)
                        {
                            if (this.m_MessageButton[i] == null && obj.MessageButton[i] != null ||
                                 this.m_MessageButton[i] != null && obj.MessageButton[i] == null)
                            {
                                return false;
                            }
                            if (this.m_MessageButton[i] != null && obj.MessageButton[i] != null &&
                                 obj.MessageButton[i].Equals(this.m_MessageButton[i]) == false)
                            {
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Appends a clone of target and returns its index: 0 for the first Add on a null array, 3
        /// when three buttons exist. Since Clone is called on target, a null target throws
        /// NullReferenceException before the new array is swapped in. The existing buttons are
        /// cloned as well, so references obtained before the call no longer point at stored
        /// elements.
        /// </summary>
        public int Add(MessageButton target)
        {
            if (this.m_MessageButton == null)
            {
                this.m_MessageButton = new MessageButton[0];
            }

            MessageButton[] wk = new MessageButton[this.m_MessageButton.Length + 1];
            for (int i = 0; i < this.m_MessageButton.Length; i++)
            {
                if (this.m_MessageButton[i] != null)
                {
                    wk[i] = this.m_MessageButton[i].Clone();
                }
            }
            wk[this.m_MessageButton.Length] = target.Clone();

            this.m_MessageButton = wk;

            return this.m_MessageButton.Length - 1;
        }

        /// <summary>
        /// Ignores a null array and any index outside 0..Length-1. Otherwise the surviving buttons
        /// are cloned into a shorter array in their original order, so removing index 0 from three
        /// buttons leaves clones of buttons 1 and 2 at positions 0 and 1.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (this.m_MessageButton == null)
            {
                return;
            }

            if (target < 0 || target >= this.m_MessageButton.Length)
            {
                return;
            }

            int _index = 0;
            MessageButton[] wk = new MessageButton[this.m_MessageButton.Length - 1];
            for (int i = 0; i < this.m_MessageButton.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_MessageButton[i] != null && _index < wk.Length)
                    {
                        wk[_index] = this.m_MessageButton[i].Clone();
                    }
                    _index++;
                }
            }

            this.m_MessageButton = wk;
        }

        /// <summary>
        /// The count is returned as text, "0" when the array is null; assignments are discarded.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (this.m_MessageButton == null)
                {
                    return "0";
                }
                return this.m_MessageButton.Length.ToString();
            }
            set
            {
            }
        }
        [XmlElement("MessageButton")]
        public MessageButton[] MessageButton
        {
            get { return this.m_MessageButton; }
            set { this.m_MessageButton = value; }
        }
    }
}
