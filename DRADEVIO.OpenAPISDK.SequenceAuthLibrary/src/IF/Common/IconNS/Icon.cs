/*
 * Holds five text attributes of an icon: No, Width, Height, ColorTone and PaletteNo, all starting
 * null. Clone copies the five string references into a new instance, which fully separates the
 * copy because strings are immutable. Equals walks the fields in that order and returns false at
 * the first difference.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.IconNS
{
    /// <summary>
    /// Icon
    /// </summary>
    public class Icon
    {
		private string m_No= null;
		private string m_Width= null;
		private string m_Height= null;
		private string m_ColorTone= null;
		private string m_PaletteNo= null;
        public Icon()
        {
        }

        /// <summary>
        /// インスタンスを複製します。
        /// </summary>
        /// <returns>複製されたインスタンス</returns>
        public Icon Clone()
        {
            Icon ret = new Icon();
            ret.No = this.m_No;
            ret.Width = this.m_Width;
            ret.Height = this.m_Height;
            ret.ColorTone = this.m_ColorTone;
            ret.PaletteNo = this.m_PaletteNo;
            return ret;
        }
		/// <summary>
		/// 自分と比較する
		/// </summary>
		/// <param name="obj">比較対象</param>
		/// <returns>true: 一致, false: 不一致</returns>
		public bool Equals(Icon obj)
		{
			// A null argument returns false. For each field, two nulls match and a null against a
			// value does not. Two values are compared ordinally with string.Equals, so "16" and
			// "016" differ. This overload does not override object.Equals.
			if (obj != null)
			{	
				if ((this.m_No == null && obj.No != null) || (this.m_No != null && obj.No == null))
				{
					return false;
				}
				if (this.m_No != null && obj.No != null)
				{
					if (obj.No.Equals(this.m_No) == false)
					{
						return false;
					}
				}
				if ((this.m_Width == null && obj.Width != null) || (this.m_Width != null && obj.Width == null))
				{
					return false;
				}
				if (this.m_Width != null && obj.Width != null)
				{
					if (obj.Width.Equals(this.m_Width) == false)
					{
						return false;
					}
				}
				if ((this.m_Height == null && obj.Height != null) || (this.m_Height != null && obj.Height == null))
				{
					return false;
				}
				if (this.m_Height != null && obj.Height != null)
				{
					if (obj.Height.Equals(this.m_Height) == false)
					{
						return false;
					}
				}
				if ((this.m_ColorTone == null && obj.ColorTone != null) || (this.m_ColorTone != null && obj.ColorTone == null))
				{
					return false;
				}
				if (this.m_ColorTone != null && obj.ColorTone != null)
				{
					if (obj.ColorTone.Equals(this.m_ColorTone) == false)
					{
						return false;
					}
				}
				if ((this.m_PaletteNo == null && obj.PaletteNo != null) || (this.m_PaletteNo != null && obj.PaletteNo == null))
				{
					return false;
				}
				if (this.m_PaletteNo != null && obj.PaletteNo != null)
				{
					if (obj.PaletteNo.Equals(this.m_PaletteNo) == false)
					{
						return false;
					}
				}
				// Reached only after all five fields matched.
				return true;
			}
			return false;
		}		
		/// <summary>
		/// No
		/// </summary>
		public string No
        {
			get { return this.m_No; }
			set { this.m_No = value; }
        }
		/// <summary>
		/// Width
		/// </summary>
		public string Width
		{
			// Width and Height are stored as text and are not checked or converted here, so any
			// string, including a non-numeric one, is accepted.
			get { return this.m_Width; }
			set { this.m_Width = value; }
		}
		/// <summary>
		/// Height
		/// </summary>
		public string Height
		{
			get { return this.m_Height; }
			set { this.m_Height = value; }
		}
		/// <summary>
		/// ColorTone
		/// </summary>
		public string ColorTone
		{
			get { return this.m_ColorTone; }
			set { this.m_ColorTone = value; }
		}
		/// <summary>
		/// PaletteNo
		/// </summary>
		public string PaletteNo
        {
            get { return this.m_PaletteNo; }
            set { this.m_PaletteNo = value; }
        }
    }
}
