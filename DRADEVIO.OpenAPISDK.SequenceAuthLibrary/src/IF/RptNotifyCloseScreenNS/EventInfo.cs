/*
 * Groups an optional Screen and an optional Source, with deep copy and value comparison. Clone
 * clones each present child into a new instance. Equals compares Screen then Source, with null
 * matching only null, and hands non-null pairs to the children's Equals methods.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Reflection;
using System.Resources;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
/*--------1---------2---------3---------4---------5---------6---------7---------8 */

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.RptNotifyCloseScreenNS
{
    /// <summary>
    /// RptNotifyCloseScreen.EventInfo
    /// </summary>
    public class EventInfo
    {

        /// <summary>
        /// Null when no screen is attached. Clone and Equals check for null before using it.
        /// </summary>
        private Screen m_Screen;/* 0:1 */
        private Source m_Source;/* 0:1 */

        /// <summary>
        /// Constructor
        /// </summary>
        public EventInfo()
        {
            // Both children start absent.
            this.m_Screen = null;/* 0:1 */
            this.m_Source = null;/* 0:1 */

        }

        /// <summary>
        /// CloneMethod
        /// </summary>
        /// <returns></returns>
        public EventInfo Clone() 
        {
            EventInfo result = new EventInfo();
            if (this.m_Screen != null)
            {
                // Cloned so the copy shares no Screen object with this instance.
                result.Screen = this.m_Screen.Clone();/* 0:1 */
            }
            if (this.m_Source != null)
            {
                result.Source = this.m_Source.Clone();/* 0:1 */
            }
        
            return result;
        }


        /// <summary>
        /// EqualsMethod
        /// </summary>

        public bool Equals(EventInfo obj)
        {
            // A null argument returns false.
            if (obj == null)
            {
                return false;
            }
            else
            {
                // A Screen present on one side only is a mismatch, while null on both sides falls
                // through to the Source check.
                if ((this.m_Screen == null && obj.Screen != null) || (this.m_Screen != null && obj.Screen == null)) {
                    return false;
                }
                if (this.m_Screen != null && obj.Screen != null) {
                    if (!obj.Screen.Equals(this.m_Screen)) {
                        return false;
                    }
                }
                // The same rules apply to Source, which is reached only after the Screens matched.
                if ((this.m_Source == null && obj.Source != null) || (this.m_Source != null && obj.Source == null)) {
                    return false;
                }
                if (this.m_Source != null && obj.Source != null) {
                    if (!obj.Source.Equals(this.m_Source)) {
                        return false;
                    }
                }
                return true;
            }
        }

    
        /// <summary>
        /// Screen
        /// </summary>
    	/// <value>
    	/// [Screen data type][0;1]Screen.
    	/// </value>
        public Screen Screen 
        {
            get { return m_Screen;}
            // Stores the given reference directly; only Clone produces an independent copy.
            set { m_Screen = value;}
        }
        /// <summary>
        /// Source
        /// </summary>
    	/// <value>
    	/// [Source data type][0;1]Source.
    	/// </value>
        public Source Source 
        {
            get { return m_Source;}
            set { m_Source = value;}
        }
    }

}
