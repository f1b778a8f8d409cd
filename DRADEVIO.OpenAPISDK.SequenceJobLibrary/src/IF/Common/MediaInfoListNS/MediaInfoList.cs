using System;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.MediaInfoNS;
using System.Xml.Serialization;


namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.MediaInfoListNS
{
    /// <summary>
    /// Wraps an array of MediaInfo. Add and RemoveAt rebuild the whole array each time, so every
    /// change costs O(n).
    /// </summary>
    public class MediaInfoList 
    {
        private MediaInfo[] m_MediaInfo;

        public MediaInfoList()
        {
            m_MediaInfo = null;
        }

        #region method
        /// <summary>
        /// Clone this instance
        /// </summary>
        /// <returns>Cloned instance</returns>
        public MediaInfoList Clone()
        {
            MediaInfoList target = new MediaInfoList();

            // When the array is not null, Clone all data in the array
            if (null != this.m_MediaInfo)
            {
                // The copy has the same length, and null slots stay null.
                target.MediaInfo = new MediaInfo[this.m_MediaInfo.Length];

                //Clone all data in the array
                for (int i = 0; i < this.m_MediaInfo.Length; i++)
                {
                    // When the data in the array is not null, Clone are the data
                    if (null != this.m_MediaInfo[i])
                    {
                        target.MediaInfo[i] = this.m_MediaInfo[i].Clone();
                    }
                }
            }

            return target;
        }

        public bool Equals(MediaInfoList obj)
        {
            if (null != obj)
            {
                //MediaInfo
                if (null != obj)
                {
                    //When (this . m_MediaInfo) or (obj). MediaInfo is a null, false is returned
                    if (null == this.m_MediaInfo && null != obj.MediaInfo || null != this.m_MediaInfo && null == obj.MediaInfo) { return false; }

                    //When it is (this . m_MediaInfo) and (obj. MediaInfo) not a null And,
                    //compare elements in the array
                    if (null != this.m_MediaInfo && null != obj.MediaInfo)
                    {
                        //The category compares beforehand, and returns false if it is different. 
                        if (this.m_MediaInfo.Length != obj.MediaInfo.Length) { return false; }

                        //Check each element. 
                        for (int i = 0; i < this.m_MediaInfo.Length; i++)
                        {
                            //When (this . m_MediaInfo [i]) or (obj. MediaInfo [i]) is Null, return false. 
                            if (null == this.m_MediaInfo[i] && null != obj.MediaInfo[i] || null != this.m_MediaInfo[i] && null == obj.MediaInfo[i]) { return false; }

                            //When (this . m_MediaInfo [i]) and (obj. MediaInfo [i]) isn't Null And,
                            //compare them 
                            if (null != this.m_MediaInfo[i] && null != obj.MediaInfo[i])
                            {
                                if (!obj.MediaInfo[i].Equals(this.m_MediaInfo[i])) { return false; }
                            }
                        }
                    }
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// Add MediaInfo class
        /// </summary>
        /// <param name="target">Added target instance MediaInfo class.</param>
        /// <returns>Succeed Added, returns position of array.(0 ~ n-1)</returns>
        public int Add(MediaInfo target)
        {
            // A null array is treated as empty. The first Add therefore returns 0.
            if (null == this.m_MediaInfo)
            {
                //Create new array instance
                this.m_MediaInfo = new MediaInfo[0];
            }

            //Create instance newly elements number is one more
            MediaInfo[] MediaInfo = new MediaInfo[this.m_MediaInfo.Length + 1];

            //Copy all elements
            for (int i = 0; i < this.m_MediaInfo.Length; i++)
            {
                if (null != this.m_MediaInfo[i])
                {
                    MediaInfo[i] = this.m_MediaInfo[i].Clone();
                }
            }

            // The stored element is a clone, so later changes to target do not reach the list. A
            // null target throws NullReferenceException.
            MediaInfo[this.m_MediaInfo.Length] = target.Clone();

            //Copy the new instance.
            this.m_MediaInfo = MediaInfo;

            //Return array position
            return this.m_MediaInfo.Length - 1;
        }

        /// <summary>
        /// Remove displated class and array specified.
        /// </summary>
        /// <param name="target">Specified number.
        /// target is why 0 or less position of array maximum array number or later.</param>
        public void RemoveAt(int target)
        {
            // A null array or an out-of-range index is ignored silently, with no exception.
            if (null == this.m_MediaInfo) { return; }

            //Prove target overflow
            if (target < 0 || target >= this.m_MediaInfo.Length) { return; }

            //This array position.
            int n = 0;

            //Create array newly to delete 
            MediaInfo[] MediaInfo = new MediaInfo[this.m_MediaInfo.Length - 1];

            //Copy all element instance overflow was deleted
            for (int i = 0; i < this.m_MediaInfo.Length; i++)
            {
                // n counts the kept positions, so null slots keep their place. For example,
                // removing index 1 from a list of 3 copies elements 0 and 2 into slots 0 and 1.
                if (target != i)
                {
                    if (null != this.m_MediaInfo[i] && n < MediaInfo.Length)
                    {
                        MediaInfo[n] = this.m_MediaInfo[i].Clone();
                    }
                    n++;
                }
            }

            //Copy the new instance.
            this.m_MediaInfo = MediaInfo;
        }
        #endregion

        #region property

        /// <summary>
        /// The count as a string, with "0" for a null array. The empty setter lets XmlSerializer
        /// accept the property and ignore its value on input.
        /// </summary>
        public String ArraySize
        {
            get
            {
                if (null == this.m_MediaInfo) { return "0"; }
                return this.m_MediaInfo.Length.ToString();
            }
            set
            {

            }
        }

        /// <summary>
        /// Each element is written as a repeated MediaInfo element with no wrapping array element.
        /// </summary>
        [XmlElement("MediaInfo")]
        public MediaInfo[] MediaInfo
        {
            get { return m_MediaInfo; }
            set { m_MediaInfo = value; }
        }
        #endregion
    }
}
