/*
 * Keeps an array of LinkButton items, which may itself be null. Add and RemoveAt never edit it in
 * place: each builds a new array, clones every surviving item into it and replaces the field.
 * Clone and Equals work item by item, and order matters. XmlSerializer writes the LinkButton
 * property as repeated LinkButton elements with no wrapper.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LinkButtonNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ScreenNS
{
	/// <summary>
	/// リンクボタンリスト情報を管理する。
	/// </summary>
	public class LinkButtonList
	{
		
		LinkButton[] m_LinkButton;

		/// <summary>
		/// LinkButtonList情報を初期化する
		/// </summary>
		public LinkButtonList()
		{
			m_LinkButton = null;
		}

		/// <summary>
		/// インスタンスをクローンする
		/// </summary>
		/// <returns>クローンしたインスタンス</returns>
		public LinkButtonList Clone()
		{
			LinkButtonList cloneTarget = new LinkButtonList();
			if (this.m_LinkButton != null)
			{

				// The copy has the same length; null slots stay null and the rest are deep copies.
				cloneTarget.LinkButton = new LinkButton[this.m_LinkButton.Length];
				for (int i = 0; i < this.m_LinkButton.Length; i++)
				{
					if (this.m_LinkButton[i] != null)
					{
						cloneTarget.LinkButton[i] = this.m_LinkButton[i].Clone();
					}
				}
			}

			return cloneTarget;
		}
		/// <summary>
		/// パラメータで指定したインスタンスとクラスのインスタンスと比較する
		/// </summary>
		/// <param name="obj">比較対象のLinkButtonList</param>
		/// <returns>同じならtrue</returns>
		public bool Equals(LinkButtonList obj)
		{
			if (obj != null)
			{

				if (obj != null)
				{
					if ((this.m_LinkButton == null && obj.LinkButton != null)
					|| (this.m_LinkButton != null && obj.LinkButton == null))
						return false;
					if (this.m_LinkButton != null && obj.LinkButton != null)
					{
						// Lists of different lengths are unequal; otherwise items are compared by
						// position, so the same buttons in another order are unequal.
						if (this.m_LinkButton.Length != obj.LinkButton.Length)
							return false;
						for (int i = 0; i < this.m_LinkButton.Length; i++)
						{
							if ((this.m_LinkButton[i] == null && obj.LinkButton[i] != null)
							|| (this.m_LinkButton[i] != null && obj.LinkButton[i] == null))
								return false;
							if (this.m_LinkButton[i] != null && obj.LinkButton[i] != null)
								if (!obj.LinkButton[i].Equals(this.m_LinkButton[i]))
									return false;
						}
					}
				}
				else
					return false;
			}
			else
				return false;

			return true;
		}
		/// <summary>
		/// 配列に要素を追加する。
		/// </summary>
		/// <param name="target">追加する要素</param>
		/// <returns>追加した要素の位置</returns>
		public int Add(LinkButton target)
		{
			// A null array is treated as empty, so the first Add returns 0.
			if (this.m_LinkButton == null)
			{
				this.m_LinkButton = new LinkButton[0];
			}

			LinkButton[] buffer = new LinkButton[this.m_LinkButton.Length + 1];
			for (int i = 0; i < this.m_LinkButton.Length; i++)
			{
				if (this.m_LinkButton[i] != null)
				{
					buffer[i] = this.m_LinkButton[i].Clone();
				}
			}
			// A clone of target is stored, so target must be non-null and later changes to it do
			// not reach the list. With two items already present, the new one goes at index 2,
			// which is returned.
			buffer[this.m_LinkButton.Length] = target.Clone();

			this.m_LinkButton = buffer;

			return this.m_LinkButton.Length - 1;
		}

		/// <summary>
		/// 配列から要素を削除する。
		/// </summary>
		/// <param name="target">削除する位置</param>
		public void RemoveAt(int target)
		{
			if (this.m_LinkButton != null)
			{
				// A null array or an index outside 0..Length-1 leaves the list unchanged without
				// error. Removing index 1 of three items copies items 0 and 2 into slots 0 and 1;
				// removing the only item leaves an empty array, not null.
				if (target >= 0 && target < this.m_LinkButton.Length)
				{
					int index = 0;
					LinkButton[] buffer = new LinkButton[this.m_LinkButton.Length - 1];
					for (int i = 0; i < this.m_LinkButton.Length; i++)
					{
						if (target != i)
						{
							if (this.m_LinkButton[i] != null && index < buffer.Length)
							{
								buffer[index] = this.m_LinkButton[i].Clone();
							}
							index++;
						}
					}
					this.m_LinkButton = buffer;
				}
			}
		}

		/// <summary>
		/// 配列の要素数を取得または設定する。
		/// </summary>
		public string ArraySize
		{
			get
			{
				// A null array and an empty one both report "0".
				return this.m_LinkButton == null ? "0" : this.m_LinkButton.Length.ToString();
			}
			set
			{
				
			}
		}
		/// <summary>
		/// リンクボタン情報を取得または設定する。
		/// </summary>
		[XmlElement("LinkButton")]
		public LinkButton[] LinkButton
		{
			get
			{
				return this.m_LinkButton;
			}
			set
			{
				this.m_LinkButton = value;
			}
		}
		
	}
}
