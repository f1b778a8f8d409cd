/*
 * Groups seven optional stamp settings, each held as its own object. None is required: every field
 * starts null and may stay null. Clone builds a new container and fills only the members that are
 * present, using each member's own Clone. Equals checks presence and then value member by member
 * in declaration order and returns false at the first difference.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS
{
	/// <summary>丁合(予定)印を付加するか否かの指定(opt)</summary>
	[Serializable]
	public class PageStamp
	{
		private PageStampOn m_PageStampOn;
		private PagePosition m_PagePosition;
		private PageStampCover m_PageStampCover;
		private StartPageNo m_StartPageNo;
		private StartChapterNo m_StartChapterNo;
		private PageType m_PageType;
		private PageColor m_PageColor;

		/// <summary>
		/// 構築
		/// </summary>
		public PageStamp()
		{
			// Every setting starts absent, so Clone and Equals must test each member for null
			// before calling into it.
			m_PageStampOn = null;
			m_PagePosition = null;
			m_PageStampCover = null;
			m_StartPageNo = null;
			m_StartChapterNo = null;
			m_PageType = null;
			m_PageColor = null;
		}
		/// <summary>
		/// 複製
		/// </summary>
		public PageStamp Clone()
		{
			PageStamp sourceClone = new PageStamp();
            // Members that are null in the source stay null in the copy rather than becoming empty
            // objects, so with XmlSerializer a cloned stamp emits the same elements as its source.
            if (this.m_PageStampOn != null)
            {
                // How deep this copy goes depends on PageStampOn's own Clone.
                sourceClone.PageStampOn = this.m_PageStampOn.Clone();
            }
            if (this.m_PagePosition != null)
            {
                sourceClone.PagePosition = this.m_PagePosition.Clone();
            }
            if (this.m_PageStampCover != null)
            {
                sourceClone.PageStampCover = this.m_PageStampCover.Clone();
            }
            if (this.m_StartPageNo != null)
            {
                sourceClone.StartPageNo = this.m_StartPageNo.Clone();
            }
            if (this.m_StartChapterNo != null)
            {
                sourceClone.StartChapterNo = this.m_StartChapterNo.Clone();
            }
            if (this.m_PageType != null)
            {
                sourceClone.PageType = this.m_PageType.Clone();
            }
            if (this.m_PageColor != null)
            {
                sourceClone.PageColor = this.m_PageColor.Clone();
            }
			return sourceClone;
		}

		/// <summary>同値性判定</summary>
		public Boolean Equals(PageStamp obj)
		{
			// A null argument never matches, even an instance whose members are all null.
			if (obj == null)
			{
				return false;
			}
			// Presence check: one side null and the other set means unequal; both null skips to
			// the next member.
			if ((m_PageStampOn == null && obj.PageStampOn != null) ||
                (m_PageStampOn != null && obj.PageStampOn == null)){
				return false;
			}
            if (m_PageStampOn != null && obj.PageStampOn != null){
                // The value check calls the argument member's Equals with this member as its
                // argument.
                if (!obj.PageStampOn.Equals(this.m_PageStampOn))
                {
                    return false;
                }
            }
			// The same presence-then-value pair repeats for each member, so adding a member means
			// adding it here, in Clone and as a property.
			if ((m_PagePosition == null && obj.PagePosition != null) ||
                (m_PagePosition != null && obj.PagePosition == null)){
				return false;
			}
            if (m_PagePosition != null && obj.PagePosition != null){
                if (!obj.PagePosition.Equals(this.m_PagePosition))
                {
                    return false;
                }
            }
			if ((m_PageStampCover == null && obj.PageStampCover != null) ||
                (m_PageStampCover != null && obj.PageStampCover == null)){
				return false;
			}
            if (m_PageStampCover != null && obj.PageStampCover != null){
                if (!obj.PageStampCover.Equals(this.m_PageStampCover))
                {
                    return false;
                }
            }
			if ((m_StartPageNo == null && obj.StartPageNo != null) ||
                (m_StartPageNo != null && obj.StartPageNo == null)){
				return false;
			}
            if (m_StartPageNo != null && obj.StartPageNo != null){
                if (!obj.StartPageNo.Equals(this.m_StartPageNo))
                {
                    return false;
                }
            }
			if ((m_StartChapterNo == null && obj.StartChapterNo != null) ||
                (m_StartChapterNo != null && obj.StartChapterNo == null)){
				return false;
			}
            if (m_StartChapterNo != null && obj.StartChapterNo != null){
                if (!obj.StartChapterNo.Equals(this.m_StartChapterNo))
                {
                    return false;
                }
            }
			if ((m_PageType == null && obj.PageType != null) ||
                (m_PageType != null && obj.PageType == null)){
				return false;
			}
            // The order of these checks only decides which member stops the comparison early, not
            // the final result.
            if (m_PageType != null && obj.PageType != null){
                if (!obj.PageType.Equals(this.m_PageType))
                {
                    return false;
                }
            }
			if ((m_PageColor == null && obj.PageColor != null) ||
                (m_PageColor != null && obj.PageColor == null)){
				return false;
			}
            if (m_PageColor != null && obj.PageColor != null){
                if (!obj.PageColor.Equals(this.m_PageColor))
                {
                    return false;
                }
            }
			// Reached only when each of the seven members is absent on both sides or equal.
			return true;
		}
		/// <summary>丁合(予定)印を付加するか否かの指定</summary>
		[XmlElement("PageStampOn")]
        public PageStampOn PageStampOn
        {
            // Each property maps to an element of the same name; XmlSerializer leaves a null
            // member out of the output instead of writing it empty.
            get { return m_PageStampOn; }
            // The setter stores the reference as given, so a caller's later changes to that object
            // show through this stamp.
            set { m_PageStampOn = value; }
        }
		/// <summary>丁合予定印の印字位置</summary>
		[XmlElement("PagePosition")]
        public PagePosition PagePosition
        {
            get { return m_PagePosition; }
            set { m_PagePosition = value; }
        }
		/// <summary>表紙から数えたページ数で加算抽出している場合に指定</summary>
		[XmlElement("PageStampCover")]
        public PageStampCover PageStampCover
        {
            get { return m_PageStampCover; }
            set { m_PageStampCover = value; }
        }
		/// <summary>通し部数の頭から数えたページ数で加算抽出している場合に指定</summary>
		[XmlElement("StartPageNo")]
        public StartPageNo StartPageNo
        {
            get { return m_StartPageNo; }
            set { m_StartPageNo = value; }
        }
		/// <summary>章の先頭ページから数えたページ数で加算抽出している場合に指定</summary>
		[XmlElement("StartChapterNo")]
        public StartChapterNo StartChapterNo
        {
            get { return m_StartChapterNo; }
            set { m_StartChapterNo = value; }
        }
		/// <summary>指定したページ種別の位置に印を付加</summary>
		[XmlElement("PageType")]
        public PageType PageType
        {
            get { return m_PageType; }
            set { m_PageType = value; }
        }
		/// <summary>指定した仕上り中綴じ位置に印を付加</summary>
		[XmlElement("PageColor")]
        public PageColor PageColor
        {
            get { return m_PageColor; }
            set { m_PageColor = value; }
        }
	}
}
