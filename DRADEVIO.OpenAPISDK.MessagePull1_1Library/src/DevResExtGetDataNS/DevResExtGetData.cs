/*
 * Defines two list wrappers and a data-retrieval response that holds a DirectoryList.
 * PrintObjectList and DirectoryList keep element arrays that grow and shrink by reallocation, and
 * they clone every surviving element on Add and RemoveAt. As a result, an element a caller read
 * before a change is no longer the one stored after it. DevResExtGetData gathers result,
 * directory, print, message, control and bitmap elements together with several strings and a
 * Stream. It forwards XML conversion to DataModelsBase, deep-clones nested elements in Clone, and
 * compares members in declaration order in Equals. The Stream is excluded from XML, shared by
 * Clone and compared with Stream.Equals.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.DirectoryNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.MessageNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.BitmapInfoNS;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtGetDataNS
{
    /// <summary>
    /// PrintObject要素のリストクラス
    /// </summary>
    public class PrintObjectList
    {
        #region メンバー定義
        /// <summary>
        /// Null until the first Add or assignment. Equals distinguishes null from an empty array,
        /// although ArraySize reports "0" for both.
        /// </summary>
        private PrintObject[] m_PrintObject;       // PrintObject要素
        #endregion メンバー定義
        
        #region Constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintObjectList()
        {
            m_PrintObject  = null;
        }
        #endregion
        #region 公開メソッド

        /// <summary>
        /// クローン作成
        /// </summary>
        public PrintObjectList Clone()
        {
            PrintObjectList oRet =new PrintObjectList();
            // A null array stays null in the clone.
            if (m_PrintObject != null)
            {
                // The clone gets a fresh array of the same length. Each non-null element is
                // deep-cloned and null slots stay null, so positions match the source.
                oRet.PrintObject = new PrintObject[m_PrintObject.Length];
                for(int i=0;i<m_PrintObject.Length;++i)
                {
                	if (m_PrintObject[i] != null)
                	{
						// PrintObject.Clone gives each slot its own instance, so editing an
						// element of the copy leaves the source untouched.
						oRet.PrintObject[i] = m_PrintObject[i].Clone();
                	}
                }
            }
            return oRet;
        }
        
        /// <summary>
        /// 引数に指定したクラスのインスタンスと
        /// 自インスタンスのパブリックメンバの中身を比較する
        /// </summary>
        /// <returns>
        /// true: パブリックメンバの中身が等しい
        /// false: パブリックメンバの中身が異なる
        /// </returns>
        public bool Equals(PrintObjectList obj)
        {
            // A null argument returns false; after this, the next test always passes.
            if (obj == null)
            {
                return (false);
            }
            if (obj != null)
            {
                // 配列のチェック
                if ((m_PrintObject == null && obj.PrintObject != null)
                   || (m_PrintObject != null && obj.PrintObject == null))
                {
                    return (false);
                }
                else 
                {
                    if ((m_PrintObject != null) && (obj.PrintObject != null))
                    {
                        // A length mismatch decides the result before any element is read; for
                        // example, two objects against three returns false.
                        if (!m_PrintObject.Length.Equals(obj.PrintObject.Length))
                        {
                            return (false);
                        }
                        else
                        {
                            for (int i=0; i<m_PrintObject.Length; ++i)
                            {
                                // Compared element by element: a null slot matches only a null
                                // slot at the same index, and other pairs go through
                                // PrintObject.Equals.
                                if ((m_PrintObject[i] == null && obj.PrintObject[i]  != null)
                                  ||(m_PrintObject[i] != null && obj.PrintObject[i]  == null))
                                {
                                    return (false);
                                }		
                                else if ((m_PrintObject[i] != null && obj.PrintObject[i]  != null) && 
        		                         (!obj.PrintObject[i].Equals(m_PrintObject[i])))
                                {
                                    return (false);
                                }
                            }
                        }
                    }
                }
            }
            // Reached when both arrays are null, or when every slot matched.
            return (true);
        }
        /// <summary>
        /// レコードを追加する。
        /// </summary>
        /// <param name="target">追加するレコードを指定する。</param>
        /// <returns>
        /// 追加されたインデックスを返す。
        /// </returns>
        /// <remarks>
		/// 新しいオブジェクトを生成し、元のオブジェクトの代入を行っています。
		/// この処理で、getするといずれかのオブジェクトの場所を参照することになるため、
		/// メモリリークの保障はできません。
		/// </remarks>
        public int Add(PrintObject target)
        {
            // Starts from an empty array on the first call, so the copy below needs no special
            // case.
            if (m_PrintObject == null)
            {
                m_PrintObject = new PrintObject[0];
            }

            // Grows the array by one. Existing elements are cloned into the new array, so
            // references read earlier through the PrintObject property no longer point at the
            // stored items.
            PrintObject[] tempAry = new PrintObject[ m_PrintObject.Length + 1 ];
            for (int i=0; i<m_PrintObject.Length; ++i)
            {
                if (m_PrintObject[i] != null)
                {
                    // Null slots are left null in the new array.
                    tempAry[i] = (PrintObject)m_PrintObject[i].Clone();
                }
            }
            // A clone of target is stored, not target itself, so later changes to the caller's
            // object do not appear in the list. target must be non-null, because Clone is called
            // on it.
            tempAry[ m_PrintObject.Length ] = (PrintObject)target.Clone();
            m_PrintObject = tempAry;
            // Returns the index of the new last slot; with three items stored beforehand, it
            // returns 3.
            return (m_PrintObject.Length - 1);
        }
        /// <summary>
        /// 指定したインデックスの値を削除する
        /// </summary> 
        /// <param name="target">配列番号</param>        
        public void RemoveAt(int target)
        {
            // With nothing stored, the method returns without making any change.
            if (m_PrintObject == null)
            {
                return;
            }
            // Out-of-range indexes, whether negative or at least Length, are ignored silently.
            if (target < 0 || target >= m_PrintObject.Length)
            {
                return;
            }

            // arCnt counts every kept slot, null or not, so each element after target moves down
            // exactly one. Removing index 1 from [a, b, c] gives clones of a and c.
            int arCnt=0;
            PrintObject[]  tempAry;
            // Removing the last remaining element yields an empty array rather than null.
            tempAry = new PrintObject[ m_PrintObject.Length -1];
            for (int i=0; i<m_PrintObject.Length; ++i)
            {
                if (target != i)
                {
                    if (m_PrintObject[i] != null)
                    {
                        if(arCnt < tempAry.Length)
                        {
                            // The surviving elements are cloned too, so every stored reference
                            // changes on each removal.
                            tempAry[arCnt] = (PrintObject)m_PrintObject[i].Clone();
                        }
                    }
                    arCnt++;
                }
            }
            m_PrintObject = tempAry;
        }
        #endregion 公開メソッド
        #region 公開プロパティ

        /// <summary>
        /// 配列数を表すプロパティ
        /// </summary>
        public string ArraySize
        {
            // Writes are discarded; the value is always derived from the array.
            set
            {//何もしない
            }
            get
            {
                // 配列数を返す
                if (m_PrintObject == null)
                {
                    return ("0");
                }
                else
                {
                    // The count as decimal text, for example "2" for two objects.
                    return ((m_PrintObject.Length).ToString());
                }
            }
        }
        
        /// <summary> 
        /// PrintObject属性 get/set
        /// </summary>
        [XmlElement("PrintObject")]
        public PrintObject[] PrintObject
        {
            // Replaces the array by reference with no cloning, unlike Add, so the caller's array
            // is then shared with this list.
            set
            { 
                m_PrintObject = value; 
            }
            get
            { 
                return m_PrintObject; 
            }
        }
        #endregion 公開プロパティ
    }
}

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtGetDataNS
{
    /// <summary>
    /// Directory要素のリストクラス
    /// </summary>
    public class DirectoryList
    {
        #region メンバー定義
        /// <summary>
        /// Null until the first Add or assignment. Equals treats null and an empty array as
        /// different.
        /// </summary>
        private Directory[] m_Directory;       // Directory要素
        #endregion メンバー定義
        
        #region Constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DirectoryList()
        {
            m_Directory  = null;
        }
        #endregion
        #region 公開メソッド

        /// <summary>
        /// クローン作成
        /// </summary>
        public DirectoryList Clone()
        {
            DirectoryList oRet =new DirectoryList();
            // A null array stays null in the clone. Otherwise each non-null Directory is cloned
            // into the same index, and null slots stay null.
            if (m_Directory != null)
            {
                oRet.Directory = new Directory[m_Directory.Length];
                for(int i=0;i<m_Directory.Length;++i)
                {
                	if (m_Directory[i] != null)
                	{
						oRet.Directory[i] = m_Directory[i].Clone();
                	}
                }
            }
            return oRet;
        }
        
        /// <summary>
        /// 引数に指定したクラスのインスタンスと
        /// 自インスタンスのパブリックメンバの中身を比較する
        /// </summary>
        /// <returns>
        /// true: パブリックメンバの中身が等しい
        /// false: パブリックメンバの中身が異なる
        /// </returns>
        public bool Equals(DirectoryList obj)
        {
            // A null argument gives false.
            if (obj == null)
            {
                return (false);
            }
            if (obj != null)
            {
                // 配列のチェック
                if ((m_Directory == null && obj.Directory != null)
                   || (m_Directory != null && obj.Directory == null))
                {
                    return (false);
                }
                else 
                {
                    if ((m_Directory != null) && (obj.Directory != null))
                    {
                        // Arrays of different lengths are unequal, without any element being
                        // checked.
                        if (!m_Directory.Length.Equals(obj.Directory.Length))
                        {
                            return (false);
                        }
                        else
                        {
                            for (int i=0; i<m_Directory.Length; ++i)
                            {
                                // At each index, the nullness must agree, and non-null pairs must
                                // satisfy Directory.Equals.
                                if ((m_Directory[i] == null && obj.Directory[i]  != null)
                                  ||(m_Directory[i] != null && obj.Directory[i]  == null))
                                {
                                    return (false);
                                }		
                                else if ((m_Directory[i] != null && obj.Directory[i]  != null) && 
        		                         (!obj.Directory[i].Equals(m_Directory[i])))
                                {
                                    return (false);
                                }
                            }
                        }
                    }
                }
            }
            return (true);
        }
        /// <summary>
        /// レコードを追加する。
        /// </summary>
        /// <param name="target">追加するレコードを指定する。</param>
        /// <returns>
        /// 追加されたインデックスを返す。
        /// </returns>
        /// <remarks>
		/// 新しいオブジェクトを生成し、元のオブジェクトの代入を行っています。
		/// この処理で、getするといずれかのオブジェクトの場所を参照することになるため、
		/// メモリリークの保障はできません。
		/// </remarks>
        public int Add(Directory target)
        {
            // Starts with an empty array, so the growth step copies zero elements on the first
            // call.
            if (m_Directory == null)
            {
                m_Directory = new Directory[0];
            }

            // Builds an array one slot longer and clones the existing entries into it, so a caller
            // holding an earlier element no longer shares it with the list.
            Directory[] tempAry = new Directory[ m_Directory.Length + 1 ];
            for (int i=0; i<m_Directory.Length; ++i)
            {
                if (m_Directory[i] != null)
                {
                    tempAry[i] = (Directory)m_Directory[i].Clone();
                }
            }
            // Stores a clone of target at the end. target has to be non-null, because Clone is
            // called on it. With an empty list, the method returns index 0.
            tempAry[ m_Directory.Length ] = (Directory)target.Clone();
            m_Directory = tempAry;
            return (m_Directory.Length - 1);
        }
        /// <summary>
        /// 指定したインデックスの値を削除する
        /// </summary> 
        /// <param name="target">配列番号</param>        
        public void RemoveAt(int target)
        {
            if (m_Directory == null)
            {
                return;
            }
            // Indexes outside 0 to Length-1 leave the list unchanged.
            if (target < 0 || target >= m_Directory.Length)
            {
                return;
            }

            // Write cursor for the shorter array. It also advances for null slots, which keeps
            // nulls in place: removing index 0 from [a, null, c] gives [null, a clone of c].
            int arCnt=0;
            Directory[]  tempAry;
            tempAry = new Directory[ m_Directory.Length -1];
            for (int i=0; i<m_Directory.Length; ++i)
            {
                if (target != i)
                {
                    if (m_Directory[i] != null)
                    {
                        if(arCnt < tempAry.Length)
                        {
                            // Each surviving Directory is cloned into the new array.
                            tempAry[arCnt] = (Directory)m_Directory[i].Clone();
                        }
                    }
                    arCnt++;
                }
            }
            m_Directory = tempAry;
        }
        #endregion 公開メソッド
        #region 公開プロパティ

        /// <summary>
        /// 配列数を表すプロパティ
        /// </summary>
        public string ArraySize
        {
            // Assignments have no effect; the getter computes the count.
            set
            {//何もしない
            }
            get
            {
                // 配列数を返す
                if (m_Directory == null)
                {
                    return ("0");
                }
                else
                {
                    // The array length as text; the getter returns "0" when the array is null.
                    return ((m_Directory.Length).ToString());
                }
            }
        }
        
        /// <summary> 
        /// Directory属性 get/set
        /// </summary>
        [XmlElement("Directory")]
        public Directory[] Directory
        {
            // Stores the given array directly, without the cloning that Add and RemoveAt perform.
            set
            { 
                m_Directory = value; 
            }
            get
            { 
                return m_Directory; 
            }
        }
        #endregion 公開プロパティ
    }
}
namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtGetDataNS
{
    /// <summary>
    /// DevResExtGetData信号クラス
    /// </summary>
    public class DevResExtGetData : DataModelsBase
    {
        #region メンバー定義
        /// <summary>
        /// Every reference member starts null, which means the element or attribute is absent. The
        /// constructor nulls the element-typed members explicitly, and the strings and the stream
        /// rely on default initialization.
        /// </summary>
        private FunctionVersion m_FunctionVersion;		// FunctionVersion属性値
        private Result m_Result;		// Result属性値
        private string m_Type;		// Type属性値
        private DirectoryList m_DirectoryList;		// DirectoryList属性値
        private PrintObjectData m_PrintObjectData;		// PrintObjectData属性値
        private Message m_Message;		// Message属性値
        private string m_PollingEnd;		// PollingEnd属性値
        private ControlList m_ControlList;		// ControlList属性値
        private BitmapInfo m_BitmapInfo;		// BitmapInfo属性値
        private string m_FileName;		// FileName属性値
        private string m_theSignedForm;		// theSignedForm属性値
        /// <summary>
        /// The XmlIgnore on its property keeps this stream out of XmlSerializer output and input.
        /// </summary>
        private System.IO.Stream m_FileStream;		// FileStream属性値
        #endregion メンバー初期化
        #region Constructor
		/// <summary>
		/// コンストラクタ
		/// </summary>
        public DevResExtGetData()
        {
            m_FunctionVersion = null;
            m_Result = null;
            m_DirectoryList = null;
            m_PrintObjectData = null;
            m_Message = null;
            m_ControlList = null;
            m_BitmapInfo = null;

        }
        #endregion

        #region 公開メソッド
        /// <summary>
        /// XML化
        /// </summary>
        /// <returns>XMLデータ</returns>
        /// <remarks>シリアライズできなかった場合はNULLを返します。</remarks>
        public string XmlSerialize()
        {
			// Conversion is done by DataModelsBase; nothing here adds to or filters the XML.
			return (base.XmlSerialize());
		}
		
        /// <summary>
		/// XML逆化
        /// </summary>
        /// <remarks>デシリアライズできなかった場合はNULLを返します。</remarks>
        public DevResExtGetData XmlDeserialize(string s)
        {
			// Casts the base result to this type. A null from the base stays null through the
			// cast.
			return ((DevResExtGetData)base.XmlDeserialize(s));
		}
        
        /// <summary>
        /// クローン作成
        /// </summary>
        public DevResExtGetData Clone()
        {
            // Clones nested elements when present, shares the strings, and copies the stream
            // reference as it is.
            DevResExtGetData resultClass = new DevResExtGetData();
        
            if (m_FunctionVersion != null)
            {
                resultClass.FunctionVersion = (FunctionVersion)m_FunctionVersion.Clone();
            }
            if (m_Result != null)
            {
                resultClass.Result = (Result)m_Result.Clone();
            }
            // The strings need no cloning, because they are immutable.
            resultClass.Type = m_Type;
            if (m_DirectoryList != null)
            {
                // DirectoryList.Clone gives the copy its own array, with a cloned Directory in
                // each non-null slot.
                resultClass.DirectoryList = (DirectoryList)m_DirectoryList.Clone();
            }
            if (m_PrintObjectData != null)
            {
                // PrintObjectData, Message, ControlList and BitmapInfo are each cloned through
                // their own Clone only when present, so absent elements stay null in the copy.
                resultClass.PrintObjectData = (PrintObjectData)m_PrintObjectData.Clone();
            }
            if (m_Message != null)
            {
                resultClass.Message = (Message)m_Message.Clone();
            }
            resultClass.PollingEnd = m_PollingEnd;
            if (m_ControlList != null)
            {
                resultClass.ControlList = (ControlList)m_ControlList.Clone();
            }
            if (m_BitmapInfo != null)
            {
                resultClass.BitmapInfo = (BitmapInfo)m_BitmapInfo.Clone();
            }
            resultClass.FileName = m_FileName;
            resultClass.theSignedForm = m_theSignedForm;
            // The clone and the source share one Stream object, so reading, seeking or disposing
            // through either one affects the other.
            resultClass.FileStream = m_FileStream;
        	return (DevResExtGetData)resultClass;
        }
        
        /// <summary>
        /// 引数に指定したクラスのインスタンスと
        /// 自インスタンスのパブリックメンバの中身を比較する
        /// </summary>
		/// <param name="obj">自クラス型のインスタンス</param>
        /// <returns>
        /// true: パブリックメンバの中身が等しい
        /// false: パブリックメンバの中身が異なる
        /// </returns>
        /// <remarks>バリュータイプとクラスが混在しているので</remarks>
        public bool Equals(DevResExtGetData obj)
        {
            // A null argument returns false.
            if (obj != null)
            {
                // バリュータイプ、クラスで分岐する
                if ((m_FunctionVersion == null && obj.FunctionVersion != null)
					 ||(m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return (false);
                }
                else 
                {
                    // Members are compared in declaration order with one rule: nullness must
                    // agree, then the argument's member's Equals is called with this instance's
                    // member.
                    if ((m_FunctionVersion != null) && (obj.FunctionVersion != null) && 
                        (!obj.FunctionVersion.Equals(m_FunctionVersion)))
                    {
                        return (false);
                    }
                }
                if ((m_Result == null && obj.Result != null)
					 ||(m_Result != null && obj.Result == null))
                {
                    return (false);
                }
                else 
                {
                    if ((m_Result != null) && (obj.Result != null) && 
                        (!obj.Result.Equals(m_Result)))
                    {
                        return (false);
                    }
                }
                // Type is a string, so this check and the other string checks are ordinal and
                // case-sensitive.
                if ((m_Type == null && obj.Type != null)
					 ||(m_Type != null && obj.Type == null))
                {
                    return (false);
                }
                else 
                {
                    if ((m_Type != null) && (obj.Type != null) && 
                        (!obj.Type.Equals(m_Type)))
                    {
                        return (false);
                    }
                }
                // DirectoryList.Equals compares the lengths and then each Directory by index.
                if ((m_DirectoryList == null && obj.DirectoryList != null)
					 ||(m_DirectoryList != null && obj.DirectoryList == null))
                {
                    return (false);
                }
                else 
                {
                    if ((m_DirectoryList != null) && (obj.DirectoryList != null) && 
                        (!obj.DirectoryList.Equals(m_DirectoryList)))
                    {
                        return (false);
                    }
                }
                // The nested elements PrintObjectData and Message are compared through their own
                // Equals.
                if ((m_PrintObjectData == null && obj.PrintObjectData != null)
					 ||(m_PrintObjectData != null && obj.PrintObjectData == null))
                {
                    return (false);
                }
                else 
                {
                    if ((m_PrintObjectData != null) && (obj.PrintObjectData != null) && 
                        (!obj.PrintObjectData.Equals(m_PrintObjectData)))
                    {
                        return (false);
                    }
                }
                if ((m_Message == null && obj.Message != null)
					 ||(m_Message != null && obj.Message == null))
                {
                    return (false);
                }
                else 
                {
                    if ((m_Message != null) && (obj.Message != null) && 
                        (!obj.Message.Equals(m_Message)))
                    {
                        return (false);
                    }
                }
                // PollingEnd is compared as text, like the other string members.
                if ((m_PollingEnd == null && obj.PollingEnd != null)
					 ||(m_PollingEnd != null && obj.PollingEnd == null))
                {
                    return (false);
                }
                else 
                {
                    if ((m_PollingEnd != null) && (obj.PollingEnd != null) && 
                        (!obj.PollingEnd.Equals(m_PollingEnd)))
                    {
                        return (false);
                    }
                }
                // ControlList and BitmapInfo follow, with the same null-aware pattern.
                if ((m_ControlList == null && obj.ControlList != null)
					 ||(m_ControlList != null && obj.ControlList == null))
                {
                    return (false);
                }
                else 
                {
                    if ((m_ControlList != null) && (obj.ControlList != null) && 
                        (!obj.ControlList.Equals(m_ControlList)))
                    {
                        return (false);
                    }
                }
                if ((m_BitmapInfo == null && obj.BitmapInfo != null)
					 ||(m_BitmapInfo != null && obj.BitmapInfo == null))
                {
                    return (false);
                }
                else 
                {
                    if ((m_BitmapInfo != null) && (obj.BitmapInfo != null) && 
                        (!obj.BitmapInfo.Equals(m_BitmapInfo)))
                    {
                        return (false);
                    }
                }
                // FileName and theSignedForm are compared ordinally, with null matching only null.
                if ((m_FileName == null && obj.FileName != null)
					 ||(m_FileName != null && obj.FileName == null))
                {
                    return (false);
                }
                else 
                {
                    if ((m_FileName != null) && (obj.FileName != null) && 
                        (!obj.FileName.Equals(m_FileName)))
                    {
                        return (false);
                    }
                }
                if ((m_theSignedForm == null && obj.theSignedForm != null)
					 ||(m_theSignedForm != null && obj.theSignedForm == null))
                {
                    return (false);
                }
                else 
                {
                    if ((m_theSignedForm != null) && (obj.theSignedForm != null) && 
                        (!obj.theSignedForm.Equals(m_theSignedForm)))
                    {
                        return (false);
                    }
                }
                // The stream check comes last. For Stream this is reference identity unless a
                // derived class overrides Equals, so a clone passes because Clone copies the same
                // reference.
                if ((m_FileStream == null && obj.FileStream != null)
					 ||(m_FileStream != null && obj.FileStream == null))
                {
                    return (false);
                }
                else 
                {
                    if ((m_FileStream != null) && (obj.FileStream != null) && 
                        (!obj.FileStream.Equals(m_FileStream)))
                    {
                        return (false);
                    }
                }
                // Every member matched, so two fresh instances compare equal.
                return (true);
            }
            return (false);
        }
        #endregion 公開メソッド
            
        #region 公開プロパティ
		/// <summary> 
		/// FunctionVersion属性 get/set
		/// </summary>
        public FunctionVersion FunctionVersion
        {
            // The property setters store the reference they are given, so pass a clone when the
            // object must stay independent of the caller's.
            set
            { 
                m_FunctionVersion = value; 
            }
            get
            { 
                return m_FunctionVersion; 
            }
        }
		/// <summary> 
		/// Result属性 get/set
		/// </summary>
        public Result Result
        {
            set
            { 
                m_Result = value; 
            }
            get
            { 
                return m_Result; 
            }
        }
		/// <summary> 
		/// Type属性 get/set
		/// </summary>
        public string Type
        {
            set
            { 
                m_Type = value; 
            }
            get
            { 
                return m_Type; 
            }
        }
		/// <summary> 
		/// DirectoryList属性 get/set
		/// </summary>
        public DirectoryList DirectoryList
        {
            // Assigning DirectoryList shares the caller's list object, whose array Add and
            // RemoveAt later replace.
            set
            { 
                m_DirectoryList = value; 
            }
            get
            { 
                return m_DirectoryList; 
            }
        }
		/// <summary> 
		/// PrintObjectData属性 get/set
		/// </summary>
        public PrintObjectData PrintObjectData
        {
            set
            { 
                m_PrintObjectData = value; 
            }
            get
            { 
                return m_PrintObjectData; 
            }
        }
		/// <summary> 
		/// Message属性 get/set
		/// </summary>
        public Message Message
        {
            set
            { 
                m_Message = value; 
            }
            get
            { 
                return m_Message; 
            }
        }
		/// <summary> 
		/// PollingEnd属性 get/set
		/// </summary>
        public string PollingEnd
        {
            set
            { 
                m_PollingEnd = value; 
            }
            get
            { 
                return m_PollingEnd; 
            }
        }
		/// <summary> 
		/// ControlList属性 get/set
		/// </summary>
        public ControlList ControlList
        {
            set
            { 
                m_ControlList = value; 
            }
            get
            { 
                return m_ControlList; 
            }
        }
		/// <summary> 
		/// BitmapInfo属性 get/set
		/// </summary>
        public BitmapInfo BitmapInfo
        {
            set
            { 
                m_BitmapInfo = value; 
            }
            get
            { 
                return m_BitmapInfo; 
            }
        }
		/// <summary> 
		/// FileName属性 get/set
		/// </summary>
        public string FileName
        {
            set
            { 
                m_FileName = value; 
            }
            get
            { 
                return m_FileName; 
            }
        }
		/// <summary> 
		/// theSignedForm属性 get/set
		/// </summary>
        public string theSignedForm
        {
            set
            { 
                m_theSignedForm = value; 
            }
            get
            { 
                return m_theSignedForm; 
            }
        }
		/// <summary> 
		/// FileStream属性 get/set
		/// </summary>
        [XmlIgnore]
        public System.IO.Stream FileStream
        {
            // None of the members here opens, reads or disposes the stream; it is only stored,
            // copied and compared.
            set
            { 
                m_FileStream = value; 
            }
            get
            { 
                return m_FileStream; 
            }
        }
        #endregion 公開プロパティ
    }
}
