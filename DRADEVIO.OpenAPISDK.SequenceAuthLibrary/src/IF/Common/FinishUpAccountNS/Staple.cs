/*
 * Holds two staple counts, OnePoint and MultiPoint, as strings that start null. It offers a copy
 * method and a null-aware comparison. Because the counts are kept as text, Equals compares them
 * ordinally as strings, so "01" and "1" count as different.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FinishUpAccountNS
{
    public class Staple
    {
		private string m_OnePoint = null;
		private string m_MultiPoint = null;
        public Staple()
        {
        }

        /// <summary>
        /// インスタンスを複製します。
        /// </summary>
        /// <returns>複製されたインスタンス</returns>
        public Staple Clone()
        {
            Staple ret = new Staple();
            ret.OnePoint = this.m_OnePoint;
            ret.MultiPoint = this.m_MultiPoint;
            return ret;
        }
		/// <summary>
		/// 自分と比較する
		/// </summary>
		/// <param name="obj">比較対象</param>
		/// <returns>true: 一致, false: 不一致</returns>
		public bool Equals(Staple obj)
		{
			if (obj != null)
			{	
				// Two null fields count as equal, a null against a value counts as different, and
				// a null argument to Equals returns false.
				if ((this.m_OnePoint == null && obj.OnePoint != null) || (this.m_OnePoint != null && obj.OnePoint == null))
				{
					return false;
				}
				if (this.m_OnePoint != null && obj.OnePoint != null)
				{
					if (obj.OnePoint.Equals(this.m_OnePoint) == false)
					{
						return false;
					}
				}
				if ((this.m_MultiPoint == null && obj.MultiPoint != null) || (this.m_MultiPoint != null && obj.MultiPoint == null))
				{
					return false;
				}
				if (this.m_MultiPoint != null && obj.MultiPoint != null)
				{
					if (obj.MultiPoint.Equals(this.m_MultiPoint) == false)
					{
						return false;
					}
				}
				return true;
			}
			return false;
		}		
		/// <summary>
		/// 1点止門数
		/// </summary>
		public string OnePoint
        {
			get { return this.m_OnePoint; }
			set { this.m_OnePoint = value; }
        }
		/// <summary>
		/// 多点止門数
		/// </summary>
		public string MultiPoint
        {
            get { return this.m_MultiPoint; }
            set { this.m_MultiPoint = value; }
        }
    }
}
