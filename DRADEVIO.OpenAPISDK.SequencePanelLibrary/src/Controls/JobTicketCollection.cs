using System.Collections.Generic;
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>
    /// Defines the JobTicketCollection.
    /// </summary>
    public class JobTicketCollection : CollectionBase
    {
        /// <summary>
        /// Represents the limit.
        /// </summary>
        private int m_Limit;

        /// <summary>
        /// Initializes the class.
        /// </summary>
        public JobTicketCollection()
        { }

        #region "Public"
        /// <summary>
        /// Adds a JobTicket object to this collection.
        /// </summary>
        /// <param name="jobTicket">JobTicket</param>
        public int Add(JobTicket jobTicket)
        {
            // There is no check against Limit or against duplicate IDs. The caller must keep the
            // count within Limit.
            return List.Add(jobTicket);
        }

        /// <summary>
        /// Removes a JobTicket object specified by the instance from this collection.
        /// </summary>
        /// <param name="jobTicket">JobTicket</param>
        public void Remove(JobTicket jobTicket)
        {
            List.Remove(jobTicket);
        }

        /// <summary>
        /// Gets or sets JobTicket object specified by the index.
        /// </summary>
        /// <param name="index">Job Ticket index</param>
        /// <returns></returns>
        public JobTicket this[int index]
        {
            get { return (JobTicket)List[index]; }
            set { List[index] = value; }
        }

        /// <summary>
        /// Gets or sets JobTicket object specified by the controlID.
        /// </summary>
        /// <param name="controlID">Job Ticket control ID</param>
        /// <returns></returns>
        public JobTicket this[string controlID]
        {
            get
            {
                // Lookup is by ID and returns the first match, or null when nothing matches. Find
                // uses this same path.
                foreach (JobTicket jobTicket in List)
                {
                    if (jobTicket.ID == controlID)
                    {
                        return jobTicket;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Find a JobTicket object specified by the controlID from this collection.
        /// </summary>
        /// <param name="controlID"></param>
        /// <returns>JobTicket</returns>
        public JobTicket Find(string controlID)
        {
            return this[controlID];
        }
        #endregion

        #region "Property"
        /// <summary>
        /// Sets and gets limit count of this collection.
        /// </summary>
        public int Limit
        {
            get { return m_Limit; }
            set { m_Limit = value; }
        }
        #endregion
    }
}
