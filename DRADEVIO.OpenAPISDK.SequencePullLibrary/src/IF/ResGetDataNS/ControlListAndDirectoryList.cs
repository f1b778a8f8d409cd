/*
 * Defines two list wrappers, ControlList over a Control array and DirectoryList over a Directory
 * array, which act as growable collections built on plain arrays. Add and RemoveAt never resize in
 * place: each builds a new array one longer or one shorter and clones every surviving element, so
 * the list holds its own copies rather than the caller's objects. Clone copies element by element,
 * Equals compares the arrays in order, and ArraySize reports the length as a string. With
 * XmlSerializer, XmlElement writes each item as a repeated element directly inside the list, with
 * no wrapper element.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS
{
    /// <summary>
    /// ControlList
    /// </summary>
    public class ControlList
    {

        /// <summary>
        /// Initialize constructor
        /// </summary>
        public ControlList()
        {
           m_Control = null;
        }

        /// <summary>
        /// Clone Objects
        /// </summary>
        /// <returns>The clone object</returns>
        public ControlList Clone()
        {
            ControlList copy = new ControlList();
            // Null entries keep their position as null, and each non-null entry is replaced by its
            // own Clone.
            if (m_Control != null) {
                copy.Control = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[m_Control.Length];
                for (int index = 0; index < m_Control.Length; index++) {
                    if (m_Control[index] != null) {
                        copy.Control[index] = m_Control[index].Clone();
                    }
                }
            }
            return copy;
        }

        public Boolean Equals(ControlList obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (obj != null)
            {
                // A null array and a zero-length array are not equal, so a new list differs from
                // one whose last item was removed, even though both report ArraySize "0".
                if (m_Control == null && obj.Control != null || m_Control != null && obj.Control == null)
                {
                    return false;
                }
                if (m_Control != null && obj.Control != null)
                {
                    // Order matters: lists with the same controls in different positions are
                    // unequal, and differing lengths fail before any element is compared.
                    if (m_Control.Length != obj.Control.Length)
                    {
                        return false;
                    }
                    for (int index = 0; index < m_Control.Length; index++)
                    {
                        // At each index, both null matches and one null fails; otherwise Control's
                        // own Equals is called on the argument's entry.
                        if (m_Control[index] == null && obj.Control[index] != null || m_Control[index] != null && obj.Control[index] == null)
                        {
                            return false;
                        }
                        if (m_Control[index] != null && obj.Control[index] != null)
                        {
                            if (obj.Control[index].Equals(m_Control[index]) == false)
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

        // Append
        public Int32 Add(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control target)
        {

            // A null array is treated as empty, so the first Add produces a one-element array with
            // the item at index 0.
            if (m_Control == null) { m_Control = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[0];}
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[] temporaryArray = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[m_Control.Length+1];
            for (int i = 0; i < m_Control.Length; i++) {
                if (m_Control[i] != null) {
                    // Existing entries are cloned again on every Add, so adding n items one at a
                    // time clones about n(n-1)/2 existing entries in total.
                    temporaryArray[i] = m_Control[i].Clone();
                }
            }
            // The stored item is a clone of target, so later changes to the caller's object do not
            // reach the list; target must not be null, because Clone is called on it.
            temporaryArray[m_Control.Length] = target.Clone();
            m_Control = temporaryArray;

            // Returns the new item's index, which is the old length: adding to a two-item list
            // returns 2.
            return (m_Control.Length - 1);
        }

        // Remove
        public void RemoveAt(Int32 target)
        {
            // A null array, or an index outside 0 to length-1, leaves the list unchanged and
            // raises no error.
            if (m_Control == null)
            {
                return;
            }
            if (target < 0 || target >= m_Control.Length)
            {
                return;
            }
            int i = 0;
            // Example: removing index 1 from [A, B, C] copies A to slot 0 and C to slot 1, giving
            // [A, C]; removing the only item leaves a zero-length array, not null.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[] temporaryArray = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[m_Control.Length - 1];
            for (int index = 0; index < m_Control.Length; index++)
            {
                if (target != index)
                {
                    if (m_Control[index] != null)
                    {
                        if (i < temporaryArray.Length)
                        {
                            temporaryArray[i] = m_Control[index].Clone();
                        }
                    }
                    // i advances even for null entries, so nulls keep their relative position in
                    // the shorter array.
                    i++;
                }
            }
            m_Control = temporaryArray;

        }


        /// <summary>
        /// Returns the length as a decimal string, or "0" when the array is null. XmlSerializer
        /// writes only public properties that have both get and set, so the empty setter lets the
        /// count appear in XML, and a count read back never changes the array.
        /// </summary>
        public String ArraySize
        {
            get
            {
                 if (m_Control == null) {  return "0"; }
                 else return (m_Control.Length).ToString();
            }
            set { }
        }
        /// <summary>
        /// The backing array is replaced wholesale by Add, RemoveAt and the Control setter, and the
        /// setter stores the caller's array itself without copying.
        /// </summary>
        private  DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[] m_Control;
        /// <summary>
        /// Control
        /// </summary>
        [XmlElement("Control")]
        public DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[] Control
        {
            get { return m_Control; }
            set { m_Control = value; }
        }

    }

    /// <summary>
    /// DirectoryList
    /// </summary>
    public class DirectoryList
    {

        /// <summary>
        /// Initialize constructor
        /// </summary>
        public DirectoryList()
        {
           // A null array means no directories yet; Equals does not treat it as equal to a
           // zero-length array.
           m_Directory = null;
        }

        /// <summary>
        /// Clone Objects
        /// </summary>
        /// <returns>The clone object</returns>
        public DirectoryList Clone()
        {
            DirectoryList copy = new DirectoryList();
            if (m_Directory != null) {
                copy.Directory = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[m_Directory.Length];
                for (int index = 0; index < m_Directory.Length; index++) {
                    if (m_Directory[index] != null) {
                        copy.Directory[index] = m_Directory[index].Clone();
                    }
                }
            }
            return copy;
        }

        public Boolean Equals(DirectoryList obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (obj != null)
            {
                // A null array against a zero-length one fails here too, even though ArraySize
                // reports "0" for both.
                if (m_Directory == null && obj.Directory != null || m_Directory != null && obj.Directory == null)
                {
                    return false;
                }
                if (m_Directory != null && obj.Directory != null)
                {
                    // Elements are compared one by one in order, and a length mismatch fails
                    // before any Directory.Equals call.
                    if (m_Directory.Length != obj.Directory.Length)
                    {
                        return false;
                    }
                    for (int index = 0; index < m_Directory.Length; index++)
                    {
                        if (m_Directory[index] == null && obj.Directory[index] != null || m_Directory[index] != null && obj.Directory[index] == null)
                        {
                            return false;
                        }
                        if (m_Directory[index] != null && obj.Directory[index] != null)
                        {
                            if (obj.Directory[index].Equals(m_Directory[index]) == false)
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

        // Append
        public Int32 Add(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory target)
        {

            // Uses the same growth scheme as ControlList.Add: a new array one longer, existing
            // entries cloned again, and target cloned into the last slot; a null target would
            // throw at target.Clone().
            if (m_Directory == null) { m_Directory = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[0];}
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[] temporaryArray = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[m_Directory.Length+1];
            for (int i = 0; i < m_Directory.Length; i++) {
                if (m_Directory[i] != null) {
                    temporaryArray[i] = m_Directory[i].Clone();
                }
            }
            temporaryArray[m_Directory.Length] = target.Clone();
            m_Directory = temporaryArray;

            return (m_Directory.Length - 1);
        }

        // Remove
        public void RemoveAt(Int32 target)
        {
            if (m_Directory == null)
            {
                return;
            }
            // Out-of-range indexes, including negative ones, are ignored without error.
            if (target < 0 || target >= m_Directory.Length)
            {
                return;
            }
            int i = 0;
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[] temporaryArray = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[m_Directory.Length - 1];
            for (int index = 0; index < m_Directory.Length; index++)
            {
                if (target != index)
                {
                    if (m_Directory[index] != null)
                    {
                        if (i < temporaryArray.Length)
                        {
                            temporaryArray[i] = m_Directory[index].Clone();
                        }
                    }
                    // Counting null entries as well keeps every surviving entry, null or not, in
                    // its original order.
                    i++;
                }
            }
            m_Directory = temporaryArray;

        }


        /// <summary>
        /// Returns the count as a string, "0" for a null array; the setter discards its input, so
        /// deserialized XML cannot change the length through this property.
        /// </summary>
        public String ArraySize
        {
            get
            {
                 if (m_Directory == null) {  return "0"; }
                 else return (m_Directory.Length).ToString();
            }
            set { }
        }
        /// <summary>
        /// The Directory setter stores the given array itself, so a caller that keeps that array
        /// can still change the entries the list holds.
        /// </summary>
        private  DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[] m_Directory;
        /// <summary>
        /// Directory
        /// </summary>
        [XmlElement("Directory")]
        public DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[] Directory
        {
            get { return m_Directory; }
            set { m_Directory = value; }
        }

    }

}
