/*
 * Shortcut entry of the Function kind: it passes ShortcutType.Function to the ShortcutInfo base
 * and adds one FunctionShortcutType value. ToShortCut writes that value on top of the base output,
 * and Parse reads it back after the base has parsed its part.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS;


namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.MyPanels
{
	/// <summary>
	/// Function情報を管理するクラス。
	/// </summary>
	public class FunctionShortcut : ShortcutInfo
	{
		private FunctionShortcutType m_Function;

		/// <summary>
		/// Function情報を初期化します。
		/// 既定の値は、ショートカットの種類はFunction情報を示すFunctionと[コピー]情報を示すCopy。
		/// </summary>
		public FunctionShortcut()
			: this(FunctionShortcutType.Copy)
		{
		}

		/// <summary>
		/// Function情報を指定した値で初期化します。
		/// </summary>
		/// <param name="function">キーの操作を管理する値</param>
		public FunctionShortcut(FunctionShortcutType function)
			: base(ShortcutType.Function)
		{
			this.m_Function = function;
		}

		/// <summary>
		/// ShortcutInfoクラスのインスタンスをShortCutクラスのインスタンスに変換します。
		/// </summary>
		/// <returns>ShortCutクラスのインスタンス</returns>
		public override ShortCut ToShortCut()
		{
			ShortCut result = base.ToShortCut();
			result.Function = new Function();
			// The enum is stored as its underlying integer in text, so a member whose value is 3
			// becomes "3", not its name.
			result.Function.Type = ((int)this.m_Function).ToString();

			return result;
		}

		/// <summary>
		/// ShortCutクラスのインスタンスをshortcutInfoクラスのインスタンスこに変換します。
		/// </summary>
		/// <param name="source">ShortCutクラスのインスタンス</param>
		public override void Parse(ShortCut source)
		{
			if (source == null)
				throw new ArgumentNullException("source");

			// The base parses first. Then Function.Type goes through int.Parse, which throws
			// FormatException on non-numeric text, and a missing Function element keeps the
			// current value.
			base.Parse(source);

			// 各パラメータを解析
			if (source.Function != null)
				this.m_Function = (FunctionShortcutType)int.Parse(source.Function.Type);
		}

		/// <summary>
		/// Function、キーの操作を管理する値を取得または設定します。
		/// </summary>
		public FunctionShortcutType Function
		{
			get
			{
				return this.m_Function;
			}
			set
			{
				this.m_Function = value;
			}
		}
	}
}
