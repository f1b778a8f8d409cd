/*
 * Holds two strings, Scan and Print, with a Clone that copies both references and an Equals that
 * compares them in that order. Both fields start null and nothing here checks or normalises their
 * values. Equals treats null as equal only to null, and two non-null strings must match exactly,
 * ordinal and case-sensitive.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.UserInformationNS
{
    /// <summary>
    /// The HomeDirectories class.
    /// </summary>
    public class HomeDirectories
    {
        /// <summary>
        /// Both are kept exactly as given, with no trimming or path normalisation.
        /// </summary>
        private string		m_Scan;		// Scanプロパティ
        private string		m_Print;	// Printプロパティ

        /// <summary>
        /// constructor
        /// </summary>
        public HomeDirectories()
        {
        }

        /// <summary>
        /// Clone(non inheritance)
        /// </summary>
        /// <returns></returns>
        public HomeDirectories Clone()
        {
            HomeDirectories		clone		= new HomeDirectories();
            // Copying the references gives a full copy, since string contents cannot change.
            clone.Scan		= m_Scan;
            clone.Print	= m_Print;

            return (clone);
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(HomeDirectories	obj)
        {
            if (obj != null)
            {
                // Scan set on one side and null on the other gives false; for example, "a" against
                // null.
                if ((m_Scan == null && obj.Scan != null)
                    || (m_Scan != null && obj.Scan == null))
                {
                    return (false);
                }
                else if (m_Scan != null && obj.Scan != null)
                {
                    // Comparison is character by character, so "dir" and "dir/" are different
                    // values here.
                    if (!obj.Scan.Equals(m_Scan))
                    {
                        return (false);
                    }
                }
                if ((m_Print == null && obj.Print != null)
                    || (m_Print != null && obj.Print == null))
                {
                    return (false);
                }
                else if (m_Print != null && obj.Print != null)
                {
                    if (!obj.Print.Equals(m_Print))
                    {
                        return (false);
                    }
                }

                // Reached when Scan and Print both match, counting both-null pairs as matches.
                return (true);
            }

            return (false);
        }

        /// <summary>
        /// Scan
        /// </summary>
        public string Scan
        {
            get
            {
                return (m_Scan);
            }
            set
            {
                // Stored as given; null is accepted and makes the property count as absent in
                // Equals.
                m_Scan			= value;
            }
        }

        /// <summary>
        /// Print
        /// </summary>
        public string Print
        {
            get
            {
                return (m_Print);
            }
            set
            {
                m_Print			= value;
            }
        }

    }
}
