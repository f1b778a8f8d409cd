/*
 * Holds the reply to a screen request as three optional parts: a result, screen data and a
 * pre-communication check, each starting null. Clone and Equals handle the same three parts in the
 * same order. A part added to the class therefore needs a line in the constructor, the properties,
 * Clone and Equals, or copies and comparisons will miss it. XML conversion is handed straight to
 * the base class.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ScreenNS;


namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetScreenNS
{
    public class ResGetScreen : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        #region メンバ


		//戻り値
		private Result m_Result;

		//画面情報
		private Screen m_Screen;

        //通信前確認
        private PreCheck m_PreCheck;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ResGetScreen()
            : base()
        {
			// Because all three parts start null, two fresh instances compare equal, and a Clone
			// of a fresh instance is also all null.
			m_Result = null;
			m_Screen = null;
            m_PreCheck = null;
        }

        #endregion

        #region メソッド

        #region プロパティ


		public Result Result {
			get { return m_Result; }
			set { m_Result = value; }
		}

		public Screen Screen {
			get { return m_Screen; }
			set { m_Screen = value; }
		}

        public PreCheck PreCheck
        {
            get { return m_PreCheck; }
            set { m_PreCheck = value; }
        }

        #endregion


        /// <summary>
        /// このインスタンスを表すXML文字列に変換する。
        /// </summary>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// このクラスのXML文字列からインスタンスに変換する。
        /// </summary>
        public ResGetScreen XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type;
            // a null from the base passes through as null.
            return (ResGetScreen)base.XmlDeserialize(s);
        }

        /// <summary>
        /// このインスタンスのコピーを返します。
        /// </summary>
        public ResGetScreen Clone()
        {
            // Null parts need no copying because the new instance already holds null; each
            // non-null part is copied through its own Clone.
            ResGetScreen myobj = new ResGetScreen();
			if (m_Result != null)
			{
				myobj.Result =  m_Result.Clone();
			}
			if (m_Screen != null)
			{
				myobj.Screen =  m_Screen.Clone();
			}
            if (m_PreCheck != null)
            {
                myobj.PreCheck = m_PreCheck.Clone();
            }
            return myobj;
        }

        /// <summary>
        /// このインスタンスと指定されたインスタンスが等しいかどうかを判断します。
        /// </summary>
        public Boolean Equals(ResGetScreen obj)
        {

            if (obj != null)
            {

				// A part that is null on one side only makes the instances unequal. For example, a
				// null Result here against a set Result on obj returns false before Screen is
				// checked.
				if ((m_Result == null && obj.Result != null) ||
					(m_Result != null && obj.Result == null))
				{
						return false;
				}
				if (m_Result != null && obj.Result != null)
				{
					// The comparison is delegated to the part's own Equals, called on obj's part
					// with this instance's part as the argument.
					if (!obj.Result.Equals(this.m_Result))
					{
						return false;
					}
				}
				if ((m_Screen == null && obj.Screen != null) ||
					(m_Screen != null && obj.Screen == null))
				{
						return false;
				}
				if (m_Screen != null && obj.Screen != null)
				{
					if (!obj.Screen.Equals(this.m_Screen))
					{
						return false;
					}
				}
                if ((m_PreCheck == null && obj.PreCheck != null) ||
                    (m_PreCheck != null && obj.PreCheck == null))
                {
                    return false;
                }
                if (m_PreCheck != null && obj.PreCheck != null)
                {
                    if (!obj.PreCheck.Equals(this.m_PreCheck))
                    {
                        return false;
                    }
                }
                return true;
            }

            // A null argument is never equal, even to an instance whose parts are all null.
            return false;
        }


        #endregion
    }
}
