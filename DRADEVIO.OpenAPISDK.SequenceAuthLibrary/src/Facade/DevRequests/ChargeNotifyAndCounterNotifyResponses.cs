/*
 * Two response classes for the counter-notification message carry a user ID alongside the result
 * state inherited from AuthDevResponse. They convert to and from the ResNotifyCounter interface
 * object and have identical bodies. The constructor sets the user ID, ToResNotifyCounter copies
 * the base result and adds the user only when Result is true, and Parse reads the base result and
 * the user ID back from a received object.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    /// <summary>ChargeNotify response class.</summary>
    public class ChargeNotifyResponse : AuthDevResponse
    {
        // NotifyCounter
        private string m_UserID;            //User ID

        /// <summary>The initialize method of ChargeNotifyResponse.</summary>
        /// <param name="userID">userID.</param>
        public ChargeNotifyResponse(string userID)
        {
            // The message name is written into the field inherited from AuthDevResponse, and both
            // classes here use the same name.
            m_MessageName = "DevResExtNotifyCounter";
            m_UserID            = userID;
        }

        /// <summary>Converts from ChargeNotifyResponse to ResNotifyCounter.</summary>
        /// <returns>ResNotifyCounter</returns>
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyCounterNS.ResNotifyCounter ToResNotifyCounter()
        {
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyCounterNS.ResNotifyCounter resNotifyCounter = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyCounterNS.ResNotifyCounter();

            resNotifyCounter.Result             = ToResult();
            // The User element is added only when Result is true. When it is false, the returned
            // object has no user, so the ID given to the constructor is not included.
            if (Result)
            {
                resNotifyCounter.User               = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyCounterNS.User();
                resNotifyCounter.User.ID            = m_UserID;
            }

            return resNotifyCounter;
        }

        /// <summary>Parses ResNotifyCounter into ChargeNotifyResponse.</summary>
        /// <param name="source">ResNotifyCounter to parse.</param>
        public virtual void Parse(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyCounterNS.ResNotifyCounter source)
        {
            if(source == null)
            {
                throw new System.ArgumentNullException("source");
            }

            // The result part is passed to AuthDevResponse.Parse only when it is present;
            // otherwise the inherited result state stays unchanged.
            if (source.Result != null)
            {
                base.Parse(source.Result);
            }

            // The user ID is taken whenever a User element exists, whatever the result, and it
            // overwrites the ID passed to the constructor. With no User element, the constructor's
            // ID is kept.
            if (source.User != null)
            {
                m_UserID            = source.User.ID;
            }
        }
    }

    /// <summary>CounterNotify response class.</summary>
    public class CounterNotifyResponse : AuthDevResponse
    {
        // NotifyCounter
        private string m_UserID;                // User ID

        /// <summary>The initialize method of CounterNotifyResponse.</summary>
        /// <param name="userID">userID.</param>
        public CounterNotifyResponse(string userID)
        {
            // Uses the same message name as ChargeNotifyResponse, so the two classes produce the
            // same kind of ResNotifyCounter and differ only in their type.
            m_MessageName = "DevResExtNotifyCounter";
            m_UserID            = userID;
        }

        /// <summary>Converts from CounterNotifyResponse to ResNotifyCounter.</summary>
        /// <returns>ResNotifyCounter</returns>
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyCounterNS.ResNotifyCounter ToResNotifyCounter()
        {
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyCounterNS.ResNotifyCounter resNotifyCounter = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyCounterNS.ResNotifyCounter();

            resNotifyCounter.Result             = ToResult();
            if (Result)
            {
                resNotifyCounter.User               = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyCounterNS.User();
                resNotifyCounter.User.ID            = m_UserID;
            }

            return resNotifyCounter;
        }

        /// <summary>Parses ResNotifyCounter into CounterNotifyResponse.</summary>
        /// <param name="source">ResNotifyCounter to parse.</param>
        public virtual void Parse(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyCounterNS.ResNotifyCounter source)
        {
            // A null source throws System.ArgumentNullException, not the SDK exception used by the
            // charge-setting classes.
            if(source == null)
            {
                throw new System.ArgumentNullException("source");
            }

            if (source.Result != null)
            {
                base.Parse(source.Result);
            }

            if (source.User != null)
            {
                m_UserID            = source.User.ID;
            }
        }
    }
}
