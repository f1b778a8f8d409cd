/*
 * Holds a panel's color value and color depth as two strings, with Clone producing an independent
 * copy and Equals comparing both fields by value.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PanelInformationNS
{
    ///<summary>パネルのカラー情報を格納するクラスです。</summary>
    public class ColorInformation
	{
        #region [private field]

        private string m_Color;
        private string m_Depth;
        #endregion

        public ColorInformation()
		{
		}
        /// <summary>
        /// Copies both strings into a new instance; strings are immutable in .NET, so sharing the
        /// references does not tie the copy to the original.
        /// </summary>
        public ColorInformation Clone()
		{
            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PanelInformationNS.ColorInformation instance = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PanelInformationNS.ColorInformation();

            instance.Color = this.m_Color;
			instance.Depth = this.m_Depth;
			return instance;
		}
		/// <summary>
		/// Returns false for a null argument. Otherwise each field must be null on both sides or
		/// hold equal strings, compared ordinally by string.Equals, so two fresh instances compare
		/// equal.
		/// </summary>
		public bool Equals(ColorInformation obj)
		{
			if( obj != null )
			{
				if( (null == this.m_Color && null != obj.Color)
				 || (null != this.m_Color && null == obj.Color)
				)
				{
					return false;
				}
				if( null != this.m_Color && null != obj.Color )
				{
					if( ! obj.Color.Equals( this.m_Color ) )
					{
						return false;
					}
				}
				if( (null == this.m_Depth && null != obj.Depth)
				 || (null != this.m_Depth && null == obj.Depth)
				)
				{
					return false;
				}
				if( null != this.m_Depth && null != obj.Depth )
				{
					if( ! obj.Depth.Equals( this.m_Depth ) )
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
		パネルのカラー値
		</summary>
		<xmlcomment>
		パネルのカラー値
		</xmlcomment>
		*/
		public string Color
		{
			get{ return this.m_Color ;}
			set{ this.m_Color = value ;}
		}
		//-------------------
		/**
		<summary>
		パネルの色深度
		</summary>
		<xmlcomment>
		パネルの色深度
		</xmlcomment>
		*/
		public string Depth
		{
			get{ return this.m_Depth ;}
			set{ this.m_Depth = value ;}
		}
	}
}
