/*
 * Carries the answer to a function-limitation request. It pairs the shared AuthDevResponse result
 * with a user ID and a FunctionLimitationInfo. ToResFunctionLimitation writes user and limitation
 * data only when the result is positive. Parse reads them back one section at a time.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetFunctionLimitationNS;

using CommonInterface = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class FunctionLimitationResponse : AuthDevResponse
    {
        #region Private

        //
        // Member variables
        //
        private String m_UserID;
        private FunctionLimitationInfo m_FunctionLimitation;

        #endregion Private

        #region Constructors/Destructors

        /// <summary>
        /// The user ID is fixed at construction and can only be changed afterwards by Parse reading
        /// a User section.
        /// </summary>
        public FunctionLimitationResponse(String userID)
        {
            m_MessageName = "DevResExtGetFunctionLimitation";
            m_UserID = userID;
            m_FunctionLimitation = new FunctionLimitationInfo();
        }

        #endregion Constructors/Destructors

        #region Methods

        /// <summary>
        /// Creates ResGetFunctionLimitation instance form the current object.
        /// </summary>
        /// <returns>ResGetFunctionLimitation instance</returns>
        public ResGetFunctionLimitation ToResFunctionLimitation()
        {
            ResGetFunctionLimitation response = new ResGetFunctionLimitation();
            response.Result = ToResult();

            // When Result is false, only the result is written, and User and FunctionLimitation
            // are not assigned by this method.
            if (this.Result)
            {
                response.User = new User();
                response.User.ID = m_UserID;

                response.FunctionLimitation = new CommonInterface.FunctionLimitation();
                // The interface object comes from FunctionLimitationInfo's own conversion of the
                // current m_FunctionLimitation.
                response.FunctionLimitation = m_FunctionLimitation.ToFunctionLimitation();
            }


            return response;
        }

        /// <summary>
        /// Every section is optional; absent ones keep their earlier values.
        /// </summary>
        public virtual void Parse(ResGetFunctionLimitation source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            if (source.Result != null)
                base.Parse(source.Result);

            if (source.User != null)
                m_UserID = source.User.ID;

            // The data is parsed into the existing instance, so a caller still holding it through
            // the property sees the new values.
            if (source.FunctionLimitation != null)
                m_FunctionLimitation.Parse(source.FunctionLimitation);
        }


        #endregion Methods

        #region Properties

        /// <summary>
        /// Assigning a new instance replaces the object that Parse writes into.
        /// </summary>
        public FunctionLimitationInfo FunctionLimitation
        {
            get { return m_FunctionLimitation; }
            set { m_FunctionLimitation = value; }
        }

        #endregion Properties
    }
}
