using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.AppRequests
{
	/// <summary>
	/// Pullアプリケーション応答イベント情報の基本クラスです。
	/// </summary>
	public abstract class PullAppResponseEventArgs : EventArgs
	{
		/// <summary>
		/// 応答の成否
		/// </summary>
		private Boolean m_Result;
		/// <summary>
		/// 例外
		/// </summary>
		private Exception m_Exception;
		/// <summary>
		/// メッセージ名
		/// </summary>
		protected String    m_MessageName;

		/// <summary>
		/// PullAppResponseEventArgsクラスの新しいインスタンスを初期化します。
		/// </summary>
		public PullAppResponseEventArgs()
		{
			// Reports failure until SetResult is called, so an unset result reads as a failed
			// reply.
			m_Result = false;
		}

		/// <summary>
		/// 応答の成否を設定します。
		/// </summary>
		/// <param name="result">応答の成否</param>
		internal void SetResult(Boolean result)
		{
			// Internal so only this library decides the outcome seen by handlers.
			m_Result = result;
		}
		
		/// <summary>
		/// Pullアプリケーション応答で発生した例外を設定します。
		/// </summary>
		/// <param name="exception">Pullアプリケーションで発生した例外</param>
		internal void SetException(Exception exception)
		{
			// Stays null when no exception was recorded; it is set apart from Result, so handlers
			// should check both.
			m_Exception = exception;
		}

		/// <summary>
		/// 応答の成否を取得します。
		/// </summary>
		public Boolean Result
		{
			get
			{
				return m_Result;
			}
		}
		/// <summary>
		/// Pullアプリケーション応答で発生した例外を取得します。
		/// </summary>
		public Exception Exception
		{
			get
			{
				return m_Exception;
			}
		}

		/// <summary>
		/// OpenAPIのメッセージ名を取得します。
		/// </summary>
		public String OpenAPIMessageName
		{
			get
			{
				// Null unless a derived class assigns the name, as the base constructor leaves it
				// unset.
				return m_MessageName;
			}
		}
	}
}
