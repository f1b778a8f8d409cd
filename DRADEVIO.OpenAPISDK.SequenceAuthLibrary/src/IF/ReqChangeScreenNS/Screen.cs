/*
 * Holds two strings, ID and Type, which Clone copies and Equals compares. Both are null until
 * assigned.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeScreenNS
{
    public class Screen
    {
        #region Field
        private string m_ID;
        private string m_Type;
        #endregion

        #region Constructor

        #endregion

        #region Public Method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Screen</returns>
        public Screen Clone()
        {
            // Copying the string references is enough for a full copy, since strings cannot be
            // changed in place.
            Screen obj = new Screen();
            obj.ID = m_ID;
            obj.Type = m_Type;
            return obj;
        }

        /// <summary>
        /// Equal
        /// </summary>
        /// <param name="target">Screen</param>
        /// <returns>判定結果(True:同一、False:不一致)</returns>
        public bool Equals(Screen target)
        {
            // A null target returns false. Otherwise ID is checked before Type, and each matches
            // only when null on both sides or equal by ordinal, case-sensitive comparison.
            if (target != null)
            {
                if ((ID == null && target.ID != null) || (ID != null && target.ID == null))
                {
                    return false;
                }
                else if (ID != null && target.ID != null)
                {
                    if (target.ID.Equals(ID) == false)
                    {
                        return false;
                    }
                }
                // Example: ID "A" and Type null on both sides returns true, but Type null against
                // target Type "B" returns false here.
                if ((Type == null && target.Type != null) || (Type != null && target.Type == null))
                {
                    return false;
                }
                else if (Type != null && target.Type != null)
                {
                    if (target.Type.Equals(Type) == false)
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
        #endregion

        #region Property
        /// <summary>
        /// ID
        /// </summary>
        public string ID
        {
            // ID and Type pass straight through with no checks, so any string, including null, can
            // be stored.
            get { return m_ID; }
            set { m_ID = value; }
        }
        /// <summary>
        /// Type
        /// </summary>
        public string Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }
        #endregion
    }
}
