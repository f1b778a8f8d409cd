using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetScreenNS
{
    /// <summary>
    /// Parameters of Lib-Func GetScreen.
    /// </summary>
    public class ResGetScreen : DataModelsBase
    {
        /// <summary>
        /// Result
        /// </summary>
        private Result m_Result;

        /// <summary>
        /// Screen
        /// </summary>
        private Screen m_Screen;

        /// <summary>
        /// PreCheck
        /// </summary>
        private PreCheck m_PreCheck;

        /// <summary>
        /// LoginFromAuthDevice
        /// </summary>
        private String m_LoginFromAuthDevice;

        /// <summary>
        /// Constructor
        /// </summary>
        public ResGetScreen()
        {
            // LoginFromAuthDevice is not assigned here, but as a reference field it also starts
            // null.
            this.m_Result = null;
            this.m_Screen = null;
            this.m_PreCheck = null;
        } // end ResGetScreen constructor

        /// <summary>
        /// XmlSerialize
        /// </summary>
        /// <returns>string</returns>
        public String XmlSerialize()
        {
            // Delegates the conversion to XML text to DataModelsBase.
            return base.XmlSerialize();
        } // end XmlSerialize

        /// <summary>
        /// XmlDeserialize
        /// </summary>
        /// <param name="s">string</param>
        /// <returns>ResGetScreen</returns>
        public ResGetScreen XmlDeserialize(String s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type.
            // A null result from the base comes back as null.
            return (ResGetScreen)base.XmlDeserialize(s);
        } // end XmlDeserialize

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>ResGetScreen</returns>
        public ResGetScreen Clone()
        {
            // Result, Screen and PreCheck are copied through their own Clone methods, and a null
            // one stays null in the copy. LoginFromAuthDevice is a string and is shared by
            // reference.
            ResGetScreen theResGetScreen = new ResGetScreen();

            if (this.m_Result != null)
            {
                theResGetScreen.Result = this.m_Result.Clone();
            } // end if

            if (this.m_Screen != null)
            {
                theResGetScreen.Screen = this.m_Screen.Clone();
            } // end if

            if (this.m_PreCheck != null)
            {
                theResGetScreen.PreCheck = this.m_PreCheck.Clone();
            } // end if

            theResGetScreen.LoginFromAuthDevice = this.m_LoginFromAuthDevice;

            return theResGetScreen;
        } // end Clone

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">ResGetScreen</param>
        /// <returns>Whether or not they are equal(true: equal/false: not equal)</returns>
        public bool Equals(ResGetScreen obj)
        {
            // This overload is chosen only when the argument is typed as ResGetScreen. A null
            // argument gives false. For each of the four fields, both null is equal and one null
            // is unequal; otherwise that field's Equals decides. The first mismatch returns false.
            if (obj != null)
            {
                if ((this.m_Result == null && obj.Result != null) ||
                     (this.m_Result != null && obj.Result == null))
                {
                    return false;
                } // end if

                if (this.m_Result != null && obj.Result != null)
                {
                    if (!obj.Result.Equals(this.m_Result))
                    {
                        return false;
                    } // end if
                } // end if

                if ((this.m_Screen == null && obj.Screen != null) ||
                     (this.m_Screen != null && obj.Screen == null))
                {
                    return false;
                } // end if

                if (this.m_Screen != null && obj.Screen != null)
                {
                    if (!obj.Screen.Equals(this.m_Screen))
                    {
                        return false;
                    } // end if
                } // end if

                if ((this.m_PreCheck == null && obj.PreCheck != null) ||
                     (this.m_PreCheck != null && obj.PreCheck == null))
                {
                    return false;
                } // end if

                if (this.m_PreCheck != null && obj.PreCheck != null)
                {
                    if (!obj.PreCheck.Equals(this.m_PreCheck))
                    {
                        return false;
                    } // end if
                } // end if

                if ((this.m_LoginFromAuthDevice == null && obj.LoginFromAuthDevice != null) ||
                     (this.m_LoginFromAuthDevice != null && obj.LoginFromAuthDevice == null))
                {
                    return false;
                } // end if

                if (this.m_LoginFromAuthDevice != null && obj.LoginFromAuthDevice != null)
                {
                    // Ordinal, case-sensitive string comparison, so values differing only in
                    // letter case are unequal.
                    if (!obj.LoginFromAuthDevice.Equals(this.m_LoginFromAuthDevice))
                    {
                        return false;
                    } // end if
                } // end if
            } // end if
            else
            {
                return false;
            } // end else

            return true;
        } // end Equals

        /// <summary>
        /// Result
        /// </summary>
        public Result Result
        {
            get
            {
                return this.m_Result;
            } // end Get
            set
            {
                this.m_Result = value;
            } // end Set
        } // end Result

        /// <summary>
        /// Screen
        /// </summary>
        public Screen Screen
        {
            get
            {
                return this.m_Screen;
            } // end Get
            set
            {
                this.m_Screen = value;
            } // end Set
        } // end Screen

        /// <summary>
        /// PreCheck
        /// </summary>
        public PreCheck PreCheck
        {
            get
            {
                return this.m_PreCheck;
            } // end Get
            set
            {
                this.m_PreCheck = value;
            } // end Set
        } // end PreCheck

        /// <summary>
        /// LoginFromAuthDevice
        /// </summary>
        public String LoginFromAuthDevice
        {
            get
            {
                return this.m_LoginFromAuthDevice;
            } // end Get
            set
            {
                this.m_LoginFromAuthDevice = value;
            } // end Set
        } // end LoginFromAuthDevice
    } // end ResGetScreen
} // end DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetScreenNS
