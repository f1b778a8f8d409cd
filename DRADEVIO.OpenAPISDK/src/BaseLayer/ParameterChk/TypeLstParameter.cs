using System;

namespace DRADEVIO.OpenAPISDK.BaseLayer.ParameterChk
{
    /// <summary>
    /// Firstly, saving the key word as "StrMember." Kind of param is the usage of strType
    ///　SecondlyThen, save its array name as "StrLstMember."
    /// ex)docID StrMember: DocId、　strType: String、 strLstMember: DocIdList
    /// </summary>
    internal class TypeLstParameter
    {
        /// <summary>
        /// A plain holder. All three values can be changed through the setters after construction.
        /// </summary>
        private string strMember;
        private string strType;
        private string strLstMember;
        public TypeLstParameter(string strMember, string strType, string strLstMember)
        {
            this.strMember = strMember;
            this.strType = strType;
            this.strLstMember = strLstMember;
        }
        public String StrMember
        {
            get { return this.strMember; }
            set { this.strMember = value; }
        }
        public String StrType
        {
            get { return this.strType; }
            set { this.strType = value; }
        }
        public String StrLstMember
        {
            get { return this.strLstMember; }
            set { this.strLstMember = value; }
        } 
    }
}
