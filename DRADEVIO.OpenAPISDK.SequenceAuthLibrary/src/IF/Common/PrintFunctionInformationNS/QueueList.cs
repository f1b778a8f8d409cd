/*
 * Keeps an ordered array of Queue elements and serializes each one as a repeated Queue XML
 * element. Add and RemoveAt grow or shrink the list by building a new array and filling it with
 * clones of the surviving entries, so neither method shares element objects with the caller. The
 * Queue property getter and setter, by contrast, hand the raw array in and out. Clone deep-copies
 * element by element, Equals compares the length and then each position in order, and ArraySize
 * reports the count as text.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Collections.Generic;
using System.Resources;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS;
/*--------1---------2---------3---------4---------5---------6---------7---------8 */

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// Common.PrintFunctionInformation.QueueList
    /// </summary>
    public class QueueList
    {

        /// <summary>
        /// Null until the first Add or a property assignment. Removing the last element with
        /// RemoveAt leaves an empty array, not null. ArraySize shows "0" in both cases, but Equals
        /// treats a null array and an empty array as different.
        /// </summary>
        private Queue[] m_Queue;/* 1:n */

        /// <summary>
        /// Constructor
        /// </summary>
        public QueueList()
        {
            this.m_Queue = null;/* 1:n */

        }

        /// <summary>
        /// CloneMethod
        /// </summary>
        /// <returns></returns>
        public QueueList Clone() 
        {
            QueueList result = new QueueList();
            if (this.m_Queue != null)
            {
                // The copy keeps the same length and slot positions. Null slots stay null because
                // the loop skips them.
                result.Queue = new Queue[this.m_Queue.Length];/* 1:n */
                    for (int index_num = 0; index_num < this.m_Queue.Length; index_num++) {
                    if (this.m_Queue[index_num] != null) {
                        result.Queue[index_num] = this.m_Queue[index_num].Clone();/* 1:n */
                    }
                }
            }
        
            return result;
        }


        /// <summary>
        /// EqualsMethod
        /// </summary>

        public bool Equals(QueueList obj)
        {
            if (obj == null)
            {
                return false;
            }
            else
            {
                if (obj != null)
                {
                    if ((this.m_Queue == null && obj.Queue != null) || (this.m_Queue != null && obj.Queue == null))
                    {
                        return false;
                    }
                    if (this.m_Queue != null && obj.Queue != null)
                    {
                        // Arrays of different lengths are unequal before any element is compared.
                        if (this.m_Queue.Length != obj.Queue.Length)
                        {
                            return false;
                        }
                        for (int index_num = 0; index_num < this.m_Queue.Length; index_num++)
                        {
                            // Positions are compared pairwise, so the same elements in a different
                            // order are unequal. A null slot matches only a null slot.
                            if ((this.m_Queue[index_num] == null && obj.Queue[index_num] != null) || (this.m_Queue[index_num] != null && obj.Queue[index_num] == null))
                            {
                                return false;
                            }
                            if (this.m_Queue[index_num] != null && obj.Queue[index_num] != null)
                            {
                                if (!obj.Queue[index_num].Equals(this.m_Queue[index_num]))
                                {
                                    return false;
                                }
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
        }

        /// <summary>
        /// AddMethod
        /// </summary>
        /// <param name="target"></param>
        /// <returns></returns>
        public int Add(Queue target)
        {
            if (this.m_Queue == null)/* 1:n */
            {
                // A null array is treated as empty, so the first Add yields a one-element array
                // and returns index 0.
                this.m_Queue = new Queue[0];/* 1:n */
            }
            Queue[] temp = new Queue[this.m_Queue.Length + 1];
            for (int index_num = 0; index_num < this.m_Queue.Length; index_num++)
            {
                if (this.m_Queue[index_num] != null)
                {
                    // Existing elements are cloned again on every Add, so adding n items costs
                    // n*(n+1)/2 Clone calls. For example, the third Add clones the two old entries
                    // plus the new one.
                    temp[index_num] = this.m_Queue[index_num].Clone();
                }
            }
            // The caller's object is cloned rather than stored, so later changes to target do not
            // reach the list. A null target throws NullReferenceException here, before m_Queue is
            // replaced, which leaves the list unchanged.
            temp[this.m_Queue.Length] = target.Clone();
            this.m_Queue = temp;/* 1:n */
            // Returns the index of the new element, which is always the last slot.
            return this.m_Queue.Length - 1;
        }

        /// <summary>
        /// RemoveAtMethod
        /// </summary>
        /// <param name="target"></param>
        /// <returns></returns>
        public void RemoveAt(int target)
        {
            // A null list is left as is, and the call returns without raising an exception.
            if (this.m_Queue == null)/* 1:n */
            {
                return;
            }
            // An index outside 0..Length-1 is ignored silently. With three elements, for example,
            // a target of 3 or -1 returns without any change.
            if (target < 0 || target >= this.m_Queue.Length)/* 1:n */
            {
                return;
            }
            int j = 0;
            // The new array is one slot shorter. j tracks the next write position, so entries
            // after target shift down by one: removing index 1 from [a,b,c] gives clones of [a,c].
            Queue[] temp = new Queue[this.m_Queue.Length - 1];
            for (int i = 0; i < this.m_Queue.Length; i++)
            {
                if (target != i)
                {
                    // Null slots are not cloned, and they stay null at their shifted position.
                    if ((this.m_Queue[i] != null) && (j < temp.Length))
                    {
                        temp[j] = this.m_Queue[i].Clone();
                    }
                    j++;
                }
            }
            this.m_Queue = temp;/* 1:n */
        }


        /// <summary>
        /// ArraySize
        /// </summary>
        /// <returns></returns>
        public string ArraySize
        {
            get
            {
                // Returns the count as a decimal string, or "0" when the array is null.
                if (this.m_Queue == null)/* 1:n */
                {
                    return "0";
                }
                else
                {
                    return this.m_Queue.Length.ToString();
                }
            }
            // Assigned values are discarded; the count always comes from the array.
            set
            {
            }
        }

    
        /// <summary>
        /// Queue
        /// </summary>
    	/// <value>
    	/// [Queue data type][1;n]The element of queue.
    	/// </value>
        [System.Xml.Serialization.XmlElement("Queue")]
        public Queue[] Queue 
        {
            // Returns the live array, not a copy, so changes made through it affect this list
            // directly.
            get { return m_Queue;}
            set { m_Queue = value;}
        }
    }

}
