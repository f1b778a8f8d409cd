/*
 * Carries two version strings, Core and DeviceCustomize, and supports copying the pair and
 * comparing it by value.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS
{
    ///<summary>
    ///Device側が保持するプロトコルの実装バージョン情報を格納します。</summary>
    public class ImplementVersion
	{
        #region [private field]
        /// <summary>
        /// Both fields start as null, and no format is checked, so any string is accepted.
        /// </summary>
        private string m_Core;
        private string m_DeviceCustomize;
        #endregion

        public ImplementVersion()
		{
		}
        /// <summary>
        /// Copies both strings into a new instance. Because strings are immutable, the copy is not
        /// affected by later assignments to this one.
        /// </summary>
        public ImplementVersion Clone()
		{
            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS.ImplementVersion instance = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS.ImplementVersion();

			instance.Core = this.m_Core;
			instance.DeviceCustomize = this.m_DeviceCustomize;
			return instance;
		}
		/// <summary>
		/// Returns false for a null argument. Core is checked before DeviceCustomize, and each must
		/// be null on both sides or equal by ordinal string comparison, so "1.0" and "1.00" count
		/// as different versions.
		/// </summary>
		public bool Equals(ImplementVersion obj)
		{
			if( obj != null )
			{
				if( (null == this.m_Core && null != obj.Core)
				 || (null != this.m_Core && null == obj.Core)
				)
				{
					return false;
				}
				if( null != this.m_Core && null != obj.Core )
				{
					if( ! obj.Core.Equals( this.m_Core ) )
					{
						return false;
					}
				}
				if( (null == this.m_DeviceCustomize && null != obj.DeviceCustomize)
				 || (null != this.m_DeviceCustomize && null == obj.DeviceCustomize)
				)
				{
					return false;
				}
				if( null != this.m_DeviceCustomize && null != obj.DeviceCustomize )
				{
					if( ! obj.DeviceCustomize.Equals( this.m_DeviceCustomize ) )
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
		Core部のバージョン番号
		</summary>
		<xmlcomment>
		Core部のバージョン番号
		</xmlcomment>
		*/
		public string Core
		{
			get{ return this.m_Core ;}
			set{ this.m_Core = value ;}
		}
		//-------------------
		/**
		<summary>
		Device固有部のバージョン番号
		</summary>
		<xmlcomment>
		Device固有部のバージョン番号
		</xmlcomment>
		*/
		public string DeviceCustomize
		{
			get{ return this.m_DeviceCustomize ;}
			set{ this.m_DeviceCustomize = value ;}
		}
	}
}
