using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library
{
    namespace IF
    {
        namespace DevResExtGetDataNS
        {
            using System.Xml.Serialization;
            
            /// <summary>
            /// Receive the information as LinkButton.<br />
            ///Element identification letter: E_25243_RT
            /// </summary>
            
            public class LinkButton
            {
                
                private string m_Name;
                /// <summary>
                /// Name : This will set the sub button name.<br />
                ///Element identification letter: A_26363_RT
                /// </summary>
                
                public string Name
                {
                    get { return this.m_Name; }
                    set { this.m_Name = value; }
                }
            
                private string m_ID;
                /// <summary>
                /// ID : This will set the ID Change key.<br />
                ///Element identification letter: A_26364_RT
                /// </summary>
                
                public string ID
                {
                    get { return this.m_ID; }
                    set { this.m_ID = value; }
                }
            
                /// <summary>
                /// Perform class field initialization in XmlSerialize. 
                /// </summary>
                public LinkButton()
                {
                }
            
                /// <summary>
                /// Copy this instance.<br />
                ///Since it is a function of deep copy, it returns to other reference by which referential integrity is maintained completely.
                /// </summary>
                /// <returns>Copied LinkButton instance </returns>
                public LinkButton Clone()
                {
                    LinkButton objLinkButton = new LinkButton();
                    // Strings are immutable, so copying the reference is enough for a deep copy. A
                    // null field stays null, because the new instance starts out null.
                    if (this.m_Name != null)
                    {
                        objLinkButton.Name = (this.m_Name);
                    }
                    if (this.m_ID != null)
                    {
                        objLinkButton.ID = (this.m_ID);
                    }
            
                    return objLinkButton;
                }
            
                /// <summary>
                /// Compare this instance to the input LinkButton instance.
                /// </summary>
                /// <param name="obj">LinkButton instance which compares to this instance. </param>
                /// <returns>The compared result </returns>
                public bool Equals(LinkButton obj)
                {
                    // A null argument is never equal, even when every field of this instance is
                    // null.
                    if (obj != null)
                    {
                        // Null fields are equal only to null. A value and null are never equal, in
                        // either order.
                        if ((null == this.m_Name && null != obj.Name) || (null != this.m_Name && null == obj.Name))
                        {
                            return false;
                        }
                        // String.Equals compares ordinally and is case-sensitive, so "a" and "A"
                        // differ, and so do values that differ only in spacing.
                        if (null != this.m_Name && null != obj.Name && !obj.Name.Equals(this.m_Name))
                        {
                            return false;
                        }
                        if ((null == this.m_ID && null != obj.ID) || (null != this.m_ID && null == obj.ID))
                        {
                            return false;
                        }
                        if (null != this.m_ID && null != obj.ID && !obj.ID.Equals(this.m_ID))
                        {
                            return false;
                        }
                        return true;
                    }
                    return false;
                }
            }
        }
    }
}
namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library
{
    namespace IF
    {
        namespace DevReqExtStartJobNS
        {
            using System.Xml.Serialization;
            
            /// <summary>
            /// Represents the PrintObjectList details.<br />
            ///Element identification letter: E_18772
            /// </summary>
            
            public class PrintObjectList
            {
                
                private PrintObject[] m_PrintObject;
            
                /// <summary>
                /// This occurs in PrintObjectList.
                /// </summary>
                
                [XmlElement("PrintObject")]
                public PrintObject[] PrintObject
                {
                    get { return this.m_PrintObject; }
                    set { this.m_PrintObject = value; }
                }
            
                /// <summary>
                /// Perform class field initialization in XmlSerialize. 
                /// </summary>
                public PrintObjectList()
                {
                    this.m_PrintObject = null;
                }
            
                /// <summary>
                /// Copy this instance.<br />
                ///Since it is a function of deep copy, it returns to other reference by which referential integrity is maintained completely.
                /// </summary>
                /// <returns>Copied PrintObjectList instance </returns>
                public PrintObjectList Clone()
                {
                    PrintObjectList objPrintObjectList = new PrintObjectList();
                    // A null array stays null in the copy, and an empty array becomes a new empty
                    // array, so Equals still matches the original.
                    if (this.m_PrintObject != null)
                    {
                        objPrintObjectList.PrintObject = new PrintObject[this.m_PrintObject.Length];
                        for (int i = 0; (i < this.m_PrintObject.Length); i = (i + 1))
                        {
                            // A null slot is left null in the copy, keeping the copy the same
                            // length and alignment as the source.
                            if (this.m_PrintObject[i] != null)
                            {
                                objPrintObjectList.PrintObject[i] = this.m_PrintObject[i].Clone();
                            }
                        }
                    }
            
                    return objPrintObjectList;
                }
            
                /// <summary>
                /// Compare this instance to the input PrintObjectList instance.
                /// </summary>
                /// <param name="obj">PrintObjectList instance which compares to this instance. </param>
                /// <returns>The compared result </returns>
                public bool Equals(PrintObjectList obj)
                {
                    if (obj != null)
                    {
                        // This repeats the outer test, so the else branch can never run. A null
                        // argument returns false from the outer test.
                        if (null != obj)
                        {
                            // Null and an empty array are not equal here. Only two null arrays, or
                            // two arrays of the same length, get past this point.
                            if ((null == this.m_PrintObject && null != obj.PrintObject) || (null != this.m_PrintObject && null == obj.PrintObject))
                            {
                                return false;
                            }
                            if (null != this.m_PrintObject && null != obj.PrintObject)
                            {
                                // Arrays of different lengths differ without any element being
                                // compared.
                                if (this.m_PrintObject.Length != obj.PrintObject.Length)
                                {
                                    return false;
                                }
                                for (int i = 0; (i < this.m_PrintObject.Length); i = (i + 1))
                                {
                                    // Elements are compared position by position, so the same
                                    // elements in a different order make the lists unequal. A null
                                    // slot matches only a null slot.
                                    if ((null == this.m_PrintObject[i] && null != obj.PrintObject[i]) || (null != this.m_PrintObject[i] && null == obj.PrintObject[i]))
                                    {
                                        return false;
                                    }
                                    if (null != this.m_PrintObject[i] && null != obj.PrintObject[i] && !obj.PrintObject[i].Equals(this.m_PrintObject[i]))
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
                /// Add the PrintObjectList with new element.
                /// </summary>
                /// <param name="target">The new element added to PrintObject. </param>
                /// <returns>Array position of the added element. </returns>
                public int Add(PrintObject target)
                {
                    // A null array is first replaced by an empty one, so adding to a list with no
                    // elements gives a one-element array and returns position 0.
                    if (this.m_PrintObject == null)
                    {
                        this.m_PrintObject = new PrintObject[0];
                    }
            
                    // The array is always rebuilt one slot longer; adding n elements one by one
                    // copies the existing elements n times, so each Add costs time in proportion
                    // to the current length.
                    PrintObject[] array = new PrintObject[this.m_PrintObject.Length + 1];
            
                    for (int i = 0; (i < this.m_PrintObject.Length); i = (i + 1))
                    {
                        if (this.m_PrintObject[i] != null)
                        {
                            // Existing elements are cloned into the new array, so references the
                            // caller held to elements of the old array no longer point into this
                            // list after Add.
                            array[i] = this.m_PrintObject[i].Clone();
                        }
                    }
                    // The added element is stored as a clone, so later changes to target do not
                    // reach the list. A null target throws NullReferenceException here, before
                    // m_PrintObject is replaced, so the list is left unchanged.
                    array[this.m_PrintObject.Length] = target.Clone();
                    this.m_PrintObject = array;
                    // The new element is always last. For example, adding to a list of 3 gives a
                    // length of 4 and returns 3.
                    return (this.m_PrintObject.Length - 1);
                }
                /// <summary>
                /// Delete element in the specified position of PrintObjectList.
                /// </summary>
                /// <param name="target">The array position of element deleted. </param>
                public void RemoveAt(int target)
                {
                    // With no array, there is nothing to remove and the call returns quietly.
                    if (this.m_PrintObject == null)
                    {
                        return;
                    }
                    // An index outside 0 to Length - 1 is ignored without an exception, so callers
                    // cannot tell a failed removal from a successful one.
                    if (((target < 0) 
                                || (target >= this.m_PrintObject.Length)))
                    {
                        return;
                    }
            
                    // This is the write position in the new array. It trails i by one after the
                    // removed index, so later elements shift down by one place.
                    int element = 0;
            
                    PrintObject[] array = new PrintObject[(this.m_PrintObject.Length - 1)];
            
                    for (int i = 0; (i < this.m_PrintObject.Length); i = (i + 1))
                    {
                        if (target != i)
                        {
                            // A null element is not cloned, but its slot still counts. It stays
                            // null in the new array, so the positions of the elements after it
                            // stay aligned.
                            if ((this.m_PrintObject[i] != null && element < array.Length))
                            {
                                array[element] = this.m_PrintObject[i].Clone();
                            }
                            // This counter advances for null and non-null elements alike. Removing
                            // index 1 from [a, null, c] gives [null, c].
                            element = (element + 1);
                        }
                    }
            
                    // Removing the only element leaves an empty array, not null. ArraySize then
                    // reports "0" either way, but Equals treats an empty array and null as
                    // different.
                    this.m_PrintObject = array;
            
                }
            
                /// <summary>
                /// Represents the count of number of PrintObject array.<br />
                /// Based on the Array length, store the data into elements like
                ///$i=0;while($i~=arraylength){1; $i++;}
                /// </summary>
                /// <returns>Array length </returns>
                public string ArraySize
                {
                    // This is the element count as decimal text. A null array reports "0", the
                    // same as an empty one.
                    get
                    {
                        if ((m_PrintObject == null))
                        {
                            return "0";
                        }
                        else
                        {
                            return (m_PrintObject.Length.ToString());
                        }
                    }
                    // Assigning has no effect, so a value read back from XML or set by a caller
                    // can never change the array. The count always follows the actual array.
                    set
                    {
                    }
                }
            }
        }
    }
}
namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library
{
    namespace IF
    {
        namespace DevReqExtSetPrintLimitationNS
        {
            using System.Xml.Serialization;
            
            /// <summary>
            ///Element identification letter: E_25269
            /// </summary>
            
            public class Session
            {
                
                private string m_ID;
                /// <summary>
                /// The authorization ID. It is acquired at the time of connection to the device, and unregisters the session which acquired this authorization ID. It unregisters all sessions , when the authorization ID cannot be specified.<br />
                ///Element identification letter: A_26620
                /// </summary>
                
                public string ID
                {
                    get { return this.m_ID; }
                    set { this.m_ID = value; }
                }
            
                /// <summary>
                /// Perform class field initialization in XmlSerialize. 
                /// </summary>
                public Session()
                {
                }
            
                /// <summary>
                /// Copy this instance.<br />
                ///Since it is a function of deep copy, it returns to other reference by which referential integrity is maintained completely.
                /// </summary>
                /// <returns>Copied Session instance </returns>
                public Session Clone()
                {
                    Session objSession = new Session();
                    // A null ID stays null in the copy. The string itself is shared, which is safe
                    // because strings are immutable.
                    if (this.m_ID != null)
                    {
                        objSession.ID = (this.m_ID);
                    }
            
                    return objSession;
                }
            
                /// <summary>
                /// Compare this instance to the input Session instance.
                /// </summary>
                /// <param name="obj">Session instance which compares to this instance. </param>
                /// <returns>The compared result </returns>
                public bool Equals(Session obj)
                {
                    if (obj != null)
                    {
                        // A null ID equals only a null ID. An empty ID and a null ID are
                        // different.
                        if ((null == this.m_ID && null != obj.ID) || (null != this.m_ID && null == obj.ID))
                        {
                            return false;
                        }
                        // IDs are compared as exact, case-sensitive text.
                        if (null != this.m_ID && null != obj.ID && !obj.ID.Equals(this.m_ID))
                        {
                            return false;
                        }
                        return true;
                    }
                    return false;
                }
            }
        }
    }
}
namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library
{
    namespace IF
    {
        namespace DevReqExtSetPrintLimitationNS
        {
            using System.Xml.Serialization;
            
            /// <summary>
            ///Element identification letter: E_25270
            /// </summary>
            
            public class PrintLimitation
            {
                
                /// <summary>
                /// These counts are held as text, so they are not checked as numbers here. For
                /// example, "05" and "5" compare as different in Equals.
                /// </summary>
                private string m_ColorPrint;
                /// <summary>
                /// Number to be added to the cumulative number of color prints.<br />
                ///Element identification letter: A_26621
                /// </summary>
                
                public string ColorPrint
                {
                    get { return this.m_ColorPrint; }
                    set { this.m_ColorPrint = value; }
                }
            
                private string m_BwPrint;
                /// <summary>
                /// Number to be added to the cumulative number of black-and-white prints.<br />
                ///Element identification letter: A_26622
                /// </summary>
                
                public string BwPrint
                {
                    get { return this.m_BwPrint; }
                    set { this.m_BwPrint = value; }
                }
            
                /// <summary>
                /// Perform class field initialization in XmlSerialize. 
                /// </summary>
                public PrintLimitation()
                {
                }
            
                /// <summary>
                /// Copy this instance.<br />
                ///Since it is a function of deep copy, it returns to other reference by which referential integrity is maintained completely.
                /// </summary>
                /// <returns>Copied PrintLimitation instance </returns>
                public PrintLimitation Clone()
                {
                    PrintLimitation objPrintLimitation = new PrintLimitation();
                    if (this.m_ColorPrint != null)
                    {
                        objPrintLimitation.ColorPrint = (this.m_ColorPrint);
                    }
                    if (this.m_BwPrint != null)
                    {
                        objPrintLimitation.BwPrint = (this.m_BwPrint);
                    }
            
                    return objPrintLimitation;
                }
            
                /// <summary>
                /// Compare this instance to the input PrintLimitation instance.
                /// </summary>
                /// <param name="obj">PrintLimitation instance which compares to this instance. </param>
                /// <returns>The compared result </returns>
                public bool Equals(PrintLimitation obj)
                {
                    if (obj != null)
                    {
                        // Each field is compared as exact text. A null value equals only a null
                        // value.
                        if ((null == this.m_ColorPrint && null != obj.ColorPrint) || (null != this.m_ColorPrint && null == obj.ColorPrint))
                        {
                            return false;
                        }
                        if (null != this.m_ColorPrint && null != obj.ColorPrint && !obj.ColorPrint.Equals(this.m_ColorPrint))
                        {
                            return false;
                        }
                        if ((null == this.m_BwPrint && null != obj.BwPrint) || (null != this.m_BwPrint && null == obj.BwPrint))
                        {
                            return false;
                        }
                        if (null != this.m_BwPrint && null != obj.BwPrint && !obj.BwPrint.Equals(this.m_BwPrint))
                        {
                            return false;
                        }
                        return true;
                    }
                    return false;
                }
            }
        }
    }
}
namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library
{
    namespace IF
    {
        namespace Common
        {
            namespace PrintFunctionInformationNS
            {
                using System.Xml.Serialization;
                
                /// <summary>
                ///Element identification letter: E_26262
                /// </summary>
                
                public class QueueList
                {
                    
                    private Queue[] m_Queue;
                
                    /// <summary>
                    /// This occurs in QueueList.
                    /// </summary>
                    
                    [XmlElement("Queue")]
                    public Queue[] Queue
                    {
                        get { return this.m_Queue; }
                        set { this.m_Queue = value; }
                    }
                
                    /// <summary>
                    /// Perform class field initialization in XmlSerialize. 
                    /// </summary>
                    public QueueList()
                    {
                        this.m_Queue = null;
                    }
                
                    /// <summary>
                    /// Copy this instance.<br />
                    ///Since it is a function of deep copy, it returns to other reference by which referential integrity is maintained completely.
                    /// </summary>
                    /// <returns>Copied QueueList instance </returns>
                    public QueueList Clone()
                    {
                        QueueList objQueueList = new QueueList();
                        // Null stays null in the copy. Null slots stay null and keep their
                        // positions.
                        if (this.m_Queue != null)
                        {
                            objQueueList.Queue = new Queue[this.m_Queue.Length];
                            for (int i = 0; (i < this.m_Queue.Length); i = (i + 1))
                            {
                                if (this.m_Queue[i] != null)
                                {
                                    objQueueList.Queue[i] = this.m_Queue[i].Clone();
                                }
                            }
                        }
                
                        return objQueueList;
                    }
                
                    /// <summary>
                    /// Compare this instance to the input QueueList instance.
                    /// </summary>
                    /// <param name="obj">QueueList instance which compares to this instance. </param>
                    /// <returns>The compared result </returns>
                    public bool Equals(QueueList obj)
                    {
                        if (obj != null)
                        {
                            // This repeats the outer null test, so the else branch is never
                            // reached.
                            if (null != obj)
                            {
                                // Null and an empty array compare as different.
                                if ((null == this.m_Queue && null != obj.Queue) || (null != this.m_Queue && null == obj.Queue))
                                {
                                    return false;
                                }
                                if (null != this.m_Queue && null != obj.Queue)
                                {
                                    if (this.m_Queue.Length != obj.Queue.Length)
                                    {
                                        return false;
                                    }
                                    for (int i = 0; (i < this.m_Queue.Length); i = (i + 1))
                                    {
                                        // The comparison goes by position. A null slot equals only
                                        // a null slot.
                                        if ((null == this.m_Queue[i] && null != obj.Queue[i]) || (null != this.m_Queue[i] && null == obj.Queue[i]))
                                        {
                                            return false;
                                        }
                                        if (null != this.m_Queue[i] && null != obj.Queue[i] && !obj.Queue[i].Equals(this.m_Queue[i]))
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
                    /// Add the QueueList with new element.
                    /// </summary>
                    /// <param name="target">The new element added to Queue. </param>
                    /// <returns>Array position of the added element. </returns>
                    public int Add(Queue target)
                    {
                        // A null array is first replaced by an empty one, so the first Add returns
                        // position 0.
                        if (this.m_Queue == null)
                        {
                            this.m_Queue = new Queue[0];
                        }
                
                        // The array is rebuilt one slot longer on every Add, and the existing
                        // elements are cloned into it.
                        Queue[] array = new Queue[this.m_Queue.Length + 1];
                
                        for (int i = 0; (i < this.m_Queue.Length); i = (i + 1))
                        {
                            if (this.m_Queue[i] != null)
                            {
                                array[i] = this.m_Queue[i].Clone();
                            }
                        }
                        // The element is stored as a clone. A null target throws
                        // NullReferenceException before m_Queue is replaced, so the list is left
                        // unchanged.
                        array[this.m_Queue.Length] = target.Clone();
                        this.m_Queue = array;
                        return (this.m_Queue.Length - 1);
                    }
                    /// <summary>
                    /// Delete element in the specified position of QueueList.
                    /// </summary>
                    /// <param name="target">The array position of element deleted. </param>
                    public void RemoveAt(int target)
                    {
                        // With no array, removal does nothing.
                        if (this.m_Queue == null)
                        {
                            return;
                        }
                        // An index outside 0 to Length - 1 is ignored without an exception.
                        if (((target < 0) 
                                    || (target >= this.m_Queue.Length)))
                        {
                            return;
                        }
                
                        // This is the write position in the shorter array. Elements after the
                        // removed index move down by one.
                        int element = 0;
                
                        Queue[] array = new Queue[(this.m_Queue.Length - 1)];
                
                        for (int i = 0; (i < this.m_Queue.Length); i = (i + 1))
                        {
                            if (target != i)
                            {
                                // A null slot stays null but still takes a position, so the order
                                // is kept. For example, removing 0 from [a, null, c] gives [null,
                                // c].
                                if ((this.m_Queue[i] != null && element < array.Length))
                                {
                                    array[element] = this.m_Queue[i].Clone();
                                }
                                element = (element + 1);
                            }
                        }
                
                        // Removing the last remaining element leaves an empty array, not null.
                        this.m_Queue = array;
                
                    }
                
                    /// <summary>
                    /// Represents the count of number of Queue array.<br />
                    /// Based on the Array length, store the data into elements like
                    ///$i=0;while($i~=arraylength){1; $i++;}
                    /// </summary>
                    /// <returns>Array length </returns>
                    public string ArraySize
                    {
                        // A null array counts as "0".
                        get
                        {
                            if ((m_Queue == null))
                            {
                                return "0";
                            }
                            else
                            {
                                return (m_Queue.Length.ToString());
                            }
                        }
                        // Assignments are discarded, so the count always matches the array.
                        set
                        {
                        }
                    }
                }
            }
        }
    }
}
namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library
{
    namespace IF
    {
        namespace DevReqExtDeleteObjectNS
        {
            using System.Xml.Serialization;
            
            /// <summary>
            ///Element identification letter: E_25261
            /// </summary>
            
            public class Session
            {
                
                private string m_ID;
                /// <summary>
                /// The authorization ID. It is acquired at the time of connection to the device, and unregisters the session which acquired this authorization ID. It unregisters all sessions , when the authorization ID cannot be specified.<br />
                ///Element identification letter: A_26607
                /// </summary>
                
                public string ID
                {
                    get { return this.m_ID; }
                    set { this.m_ID = value; }
                }
            
                /// <summary>
                /// Perform class field initialization in XmlSerialize. 
                /// </summary>
                public Session()
                {
                }
            
                /// <summary>
                /// Copy this instance.<br />
                ///Since it is a function of deep copy, it returns to other reference by which referential integrity is maintained completely.
                /// </summary>
                /// <returns>Copied Session instance </returns>
                public Session Clone()
                {
                    Session objSession = new Session();
                    // The copy shares the immutable string. A null ID stays null.
                    if (this.m_ID != null)
                    {
                        objSession.ID = (this.m_ID);
                    }
            
                    return objSession;
                }
            
                /// <summary>
                /// Compare this instance to the input Session instance.
                /// </summary>
                /// <param name="obj">Session instance which compares to this instance. </param>
                /// <returns>The compared result </returns>
                public bool Equals(Session obj)
                {
                    if (obj != null)
                    {
                        // A null ID matches only a null ID. Other values are compared as
                        // case-sensitive text.
                        if ((null == this.m_ID && null != obj.ID) || (null != this.m_ID && null == obj.ID))
                        {
                            return false;
                        }
                        if (null != this.m_ID && null != obj.ID && !obj.ID.Equals(this.m_ID))
                        {
                            return false;
                        }
                        return true;
                    }
                    return false;
                }
            }
        }
    }
}
namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library
{
    namespace IF
    {
        namespace DevReqExtDeleteObjectNS
        {
            using System.Xml.Serialization;
            
            /// <summary>
            ///Element identification letter: E_25262
            /// </summary>
            
            public class DeviceInformation
            {
                
                private string m_DeviceID;
                /// <summary>
                /// Device ID.<br />
                ///Element identification letter: A_26608
                /// </summary>
                
                public string DeviceID
                {
                    get { return this.m_DeviceID; }
                    set { this.m_DeviceID = value; }
                }
            
                /// <summary>
                /// Perform class field initialization in XmlSerialize. 
                /// </summary>
                public DeviceInformation()
                {
                }
            
                /// <summary>
                /// Copy this instance.<br />
                ///Since it is a function of deep copy, it returns to other reference by which referential integrity is maintained completely.
                /// </summary>
                /// <returns>Copied DeviceInformation instance </returns>
                public DeviceInformation Clone()
                {
                    DeviceInformation objDeviceInformation = new DeviceInformation();
                    if (this.m_DeviceID != null)
                    {
                        objDeviceInformation.DeviceID = (this.m_DeviceID);
                    }
            
                    return objDeviceInformation;
                }
            
                /// <summary>
                /// Compare this instance to the input DeviceInformation instance.
                /// </summary>
                /// <param name="obj">DeviceInformation instance which compares to this instance. </param>
                /// <returns>The compared result </returns>
                public bool Equals(DeviceInformation obj)
                {
                    if (obj != null)
                    {
                        // Device IDs are compared as exact, case-sensitive text. Null matches only
                        // null.
                        if ((null == this.m_DeviceID && null != obj.DeviceID) || (null != this.m_DeviceID && null == obj.DeviceID))
                        {
                            return false;
                        }
                        if (null != this.m_DeviceID && null != obj.DeviceID && !obj.DeviceID.Equals(this.m_DeviceID))
                        {
                            return false;
                        }
                        return true;
                    }
                    return false;
                }
            }
        }
    }
}
namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library
{
    namespace IF
    {
        namespace DevReqExtConnectNS
        {
            using System.Xml.Serialization;
            
            /// <summary>
            ///Element identification letter: E_25259
            /// </summary>
            
            public class ApplicationRegistration
            {
                
                private string m_Name;
                /// <summary>
                /// Name of registered application.<br />
                ///Element identification letter: A_26593_InMFPTouch
                /// </summary>
                
                public string Name
                {
                    get { return this.m_Name; }
                    set { this.m_Name = value; }
                }
            
                private string m_Node;
                /// <summary>
                /// Node information of the server where the application request authentication of the application is exists.<br />
                ///Element identification letter: A_26595
                /// </summary>
                
                public string Node
                {
                    get { return this.m_Node; }
                    set { this.m_Node = value; }
                }
            
                /// <summary>
                /// The port number is held as text, so Equals compares its spelling and not its
                /// numeric value; "080" and "80" differ.
                /// </summary>
                private string m_No;
                /// <summary>
                /// Port No of the application.<br />
                ///Element identification letter: A_26591_InMFPTouch
                /// </summary>
                
                public string No
                {
                    get { return this.m_No; }
                    set { this.m_No = value; }
                }
            
                /// <summary>
                /// Perform class field initialization in XmlSerialize. 
                /// </summary>
                public ApplicationRegistration()
                {
                }
            
                /// <summary>
                /// Copy this instance.<br />
                ///Since it is a function of deep copy, it returns to other reference by which referential integrity is maintained completely.
                /// </summary>
                /// <returns>Copied ApplicationRegistration instance </returns>
                public ApplicationRegistration Clone()
                {
                    ApplicationRegistration objApplicationRegistration = new ApplicationRegistration();
                    if (this.m_Name != null)
                    {
                        objApplicationRegistration.Name = (this.m_Name);
                    }
                    if (this.m_Node != null)
                    {
                        objApplicationRegistration.Node = (this.m_Node);
                    }
                    if (this.m_No != null)
                    {
                        objApplicationRegistration.No = (this.m_No);
                    }
            
                    return objApplicationRegistration;
                }
            
                /// <summary>
                /// Compare this instance to the input ApplicationRegistration instance.
                /// </summary>
                /// <param name="obj">ApplicationRegistration instance which compares to this instance. </param>
                /// <returns>The compared result </returns>
                public bool Equals(ApplicationRegistration obj)
                {
                    if (obj != null)
                    {
                        // All three fields must match as exact text. A null field matches only
                        // null.
                        if ((null == this.m_Name && null != obj.Name) || (null != this.m_Name && null == obj.Name))
                        {
                            return false;
                        }
                        if (null != this.m_Name && null != obj.Name && !obj.Name.Equals(this.m_Name))
                        {
                            return false;
                        }
                        if ((null == this.m_Node && null != obj.Node) || (null != this.m_Node && null == obj.Node))
                        {
                            return false;
                        }
                        if (null != this.m_Node && null != obj.Node && !obj.Node.Equals(this.m_Node))
                        {
                            return false;
                        }
                        if ((null == this.m_No && null != obj.No) || (null != this.m_No && null == obj.No))
                        {
                            return false;
                        }
                        if (null != this.m_No && null != obj.No && !obj.No.Equals(this.m_No))
                        {
                            return false;
                        }
                        return true;
                    }
                    return false;
                }
            }
        }
    }
}
namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library
{
    namespace IF
    {
        namespace Common
        {
            namespace ScannerInformationNS
            {
                using System.Xml.Serialization;
                
                /// <summary>
                /// It expresses scanner information.<br />
                ///Element identification letter: E_24438
                /// </summary>
                
                public class ScannerInformation
                {
                    
                    /// <summary>
                    /// These flags are stored as text, not bool. Equals therefore treats "true" and
                    /// "True" as different values.
                    /// </summary>
                    private string m_Color;
                    /// <summary>
                    /// Flag to indicate the support for Color Scanning. When the Scanner supports the color scanning, "true" is set. Otherwise "false" will be set.<br />
                    ///Element identification letter: A_25791_ScanReq
                    /// </summary>
                    
                    public string Color
                    {
                        get { return this.m_Color; }
                        set { this.m_Color = value; }
                    }
                
                    private string m_Adf;
                    /// <summary>
                    /// Flag to indicate the support for ADF (Auto Document Feeding). When the Scanner supports the ADF, "true is set. Otherwise, "false" will be set".<br />
                    ///Element identification letter: A_25792_ScanReq
                    /// </summary>
                    
                    public string Adf
                    {
                        get { return this.m_Adf; }
                        set { this.m_Adf = value; }
                    }
                
                    private ReadingSize m_ReadingSize;
                    /// <summary>
                    /// This expresses the information of a reading size.
                    /// </summary>
                    
                    public ReadingSize ReadingSize
                    {
                        get { return this.m_ReadingSize; }
                        set { this.m_ReadingSize = value; }
                    }
                
                    /// <summary>
                    /// Perform class field initialization in XmlSerialize. 
                    /// </summary>
                    public ScannerInformation()
                    {
                        this.m_ReadingSize = null;
                    }
                
                    /// <summary>
                    /// Copy this instance.<br />
                    ///Since it is a function of deep copy, it returns to other reference by which referential integrity is maintained completely.
                    /// </summary>
                    /// <returns>Copied ScannerInformation instance </returns>
                    public ScannerInformation Clone()
                    {
                        ScannerInformation objScannerInformation = new ScannerInformation();
                        if (this.m_Color != null)
                        {
                            objScannerInformation.Color = (this.m_Color);
                        }
                        if (this.m_Adf != null)
                        {
                            objScannerInformation.Adf = (this.m_Adf);
                        }
                        // The nested object is cloned, so changing the copy's ReadingSize does not
                        // affect the original. A null stays null.
                        if (this.m_ReadingSize != null)
                        {
                            objScannerInformation.ReadingSize = this.m_ReadingSize.Clone();
                        }
                
                        return objScannerInformation;
                    }
                
                    /// <summary>
                    /// Compare this instance to the input ScannerInformation instance.
                    /// </summary>
                    /// <param name="obj">ScannerInformation instance which compares to this instance. </param>
                    /// <returns>The compared result </returns>
                    public bool Equals(ScannerInformation obj)
                    {
                        if (obj != null)
                        {
                            // Fields are compared in declaration order, and the first difference
                            // returns false.
                            if ((null == this.m_Color && null != obj.Color) || (null != this.m_Color && null == obj.Color))
                            {
                                return false;
                            }
                            if (null != this.m_Color && null != obj.Color && !obj.Color.Equals(this.m_Color))
                            {
                                return false;
                            }
                            if ((null == this.m_Adf && null != obj.Adf) || (null != this.m_Adf && null == obj.Adf))
                            {
                                return false;
                            }
                            if (null != this.m_Adf && null != obj.Adf && !obj.Adf.Equals(this.m_Adf))
                            {
                                return false;
                            }
                            // The nested ReadingSize is compared with its own Equals, and null
                            // matches only null.
                            if ((null == this.m_ReadingSize && null != obj.ReadingSize) || (null != this.m_ReadingSize && null == obj.ReadingSize))
                            {
                                return false;
                            }
                            if (null != this.m_ReadingSize && null != obj.ReadingSize && !obj.ReadingSize.Equals(this.m_ReadingSize))
                            {
                                return false;
                            }
                            return true;
                        }
                        return false;
                    }
                }
            }
        }
    }
}
namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library
{
    namespace IF
    {
        namespace Common
        {
            namespace PrintLimitationNS
            {
                using System.Xml.Serialization;
                
                /// <summary>
                /// It expresses the total of the cumulative number of prints.<br />
                ///Element identification letter: E_26460
                /// </summary>
                
                public class Total
                {
                    
                    /// <summary>
                    /// These counts are held as text, so no numeric range or comparison with Limit
                    /// is enforced here.
                    /// </summary>
                    private string m_Entry;
                    /// <summary>
                    /// The cumulative number of prints. It expresses the cumulative number of prints for subtotal code.<br />
                    ///Element identification letter: A_27210
                    /// </summary>
                    
                    public string Entry
                    {
                        get { return this.m_Entry; }
                        set { this.m_Entry = value; }
                    }
                
                    private string m_Limit;
                    /// <summary>
                    /// It shows the maximum number of prints. It expresses the maximum number of prints for subtotal code.<br />
                    ///Element identification letter: A_27212
                    /// </summary>
                    
                    public string Limit
                    {
                        get { return this.m_Limit; }
                        set { this.m_Limit = value; }
                    }
                
                    /// <summary>
                    /// Perform class field initialization in XmlSerialize. 
                    /// </summary>
                    public Total()
                    {
                    }
                
                    /// <summary>
                    /// Copy this instance.<br />
                    ///Since it is a function of deep copy, it returns to other reference by which referential integrity is maintained completely.
                    /// </summary>
                    /// <returns>Copied Total instance </returns>
                    public Total Clone()
                    {
                        Total objTotal = new Total();
                        if (this.m_Entry != null)
                        {
                            objTotal.Entry = (this.m_Entry);
                        }
                        if (this.m_Limit != null)
                        {
                            objTotal.Limit = (this.m_Limit);
                        }
                
                        return objTotal;
                    }
                
                    /// <summary>
                    /// Compare this instance to the input Total instance.
                    /// </summary>
                    /// <param name="obj">Total instance which compares to this instance. </param>
                    /// <returns>The compared result </returns>
                    public bool Equals(Total obj)
                    {
                        if (obj != null)
                        {
                            // Entry and Limit must match as exact text. Null matches only null.
                            if ((null == this.m_Entry && null != obj.Entry) || (null != this.m_Entry && null == obj.Entry))
                            {
                                return false;
                            }
                            if (null != this.m_Entry && null != obj.Entry && !obj.Entry.Equals(this.m_Entry))
                            {
                                return false;
                            }
                            if ((null == this.m_Limit && null != obj.Limit) || (null != this.m_Limit && null == obj.Limit))
                            {
                                return false;
                            }
                            if (null != this.m_Limit && null != obj.Limit && !obj.Limit.Equals(this.m_Limit))
                            {
                                return false;
                            }
                            return true;
                        }
                        return false;
                    }
                }
            }
        }
    }
}
namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library
{
    namespace IF
    {
        namespace Common
        {
            namespace ControlNS
            {
                using System.Xml.Serialization;
                
                /// <summary>
                ///Element identification letter: C_4391
                /// </summary>
                
                public class Value
                {
                    
                    /// <summary>
                    /// The documented ranges are not checked here, and any string can be stored.
                    /// Equals compares the text, so "2024" and "00002024" differ.
                    /// </summary>
                    private string m_Year;
                    /// <summary>
                    /// Year information. It is expressed in decimal. Range 00001901 - to 00002099.<br />
                    ///Element identification letter: A_25037
                    /// </summary>
                    
                    public string Year
                    {
                        get { return this.m_Year; }
                        set { this.m_Year = value; }
                    }
                
                    private string m_Month;
                    /// <summary>
                    /// Month information. It is expressed in decimal. Range 00 - 12.<br />
                    ///Element identification letter: A_25038
                    /// </summary>
                    
                    public string Month
                    {
                        get { return this.m_Month; }
                        set { this.m_Month = value; }
                    }
                
                    private string m_Day;
                    /// <summary>
                    /// Date information. It is expressed in decimal. Range 00 - 31.<br />
                    ///Element identification letter: A_25039
                    /// </summary>
                    
                    public string Day
                    {
                        get { return this.m_Day; }
                        set { this.m_Day = value; }
                    }
                
                    private string m_Hour;
                    /// <summary>
                    /// Hour. It is expressed in decimal. Range 00 - 23.<br />
                    ///Element identification letter: A_25040
                    /// </summary>
                    
                    public string Hour
                    {
                        get { return this.m_Hour; }
                        set { this.m_Hour = value; }
                    }
                
                    private string m_Minute;
                    /// <summary>
                    /// Minute. It is expressed in decimal. Range 00 - 59.<br />
                    ///Element identification letter: A_25041
                    /// </summary>
                    
                    public string Minute
                    {
                        get { return this.m_Minute; }
                        set { this.m_Minute = value; }
                    }
                
                    private TimeZone2 m_TimeZone2;
                    /// <summary>
                    /// TimeZone information.
                    /// </summary>
                    
                    public TimeZone2 TimeZone2
                    {
                        get { return this.m_TimeZone2; }
                        set { this.m_TimeZone2 = value; }
                    }
                
                    /// <summary>
                    /// Perform class field initialization in XmlSerialize. 
                    /// </summary>
                    public Value()
                    {
                        this.m_TimeZone2 = null;
                    }
                
                    /// <summary>
                    /// Copy this instance.<br />
                    ///Since it is a function of deep copy, it returns to other reference by which referential integrity is maintained completely.
                    /// </summary>
                    /// <returns>Copied Value instance </returns>
                    public Value Clone()
                    {
                        Value objValue = new Value();
                        if (this.m_Year != null)
                        {
                            objValue.Year = (this.m_Year);
                        }
                        if (this.m_Month != null)
                        {
                            objValue.Month = (this.m_Month);
                        }
                        if (this.m_Day != null)
                        {
                            objValue.Day = (this.m_Day);
                        }
                        if (this.m_Hour != null)
                        {
                            objValue.Hour = (this.m_Hour);
                        }
                        if (this.m_Minute != null)
                        {
                            objValue.Minute = (this.m_Minute);
                        }
                        // TimeZone2 is cloned instead of shared, so the copy can be changed
                        // without touching the original.
                        if (this.m_TimeZone2 != null)
                        {
                            objValue.TimeZone2 = this.m_TimeZone2.Clone();
                        }
                
                        return objValue;
                    }
                
                    /// <summary>
                    /// Compare this instance to the input Value instance.
                    /// </summary>
                    /// <param name="obj">Value instance which compares to this instance. </param>
                    /// <returns>The compared result </returns>
                    public bool Equals(Value obj)
                    {
                        if (obj != null)
                        {
                            // Every date part must match as exact text. A null part matches only
                            // null.
                            if ((null == this.m_Year && null != obj.Year) || (null != this.m_Year && null == obj.Year))
                            {
                                return false;
                            }
                            if (null != this.m_Year && null != obj.Year && !obj.Year.Equals(this.m_Year))
                            {
                                return false;
                            }
                            if ((null == this.m_Month && null != obj.Month) || (null != this.m_Month && null == obj.Month))
                            {
                                return false;
                            }
                            if (null != this.m_Month && null != obj.Month && !obj.Month.Equals(this.m_Month))
                            {
                                return false;
                            }
                            if ((null == this.m_Day && null != obj.Day) || (null != this.m_Day && null == obj.Day))
                            {
                                return false;
                            }
                            if (null != this.m_Day && null != obj.Day && !obj.Day.Equals(this.m_Day))
                            {
                                return false;
                            }
                            if ((null == this.m_Hour && null != obj.Hour) || (null != this.m_Hour && null == obj.Hour))
                            {
                                return false;
                            }
                            if (null != this.m_Hour && null != obj.Hour && !obj.Hour.Equals(this.m_Hour))
                            {
                                return false;
                            }
                            if ((null == this.m_Minute && null != obj.Minute) || (null != this.m_Minute && null == obj.Minute))
                            {
                                return false;
                            }
                            if (null != this.m_Minute && null != obj.Minute && !obj.Minute.Equals(this.m_Minute))
                            {
                                return false;
                            }
                            // The time zone is compared with TimeZone2.Equals, and null matches
                            // only null.
                            if ((null == this.m_TimeZone2 && null != obj.TimeZone2) || (null != this.m_TimeZone2 && null == obj.TimeZone2))
                            {
                                return false;
                            }
                            if (null != this.m_TimeZone2 && null != obj.TimeZone2 && !obj.TimeZone2.Equals(this.m_TimeZone2))
                            {
                                return false;
                            }
                            return true;
                        }
                        return false;
                    }
                }
            }
        }
        namespace Common
        {
            namespace ControlNS
            {
                using System.Xml.Serialization;
                
                /// <summary>
                /// This occurs in DateAndTime.<br />
                ///Element identification letter: C_4392
                /// </summary>
                
                public class TimeZone2
                {
                    
                    private string m_Hour;
                    
                    /// <summary>
                    /// This occurs in TimeZone.<br />
                    ///Element identification letter: A_25042
                    /// </summary>
                    
                    public string Hour
                    {
                        get { return this.m_Hour; }
                        set { this.m_Hour = value; }
                    }
                
                    private string m_Minute;
                    /// <summary>
                    /// It expresses in hexadecimal digits.<br />
                    ///Element identification letter: A_25043
                    /// </summary>
                    
                    public string Minute
                    {
                        get { return this.m_Minute; }
                        set { this.m_Minute = value; }
                    }
                
                    /// <summary>
                    /// Perform class field initialization in XmlSerialize. 
                    /// </summary>
                    public TimeZone2()
                    {
                    }
                
                    /// <summary>
                    /// Copy this instance.<br />
                    ///Since it is a function of deep copy, it returns to other reference by which referential integrity is maintained completely.
                    /// </summary>
                    /// <returns>Copied TimeZone2 instance </returns>
                    public TimeZone2 Clone()
                    {
                        TimeZone2 objTimeZone2 = new TimeZone2();
                        // The strings are shared, which is enough because strings are immutable.
                        // Null fields stay null.
                        if (this.m_Hour != null)
                        {
                            objTimeZone2.Hour = (this.m_Hour);
                        }
                        if (this.m_Minute != null)
                        {
                            objTimeZone2.Minute = (this.m_Minute);
                        }
                
                        return objTimeZone2;
                    }
                
                    /// <summary>
                    /// Compare this instance to the input TimeZone2 instance.
                    /// </summary>
                    /// <param name="obj">TimeZone2 instance which compares to this instance. </param>
                    /// <returns>The compared result </returns>
                    public bool Equals(TimeZone2 obj)
                    {
                        if (obj != null)
                        {
                            // Hour and Minute are compared as case-sensitive text, so differently
                            // cased hexadecimal digits count as different values.
                            if ((null == this.m_Hour && null != obj.Hour) || (null != this.m_Hour && null == obj.Hour))
                            {
                                return false;
                            }
                            if (null != this.m_Hour && null != obj.Hour && !obj.Hour.Equals(this.m_Hour))
                            {
                                return false;
                            }
                            if ((null == this.m_Minute && null != obj.Minute) || (null != this.m_Minute && null == obj.Minute))
                            {
                                return false;
                            }
                            if (null != this.m_Minute && null != obj.Minute && !obj.Minute.Equals(this.m_Minute))
                            {
                                return false;
                            }
                            return true;
                        }
                        return false;
                    }
                }
            }
        }
    }
}
namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library
{
    namespace IF
    {
        namespace Common
        {
            namespace PrintFunctionInformationNS
            {
                using System.Xml.Serialization;
                
                /// <summary>
                ///Element identification letter: E_26267
                /// </summary>
                
                public class RawPortInfo
                {
                    
                    private string m_Index;
                    /// <summary>
                    /// Index of RawPortInfo.<br />
                    ///Element identification letter: A_27254
                    /// </summary>
                    
                    public string Index
                    {
                        get { return this.m_Index; }
                        set { this.m_Index = value; }
                    }
                
                    /// <summary>
                    /// The enable status is held as text, so Equals compares its exact spelling.
                    /// </summary>
                    private string m_Enable;
                    /// <summary>
                    /// Enable status of the RawPortInfo.<br />
                    ///Element identification letter: A_27255
                    /// </summary>
                    
                    public string Enable
                    {
                        get { return this.m_Enable; }
                        set { this.m_Enable = value; }
                    }
                
                    private string m_PortNo;
                    /// <summary>
                    /// PortNo of the RawPortInfo.<br />
                    ///Element identification letter: A_27256
                    /// </summary>
                    
                    public string PortNo
                    {
                        get { return this.m_PortNo; }
                        set { this.m_PortNo = value; }
                    }
                
                    /// <summary>
                    /// Perform class field initialization in XmlSerialize. 
                    /// </summary>
                    public RawPortInfo()
                    {
                    }
                
                    /// <summary>
                    /// Copy this instance.<br />
                    ///Since it is a function of deep copy, it returns to other reference by which referential integrity is maintained completely.
                    /// </summary>
                    /// <returns>Copied RawPortInfo instance </returns>
                    public RawPortInfo Clone()
                    {
                        RawPortInfo objRawPortInfo = new RawPortInfo();
                        if (this.m_Index != null)
                        {
                            objRawPortInfo.Index = (this.m_Index);
                        }
                        if (this.m_Enable != null)
                        {
                            objRawPortInfo.Enable = (this.m_Enable);
                        }
                        if (this.m_PortNo != null)
                        {
                            objRawPortInfo.PortNo = (this.m_PortNo);
                        }
                
                        return objRawPortInfo;
                    }
                
                    /// <summary>
                    /// Compare this instance to the input RawPortInfo instance.
                    /// </summary>
                    /// <param name="obj">RawPortInfo instance which compares to this instance. </param>
                    /// <returns>The compared result </returns>
                    public bool Equals(RawPortInfo obj)
                    {
                        if (obj != null)
                        {
                            // All three fields are compared as exact text. Null matches only null.
                            if ((null == this.m_Index && null != obj.Index) || (null != this.m_Index && null == obj.Index))
                            {
                                return false;
                            }
                            if (null != this.m_Index && null != obj.Index && !obj.Index.Equals(this.m_Index))
                            {
                                return false;
                            }
                            if ((null == this.m_Enable && null != obj.Enable) || (null != this.m_Enable && null == obj.Enable))
                            {
                                return false;
                            }
                            if (null != this.m_Enable && null != obj.Enable && !obj.Enable.Equals(this.m_Enable))
                            {
                                return false;
                            }
                            if ((null == this.m_PortNo && null != obj.PortNo) || (null != this.m_PortNo && null == obj.PortNo))
                            {
                                return false;
                            }
                            if (null != this.m_PortNo && null != obj.PortNo && !obj.PortNo.Equals(this.m_PortNo))
                            {
                                return false;
                            }
                            return true;
                        }
                        return false;
                    }
                }
                
                /// <summary>
                /// Represents the OperationList details.
                /// </summary>
                
                public class OperationList
                {
                    
                    private Operation[] m_Operation;
                
                    /// <summary>
                    /// This occurs in OperationList.
                    /// </summary>
                    
                    [XmlElement("Operation")]
                    public Operation[] Operation
                    {
                        get { return this.m_Operation; }
                        set { this.m_Operation = value; }
                    }
                
                    /// <summary>
                    /// Perform class field initialization in XmlSerialize. 
                    /// </summary>
                    public OperationList()
                    {
                        this.m_Operation = null;
                    }
                
                    /// <summary>
                    /// Copy this instance.<br />
                    ///Since it is a function of deep copy, it returns to other reference by which referential integrity is maintained completely.
                    /// </summary>
                    /// <returns>Copied OperationList instance </returns>
                    public OperationList Clone()
                    {
                        OperationList objOperationList = new OperationList();
                        // Null stays null in the copy. Each non-null element is cloned, and null
                        // slots keep their places.
                        if (this.m_Operation != null)
                        {
                            objOperationList.Operation = new Operation[this.m_Operation.Length];
                            for (int i = 0; (i < this.m_Operation.Length); i = (i + 1))
                            {
                                if (this.m_Operation[i] != null)
                                {
                                    objOperationList.Operation[i] = this.m_Operation[i].Clone();
                                }
                            }
                        }
                
                        return objOperationList;
                    }
                
                    /// <summary>
                    /// Compare this instance to the input OperationList instance.
                    /// </summary>
                    /// <param name="obj">OperationList instance which compares to this instance. </param>
                    /// <returns>The compared result </returns>
                    public bool Equals(OperationList obj)
                    {
                        if (obj != null)
                        {
                            // This repeats the outer null check, so its else branch never runs.
                            if (null != obj)
                            {
                                // Null and an empty array are treated as different.
                                if ((null == this.m_Operation && null != obj.Operation) || (null != this.m_Operation && null == obj.Operation))
                                {
                                    return false;
                                }
                                if (null != this.m_Operation && null != obj.Operation)
                                {
                                    if (this.m_Operation.Length != obj.Operation.Length)
                                    {
                                        return false;
                                    }
                                    for (int i = 0; (i < this.m_Operation.Length); i = (i + 1))
                                    {
                                        // Elements are compared in order. A null slot matches only
                                        // a null slot.
                                        if ((null == this.m_Operation[i] && null != obj.Operation[i]) || (null != this.m_Operation[i] && null == obj.Operation[i]))
                                        {
                                            return false;
                                        }
                                        if (null != this.m_Operation[i] && null != obj.Operation[i] && !obj.Operation[i].Equals(this.m_Operation[i]))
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
                    /// Add the OperationList with new element.
                    /// </summary>
                    /// <param name="target">The new element added to Operation. </param>
                    /// <returns>Array position of the added element. </returns>
                    public int Add(Operation target)
                    {
                        // A null array becomes empty first, so the first Add returns 0.
                        if (this.m_Operation == null)
                        {
                            this.m_Operation = new Operation[0];
                        }
                
                        // Each Add allocates a new array one slot longer and clones every existing
                        // element into it.
                        Operation[] array = new Operation[this.m_Operation.Length + 1];
                
                        for (int i = 0; (i < this.m_Operation.Length); i = (i + 1))
                        {
                            if (this.m_Operation[i] != null)
                            {
                                array[i] = this.m_Operation[i].Clone();
                            }
                        }
                        // The added element is stored as a clone. A null target throws here and
                        // leaves the list unchanged.
                        array[this.m_Operation.Length] = target.Clone();
                        this.m_Operation = array;
                        return (this.m_Operation.Length - 1);
                    }
                    /// <summary>
                    /// Delete element in the specified position of OperationList.
                    /// </summary>
                    /// <param name="target">The array position of element deleted. </param>
                    public void RemoveAt(int target)
                    {
                        // With no array, removal does nothing.
                        if (this.m_Operation == null)
                        {
                            return;
                        }
                        // An out-of-range index is ignored without an exception.
                        if (((target < 0) 
                                    || (target >= this.m_Operation.Length)))
                        {
                            return;
                        }
                
                        // This is the write index in the new array. It trails i after the removed
                        // position.
                        int element = 0;
                
                        Operation[] array = new Operation[(this.m_Operation.Length - 1)];
                
                        for (int i = 0; (i < this.m_Operation.Length); i = (i + 1))
                        {
                            if (target != i)
                            {
                                // Null slots stay null but keep their positions in the shorter
                                // array.
                                if ((this.m_Operation[i] != null && element < array.Length))
                                {
                                    array[element] = this.m_Operation[i].Clone();
                                }
                                element = (element + 1);
                            }
                        }
                
                        // Removing the only element leaves an empty array rather than null.
                        this.m_Operation = array;
                
                    }
                
                    /// <summary>
                    /// Represents the count of number of Operation array.
                    /// </summary>
                    /// <returns>Array length </returns>
                    public string ArraySize
                    {
                        get
                        {
                            // A null array reports "0", the same as an empty one.
                            if ((m_Operation == null))
                            {
                                return "0";
                            }
                            else
                            {
                                return (m_Operation.Length.ToString());
                            }
                        }
                        // Assigned values are ignored, so the count always follows the array.
                        set
                        {
                        }
                    }
                }
            }
        }
    }
}
namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library
{
    namespace IF
    {
        namespace Common
        {
            namespace JobInformationNS
            {
                using System.Xml.Serialization;
                
                /// <summary>
                ///Element identification letter: E_26264
                /// </summary>
                
                public class JobInformation
                {
                    
                    private BasicInformation m_BasicInformation;
                    /// <summary>
                    /// This occurs in JobInformation.
                    /// </summary>
                    
                    public BasicInformation BasicInformation
                    {
                        get { return this.m_BasicInformation; }
                        set { this.m_BasicInformation = value; }
                    }
                
                    private Configuration m_Configuration;
                    /// <summary>
                    /// This occurs in JobInformation.
                    /// </summary>
                    
                    public Configuration Configuration
                    {
                        get { return this.m_Configuration; }
                        set { this.m_Configuration = value; }
                    }
                
                    /// <summary>
                    /// Perform class field initialization in XmlSerialize. 
                    /// </summary>
                    public JobInformation()
                    {
                        this.m_BasicInformation = null;
                        this.m_Configuration = null;
                    }
                
                    /// <summary>
                    /// Copy this instance.<br />
                    ///Since it is a function of deep copy, it returns to other reference by which referential integrity is maintained completely.
                    /// </summary>
                    /// <returns>Copied JobInformation instance </returns>
                    public JobInformation Clone()
                    {
                        JobInformation objJobInformation = new JobInformation();
                        // Both nested parts are cloned, so the copy shares no mutable object with
                        // the original. Null parts stay null.
                        if (this.m_BasicInformation != null)
                        {
                            objJobInformation.BasicInformation = this.m_BasicInformation.Clone();
                        }
                        if (this.m_Configuration != null)
                        {
                            objJobInformation.Configuration = this.m_Configuration.Clone();
                        }
                
                        return objJobInformation;
                    }
                
                    /// <summary>
                    /// Compare this instance to the input JobInformation instance.
                    /// </summary>
                    /// <param name="obj">JobInformation instance which compares to this instance. </param>
                    /// <returns>The compared result </returns>
                    public bool Equals(JobInformation obj)
                    {
                        if (obj != null)
                        {
                            // Nested parts are compared with their own Equals. A missing part
                            // matches only a missing part.
                            if ((null == this.m_BasicInformation && null != obj.BasicInformation) || (null != this.m_BasicInformation && null == obj.BasicInformation))
                            {
                                return false;
                            }
                            if (null != this.m_BasicInformation && null != obj.BasicInformation && !obj.BasicInformation.Equals(this.m_BasicInformation))
                            {
                                return false;
                            }
                            if ((null == this.m_Configuration && null != obj.Configuration) || (null != this.m_Configuration && null == obj.Configuration))
                            {
                                return false;
                            }
                            if (null != this.m_Configuration && null != obj.Configuration && !obj.Configuration.Equals(this.m_Configuration))
                            {
                                return false;
                            }
                            return true;
                        }
                        return false;
                    }
                }
            }
        }
    }
}
namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library
{
    namespace IF
    {
        namespace Common
        {
            namespace FaultNS
            {
                using System.Xml.Serialization;
                
                /// <summary>
                ///Element identification letter: E_3993
                /// </summary>
                
                public class Fault : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
                {
                    
                    private string m_faultcode;
                    /// <summary>
                    /// Displays Error code.<br />
                    ///Element identification letter: A_24901
                    /// </summary>
                    
                    public string faultcode
                    {
                        get { return this.m_faultcode; }
                        set { this.m_faultcode = value; }
                    }
                
                    private string m_faultstring;
                    /// <summary>
                    /// Displays Error details.<br />
                    ///Element identification letter: A_24902
                    /// </summary>
                    
                    public string faultstring
                    {
                        get { return this.m_faultstring; }
                        set { this.m_faultstring = value; }
                    }
                
                    private detail m_detail;
                    /// <summary>
                    /// Valid only when error code is 4108 or 8009.
                    /// </summary>
                    
                    public detail detail
                    {
                        get { return this.m_detail; }
                        set { this.m_detail = value; }
                    }
                
                    /// <summary>
                    /// Perform class field initialization in XmlSerialize. 
                    /// </summary>
                    public Fault()
                    {
                        this.m_detail = null;
                    }
                
                    /// <summary>
                    /// It performs serialization that converts [this](Fault class) instance with the form which can be restored to memory as file or data.
                    /// </summary>
                    /// <returns>Serialized string. </returns>
                    /// <seealso cref="XmlDeserialize(string)"/>
                    public new string XmlSerialize()
                    {
                        // Serialization is done entirely by the base class. This override only
                        // gives the method a Fault-specific signature through new.
                        string strXmlString = base.XmlSerialize();
                
                        if (strXmlString == null)
                        {
                            return null;
                        }
                
                        return strXmlString;
                    }
                    /// <summary>
                    /// It restores the serialized string which was serialized to the instance of Fault class.<br />
                    ///It restores data which is acquired from a file or database and is serialized to the instance of Fault class.
                    /// </summary>
                    /// <param name="s">String which serialized [this](Fault class) instance </param>
                    /// <returns>[this](Fault) instance restored from the serialized input string. </returns>
                    /// <seealso cref="XmlSerialize()"/>
                    public new Fault XmlDeserialize(string s)
                    {
                        // The cast throws InvalidCastException if the base class returns an object
                        // of another type. A null result passes through as null.
                        return ((Fault)((object)base.XmlDeserialize(s)));
                    }
                
                    /// <summary>
                    /// Copy this instance.<br />
                    ///Since it is a function of deep copy, it returns to other reference by which referential integrity is maintained completely.
                    /// </summary>
                    /// <returns>Copied Fault instance </returns>
                    public Fault Clone()
                    {
                        Fault objFault = new Fault();
                        // Strings are copied without a null check. Assigning null gives the same
                        // result as leaving the field unset.
                        objFault.faultcode = this.m_faultcode;
                        objFault.faultstring = this.m_faultstring;
                        if (this.m_detail != null)
                        {
                            // detail is cloned, so the copy and the original do not share it.
                            objFault.detail = this.m_detail.Clone();
                        }
                
                        return objFault;
                    }
                
                    /// <summary>
                    /// Compare this instance to the input Fault instance.
                    /// </summary>
                    /// <param name="obj">Fault instance which compares to this instance. </param>
                    /// <returns>The compared result </returns>
                    public bool Equals(Fault obj)
                    {
                        if (null != obj)
                        {
                            // The fault code and string are compared as exact text. Null matches
                            // only null.
                            if ((null == this.m_faultcode && null != obj.faultcode) || (null != this.m_faultcode && null == obj.faultcode))
                            {
                                return false;
                            }
                            if (null != this.m_faultcode && null != obj.faultcode && !obj.faultcode.Equals(this.m_faultcode))
                            {
                                return false;
                            }
                            if ((null == this.m_faultstring && null != obj.faultstring) || (null != this.m_faultstring && null == obj.faultstring))
                            {
                                return false;
                            }
                            if (null != this.m_faultstring && null != obj.faultstring && !obj.faultstring.Equals(this.m_faultstring))
                            {
                                return false;
                            }
                            if ((null == this.m_detail && null != obj.detail) || (null != this.m_detail && null == obj.detail))
                            {
                                return false;
                            }
                            // detail is compared with its own Equals, and null matches only null.
                            if (null != this.m_detail && null != obj.detail && !obj.detail.Equals(this.m_detail))
                            {
                                return false;
                            }
                            return true;
                        }
                        return false;
                    }
                }
            }
        }
    }
}
namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library
{
    namespace IF
    {
        namespace Common
        {
            namespace DirectoryNS
            {
                using System.Xml.Serialization;
                
                /// <summary>
                /// Represents Directory and Icon
                /// </summary>
                
                public class Directory
                {
                    
                    private string m_Name;
                    /// <summary>
                    /// This occurs in Directory.<br />
                    ///Element identification letter: A_24843
                    /// </summary>
                    
                    public string Name
                    {
                        get { return this.m_Name; }
                        set { this.m_Name = value; }
                    }
                
                    private string m_ID;
                    /// <summary>
                    /// Represents the ID.<br />
                    ///Element identification letter: A_24844
                    /// </summary>
                    
                    public string ID
                    {
                        get { return this.m_ID; }
                        set { this.m_ID = value; }
                    }
                
                    private IconNS.Icon m_Icon;
                    /// <summary>
                    /// Represents the Icon.
                    /// </summary>
                    
                    public IconNS.Icon Icon
                    {
                        get { return this.m_Icon; }
                        set { this.m_Icon = value; }
                    }
                
                    /// <summary>
                    /// Perform class field initialization in XmlSerialize. 
                    /// </summary>
                    public Directory()
                    {
                        this.m_Icon = null;
                    }
                
                    /// <summary>
                    /// Copy this instance.<br />
                    ///Since it is a function of deep copy, it returns to other reference by which referential integrity is maintained completely.
                    /// </summary>
                    /// <returns>Copied Directory instance </returns>
                    public Directory Clone()
                    {
                        Directory objDirectory = new Directory();
                        if (this.m_Name != null)
                        {
                            objDirectory.Name = (this.m_Name);
                        }
                        if (this.m_ID != null)
                        {
                            objDirectory.ID = (this.m_ID);
                        }
                        // The Icon is cloned, not shared. A null Icon stays null.
                        if (this.m_Icon != null)
                        {
                            objDirectory.Icon = this.m_Icon.Clone();
                        }
                
                        return objDirectory;
                    }
                
                    /// <summary>
                    /// Compare this instance to the input Directory instance.
                    /// </summary>
                    /// <param name="obj">Directory instance which compares to this instance. </param>
                    /// <returns>The compared result </returns>
                    public bool Equals(Directory obj)
                    {
                        if (obj != null)
                        {
                            // Name and ID must match as exact, case-sensitive text.
                            if ((null == this.m_Name && null != obj.Name) || (null != this.m_Name && null == obj.Name))
                            {
                                return false;
                            }
                            if (null != this.m_Name && null != obj.Name && !obj.Name.Equals(this.m_Name))
                            {
                                return false;
                            }
                            if ((null == this.m_ID && null != obj.ID) || (null != this.m_ID && null == obj.ID))
                            {
                                return false;
                            }
                            if (null != this.m_ID && null != obj.ID && !obj.ID.Equals(this.m_ID))
                            {
                                return false;
                            }
                            // Icon is compared with its own Equals. A missing Icon matches only a
                            // missing Icon.
                            if ((null == this.m_Icon && null != obj.Icon) || (null != this.m_Icon && null == obj.Icon))
                            {
                                return false;
                            }
                            if (null != this.m_Icon && null != obj.Icon && !obj.Icon.Equals(this.m_Icon))
                            {
                                return false;
                            }
                            return true;
                        }
                        return false;
                    }
                }
            }
        }
    }
}
namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library
{
    namespace IF
    {
        namespace Common
        {
            namespace ControlNS
            {
                using System.Xml.Serialization;
                
                /// <summary>
                ///Element identification letter: E_25045
                /// </summary>
                
                public class StringSelectionControl
                {
                    
                    private string m_Value;
                    /// <summary>
                    /// Initial value.<br />
                    /// When the Attribute Value is not inputted, "Null" is set.<br />
                    ///Element identification letter: A_25046
                    /// </summary>
                    
                    public string Value
                    {
                        get { return this.m_Value; }
                        set { this.m_Value = value; }
                    }
                
                    private string m_ListType;
                    /// <summary>
                    /// Represents the ListType of StringSelectionControl.<br />
                    ///Element identification letter: A_25161
                    /// </summary>
                    
                    public string ListType
                    {
                        get { return this.m_ListType; }
                        set { this.m_ListType = value; }
                    }
                
                    private ListButton m_ListButton;
                    /// <summary>
                    /// This occurs in StringSelectionControl.
                    /// </summary>
                    
                    public ListButton ListButton
                    {
                        get { return this.m_ListButton; }
                        set { this.m_ListButton = value; }
                    }
                
                    private string m_KeyBoardType;
                    /// <summary>
                    /// This occurs in StringSelectionControl.<br />
                    ///Element identification letter: A_25162
                    /// </summary>
                    
                    public string KeyBoardType
                    {
                        get { return this.m_KeyBoardType; }
                        set { this.m_KeyBoardType = value; }
                    }
                
                    /// <summary>
                    /// Min and Max are held as text and are not checked against each other here. A
                    /// Min above Max is stored as given.
                    /// </summary>
                    private string m_Min;
                    /// <summary>
                    /// Utilized with the Numeric  KeyBoardType. Min denote the Minimum value that can be inputted in the numeric type scrren. If the Min values not set, then the Default Value is set.<br />
                    ///Element identification letter: A_26112
                    /// </summary>
                    
                    public string Min
                    {
                        get { return this.m_Min; }
                        set { this.m_Min = value; }
                    }
                
                    private string m_Max;
                    /// <summary>
                    /// Utilized with the Numeric  KeyBoardType. Max denote the Maximum value that can be inputted in the numeric type screen. If the Max value n not set, then the Default Value + 1 is set.<br />
                    ///Element identification letter: A_26111
                    /// </summary>
                    
                    public string Max
                    {
                        get { return this.m_Max; }
                        set { this.m_Max = value; }
                    }
                
                    /// <summary>
                    /// Perform class field initialization in XmlSerialize. 
                    /// </summary>
                    public StringSelectionControl()
                    {
                        this.m_ListButton = null;
                    }
                
                    /// <summary>
                    /// Copy this instance.<br />
                    ///Since it is a function of deep copy, it returns to other reference by which referential integrity is maintained completely.
                    /// </summary>
                    /// <returns>Copied StringSelectionControl instance </returns>
                    public StringSelectionControl Clone()
                    {
                        StringSelectionControl objStringSelectionControl = new StringSelectionControl();
                        if (this.m_Value != null)
                        {
                            objStringSelectionControl.Value = (this.m_Value);
                        }
                        if (this.m_ListType != null)
                        {
                            objStringSelectionControl.ListType = (this.m_ListType);
                        }
                        // ListButton is cloned, so changes to the copy's button do not reach the
                        // original.
                        if (this.m_ListButton != null)
                        {
                            objStringSelectionControl.ListButton = this.m_ListButton.Clone();
                        }
                        if (this.m_KeyBoardType != null)
                        {
                            objStringSelectionControl.KeyBoardType = (this.m_KeyBoardType);
                        }
                        if (this.m_Min != null)
                        {
                            objStringSelectionControl.Min = (this.m_Min);
                        }
                        if (this.m_Max != null)
                        {
                            objStringSelectionControl.Max = (this.m_Max);
                        }
                
                        return objStringSelectionControl;
                    }
                
                    /// <summary>
                    /// Compare this instance to the input StringSelectionControl instance.
                    /// </summary>
                    /// <param name="obj">StringSelectionControl instance which compares to this instance. </param>
                    /// <returns>The compared result </returns>
                    public bool Equals(StringSelectionControl obj)
                    {
                        if (obj != null)
                        {
                            // All six fields are compared in declaration order, and the first
                            // difference returns false. Null matches only null.
                            if ((null == this.m_Value && null != obj.Value) || (null != this.m_Value && null == obj.Value))
                            {
                                return false;
                            }
                            if (null != this.m_Value && null != obj.Value && !obj.Value.Equals(this.m_Value))
                            {
                                return false;
                            }
                            if ((null == this.m_ListType && null != obj.ListType) || (null != this.m_ListType && null == obj.ListType))
                            {
                                return false;
                            }
                            if (null != this.m_ListType && null != obj.ListType && !obj.ListType.Equals(this.m_ListType))
                            {
                                return false;
                            }
                            if ((null == this.m_ListButton && null != obj.ListButton) || (null != this.m_ListButton && null == obj.ListButton))
                            {
                                return false;
                            }
                            // ListButton is compared with its own Equals.
                            if (null != this.m_ListButton && null != obj.ListButton && !obj.ListButton.Equals(this.m_ListButton))
                            {
                                return false;
                            }
                            if ((null == this.m_KeyBoardType && null != obj.KeyBoardType) || (null != this.m_KeyBoardType && null == obj.KeyBoardType))
                            {
                                return false;
                            }
                            if (null != this.m_KeyBoardType && null != obj.KeyBoardType && !obj.KeyBoardType.Equals(this.m_KeyBoardType))
                            {
                                return false;
                            }
                            if ((null == this.m_Min && null != obj.Min) || (null != this.m_Min && null == obj.Min))
                            {
                                return false;
                            }
                            if (null != this.m_Min && null != obj.Min && !obj.Min.Equals(this.m_Min))
                            {
                                return false;
                            }
                            if ((null == this.m_Max && null != obj.Max) || (null != this.m_Max && null == obj.Max))
                            {
                                return false;
                            }
                            if (null != this.m_Max && null != obj.Max && !obj.Max.Equals(this.m_Max))
                            {
                                return false;
                            }
                            return true;
                        }
                        return false;
                    }
                }
            }
        }
    }
}
namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library
{
    namespace IF
    {
        namespace Common
        {
            namespace ControlNS
            {
                using System.Xml.Serialization;
                
                /// <summary>
                /// <![CDATA[<ScanDocumentNamePrintout>]]>, 
                ///<![CDATA[<StringReceive>]]>
                /// </summary>
                
                public class ListButton
                {
                    
                    private string m_ID;
                    /// <summary>
                    /// ID of the header.<br />
                    ///Element identification letter: A_25164
                    /// </summary>
                    
                    public string ID
                    {
                        get { return this.m_ID; }
                        set { this.m_ID = value; }
                    }
                
                    private string m_Name;
                    /// <summary>
                    /// Header name of the list. (Optional)<br />
                    ///Element identification letter: A_25165
                    /// </summary>
                    
                    public string Name
                    {
                        get { return this.m_Name; }
                        set { this.m_Name = value; }
                    }
                
                    /// <summary>
                    /// Perform class field initialization in XmlSerialize. 
                    /// </summary>
                    public ListButton()
                    {
                    }
                
                    /// <summary>
                    /// Copy this instance.<br />
                    ///Since it is a function of deep copy, it returns to other reference by which referential integrity is maintained completely.
                    /// </summary>
                    /// <returns>Copied ListButton instance </returns>
                    public ListButton Clone()
                    {
                        ListButton objListButton = new ListButton();
                        // Null fields stay null. The strings are shared, since they are immutable.
                        if (this.m_ID != null)
                        {
                            objListButton.ID = (this.m_ID);
                        }
                        if (this.m_Name != null)
                        {
                            objListButton.Name = (this.m_Name);
                        }
                
                        return objListButton;
                    }
                
                    /// <summary>
                    /// Compare this instance to the input ListButton instance.
                    /// </summary>
                    /// <param name="obj">ListButton instance which compares to this instance. </param>
                    /// <returns>The compared result </returns>
                    public bool Equals(ListButton obj)
                    {
                        if (obj != null)
                        {
                            // ID and Name are compared as case-sensitive text. Null matches only
                            // null.
                            if ((null == this.m_ID && null != obj.ID) || (null != this.m_ID && null == obj.ID))
                            {
                                return false;
                            }
                            if (null != this.m_ID && null != obj.ID && !obj.ID.Equals(this.m_ID))
                            {
                                return false;
                            }
                            if ((null == this.m_Name && null != obj.Name) || (null != this.m_Name && null == obj.Name))
                            {
                                return false;
                            }
                            if (null != this.m_Name && null != obj.Name && !obj.Name.Equals(this.m_Name))
                            {
                                return false;
                            }
                            return true;
                        }
                        return false;
                    }
                }
            }
        }
    }
}
