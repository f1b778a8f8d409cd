using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintLimitationNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    /// <summary>
    /// One counter return entry: whether it is enabled and the amount returned.
    /// </summary>
    public class CounterReturnInfo
    {
        #region Private
        //
        // Member variables
        //
        private bool m_Enabled;
        private Int64 m_Return;

        #endregion Private

        #region Constructors/Destructors

        public CounterReturnInfo()
        {
            // Defaults are disabled and zero until Parse runs.
            m_Return = 0;
            m_Enabled = false;
        }

        #endregion Constructors/Destructors

        #region Methods

        /// <summary>
        /// Parses IF class values and sets to this object.
        /// </summary>
        /// <param name="source">IF class instance</param>
        /// <exception cref="System.ArgumentNullException">Thrown when parameter is null.</exception>
        public void Parse(Total source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            // Entry is read through ONOFF, the opposite direction of OFFON used elsewhere.
            m_Enabled = OAPConvert.ONOFF(source.Entry);
            // Limit must be a decimal string in the Int64 range; a null value throws
            // ArgumentNullException, and text or overflow throws FormatException or
            // OverflowException.
            m_Return = Int64.Parse(source.Limit);
        }

        /// <summary>
        /// Parses IF class values and sets to this object.
        /// </summary>
        /// <param name="source">IF class instance</param>
        /// <exception cref="System.ArgumentNullException">Thrown when parameter is null.</exception>
        public void Parse(Color source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            m_Enabled = OAPConvert.ONOFF(source.Entry);
            m_Return = Int64.Parse(source.Limit);
        }

        /// <summary>
        /// Parses IF class values and sets to this object.
        /// </summary>
        /// <param name="source">IF class instance</param>
        /// <exception cref="System.ArgumentNullException">Thrown when parameter is null.</exception>
        public void Parse(Monochrome source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            m_Enabled = OAPConvert.ONOFF(source.Entry);
            m_Return = Int64.Parse(source.Limit);
        }

        #endregion Methods

        #region Properties

        public bool Enabled
        {
            get { return m_Enabled; }
        }

        public Int64 Return
        {
            get { return m_Return; }
        }

        #endregion Properties
    }
}
