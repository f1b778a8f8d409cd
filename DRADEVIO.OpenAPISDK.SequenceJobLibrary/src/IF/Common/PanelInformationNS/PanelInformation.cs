/*
 * Groups a panel's physical size, logical size, color information and language setting, each an
 * optional object that starts as null. Clone and Equals walk the four members in the same order
 * and hand each non-null member to that member type's own Clone or Equals, so a copy or comparison
 * goes only as deep as those types go. A member left null stays null in Clone and matches only
 * another null member in Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PanelInformationNS
{
    ///<summary>
    ///MFPのパネル情報を格納するクラスです。
    ///</summary>
    public class PanelInformation
	{
        #region [private field]

        /// <summary>
        /// Each of the four references may stay null, so code reading them through the properties
        /// must check before use.
        /// </summary>
        private PhysicalSize m_PhysicalSize;
		private DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PanelInformationNS.LogicalSize m_LogicalSize;
		private DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PanelInformationNS.ColorInformation m_ColorInformation;
		private DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PanelInformationNS.PanelLanguageSetting m_PanelLanguageSetting;
        #endregion

        #region [constructor]
        /// <summary>
        /// Sets all four members to null explicitly; they are filled later through the properties.
        /// </summary>
        public PanelInformation()
		{
			this.m_PhysicalSize = null;
			this.m_LogicalSize = null;
			this.m_ColorInformation = null;
			this.m_PanelLanguageSetting = null;
		}
        #endregion

        /// <summary>
        /// Builds a fresh instance and assigns a clone of each non-null member, so nulls stay null
        /// and the new object receives new member objects rather than this one's references.
        /// </summary>
        public PanelInformation Clone()
		{
            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PanelInformationNS.PanelInformation instance = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PanelInformationNS.PanelInformation();
			if( null != this.m_PhysicalSize )
			{
				instance.PhysicalSize = this.m_PhysicalSize.Clone();
			}
			if( null != this.m_LogicalSize )
			{
				instance.LogicalSize = this.m_LogicalSize.Clone();
			}
			if( null != this.m_ColorInformation )
			{
				instance.ColorInformation = this.m_ColorInformation.Clone();
			}
			if( null != this.m_PanelLanguageSetting )
			{
				instance.PanelLanguageSetting = this.m_PanelLanguageSetting.Clone();
			}
			return instance;
		}
		/// <summary>
		/// Checks the members in the order physical size, logical size, color, language, and stops
		/// at the first difference. For each member, a null on one side only gives false, nulls on
		/// both sides pass, and otherwise the argument's member Equals is called with this object's
		/// member. A null argument gives false. Example: two instances with only ColorInformation
		/// set, holding the same Color and Depth strings, return true.
		/// </summary>
		public bool Equals(PanelInformation obj)
		{
			if( obj != null )
			{
				if( (null == this.m_PhysicalSize && null != obj.PhysicalSize)
				 || (null != this.m_PhysicalSize && null == obj.PhysicalSize)
				)
				{
					return false;
				}
				if( null != this.m_PhysicalSize && null != obj.PhysicalSize )
				{
					if( ! obj.PhysicalSize.Equals( this.m_PhysicalSize ) )
					{
						return false;
					}
				}
				if( (null == this.m_LogicalSize && null != obj.LogicalSize)
				 || (null != this.m_LogicalSize && null == obj.LogicalSize)
				)
				{
					return false;
				}
				if( null != this.m_LogicalSize && null != obj.LogicalSize )
				{
					if( ! obj.LogicalSize.Equals( this.m_LogicalSize ) )
					{
						return false;
					}
				}
				if( (null == this.m_ColorInformation && null != obj.ColorInformation)
				 || (null != this.m_ColorInformation && null == obj.ColorInformation)
				)
				{
					return false;
				}
				if( null != this.m_ColorInformation && null != obj.ColorInformation )
				{
					if( ! obj.ColorInformation.Equals( this.m_ColorInformation ) )
					{
						return false;
					}
				}
				if( (null == this.m_PanelLanguageSetting && null != obj.PanelLanguageSetting)
				 || (null != this.m_PanelLanguageSetting && null == obj.PanelLanguageSetting)
				)
				{
					return false;
				}
				if( null != this.m_PanelLanguageSetting && null != obj.PanelLanguageSetting )
				{
					if( ! obj.PanelLanguageSetting.Equals( this.m_PanelLanguageSetting ) )
					{
						return false;
					}
				}
                
				return true;
			}
			return false;
		}
		//-------------------
		/**
		<summary>
		Panel物理サイズパラメータを格納しています。
		</summary>
		<xmlcomment>
		Panel物理サイズパラメータを格納しています。
		</xmlcomment>
		*/
		public PhysicalSize PhysicalSize
		{
			get{ return this.m_PhysicalSize ;}
			set{ this.m_PhysicalSize = value ;}
		}
		//-------------------
		/**
		<summary>
		Panel論理サイズパラメータを格納しています。
		</summary>
		<xmlcomment>
		Panel論理サイズパラメータを格納しています。
		</xmlcomment>
		*/
		public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PanelInformationNS.LogicalSize LogicalSize
		{
			get{ return this.m_LogicalSize ;}
			set{ this.m_LogicalSize = value ;}
		}
		//-------------------
		/**
		<summary>
		Panelのカラー情報を格納しています。
		</summary>
		<xmlcomment>
		Panelのカラー情報を格納しています。
		</xmlcomment>
		*/
		public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PanelInformationNS.ColorInformation ColorInformation
		{
			get{ return this.m_ColorInformation ;}
			set{ this.m_ColorInformation = value ;}
		}
		//-------------------
		/**
		<summary>
		パネルの言語情報を格納しています。
		</summary>
		<xmlcomment>
		パネルの言語情報を格納しています。
		</xmlcomment>
		*/
		public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PanelInformationNS.PanelLanguageSetting PanelLanguageSetting
		{
			get{ return this.m_PanelLanguageSetting ;}
			set{ this.m_PanelLanguageSetting = value ;}
		}
	}
}
