/*
 * Holds log output settings: an integer output type, an output folder string and an integer
 * maximum size, with a field-by-field copy and a value comparison.
 */
using System;


namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.CommonLibrarySettingNS
{
	/// <summary>
	/// LogInfoタグに対応するログ情報を操作するクラス
	/// </summary>
	public class LogInfo
	{
		int m_OutputType;

		string m_OutputFolder;

		int m_MaxSize;

		/// <summary>
		/// LogInfo情報を初期化
		/// </summary>
		public LogInfo()
		{
			// MaxSize defaults to 10, OutputType to 0 and OutputFolder to null, so two fresh
			// instances are equal.
			this.m_MaxSize = 10;
		}

		/// <summary>
		/// LogInfo情報を複製します。
		/// </summary>
		/// <returns>複製されたインスタンス</returns>
		public LogInfo Clone()
		{
			LogInfo cloneTarget = new LogInfo();

			// All three fields are value types or immutable strings, so the copy shares nothing
			// mutable.
			cloneTarget.OutputType = this.m_OutputType;
			cloneTarget.OutputFolder = this.m_OutputFolder;
			cloneTarget.MaxSize = this.m_MaxSize;

			return cloneTarget;
		}

		/// <summary>
		/// 指定された値がこのインスタンスの値と等しいかどうかを示す値を取得します。
		/// </summary>
		/// <param name="obj">このインスタンスと比較するインスタンス</param>
		/// <returns>等しい場合はtrue、それ以外の場合はfalse</returns>
		public bool Equals(LogInfo obj)
		{
			// A null argument returns false. OutputType and MaxSize are compared as integers, and
			// OutputFolder as exact text, with null equal only to null. For example, MaxSize 10
			// against 20 is unequal even when the other two fields match.
			if (obj != null)
			{
				Int32 outputType;

				outputType = obj.OutputType;
				if (!outputType.Equals(this.m_OutputType))
					return false;

				if ((this.m_OutputFolder == null && obj.OutputFolder != null)
					|| (this.m_OutputFolder != null && obj.OutputFolder == null))
					return false;
				if (this.m_OutputFolder != null && obj.OutputFolder != null)
					if (!obj.OutputFolder.Equals(this.m_OutputFolder))
						return false;

				if (!obj.MaxSize.Equals(this.m_MaxSize))
					return false;
			}
			else
				return false;

			return true;
		}

		/// <summary>
		/// ログ出力をするか／stdout/syslogに出力する／指定したログファイルに出力する、を指定するインテジャー値を取得または設定します。
		/// </summary>
		public int OutputType
		{
			get
			{
				return this.m_OutputType;
			}
			set
			{
				this.m_OutputType = value;
			}
		}

		/// <summary>
		/// ログを出力するファイルを取得または設定します。
		/// </summary>
		public string OutputFolder
		{
			get
			{
				return this.m_OutputFolder;
			}
			set
			{
				this.m_OutputFolder = value;
			}
		}

		/// <summary>
		/// ログを保持する最大値を取得または設定します。
		/// </summary>
		public int MaxSize
		{
			get
			{
				return this.m_MaxSize;
			}
			set
			{
				this.m_MaxSize = value;
			}
		}
	}
}
