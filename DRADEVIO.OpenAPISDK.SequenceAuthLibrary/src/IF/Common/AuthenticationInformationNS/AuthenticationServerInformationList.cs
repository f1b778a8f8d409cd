/*
 * Keeps an ordered array of AuthenticationServerInformation entries for the
 * AuthenticationServerInformationList schema type, together with an ArraySize attribute that is
 * always derived from that array. The array starts as null, which is distinct from an empty array.
 * Add and RemoveAt never change the array in place; each one builds a new array filled with clones
 * of the entries it keeps. Clone gives a deep copy that keeps null positions, and Equals compares
 * the length and then each position, so order matters. The AuthenticationServerInformation
 * property, in contrast, returns and stores the array itself.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationInformationNS
{
    /// <summary>
    /// 認証局情報リストのオブジェクトのデータを保持するクラスです。
    /// <para>
    /// このクラスでは、認証局情報リストのオブジェクトのデータの初期化や、ObjectA間でのデータの共有を行う為の複製等を行います。
    /// </para>
    /// </summary>
    public class AuthenticationServerInformationList
    {
        //	■ プロトコルスキーマ仕様
        //	ComplexTypeName : AuthenticationServerInformationList
        //	スキーマ定義
        //	<xs:complexType name="AuthenticationServerInformationList">
        //	  <xs:sequence>
        //		<xs:element name="AuthenticationServerInformation" type="AuthenticationServerInformation" maxOccurs="unbounded" minOccurs="0"/>
        //	  </xs:sequence>
        //	  <xs:attribute name="ArraySize" type="xs:nonNegativeInteger" use="required"/>
        //	</xs:complexType>

        #region メンバ変数

        //	<xs:element name="AuthenticationServerInformation" type="AuthenticationServerInformation" maxOccurs="unbounded" minOccurs="0"/>
        private AuthenticationServerInformation[] m_AuthenticationServerInformation;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// AuthenticationServerInformationListクラスのコンストラクタです。
        /// <para>
        /// 略
        /// </para>
        /// <list type="table">
        /// <listheader><term>プロパティ名</term><description>初期化される値</description></listheader>
        /// <item><term>AuthenticationServerInformation</term><description>null</description></item>
        /// </list>
        /// </summary>
        public AuthenticationServerInformationList()
        {
            m_AuthenticationServerInformation = null;
        }
        #endregion

        #region メソッド

        /// <summary>
        /// インスタンスの複製を行い、取得します。
        /// <para>
        /// ポインタの違う同一データのインスタンスを作成する場合に使用します。
        /// </para>
        /// </summary>
        /// <returns>複製されたインスタンス</returns>
        public AuthenticationServerInformationList Clone()
        {
            AuthenticationServerInformationList list = new AuthenticationServerInformationList();
            #region 配列をクローン
            // A null array stays null in the copy, so the two lists still compare equal.
            if (m_AuthenticationServerInformation != null)
            {
                list.AuthenticationServerInformation = new AuthenticationServerInformation[m_AuthenticationServerInformation.Length];
                for (int iLoop = 0; iLoop < m_AuthenticationServerInformation.Length; iLoop++)
                {
                    // Null entries keep their slot as null, so positions and length match the
                    // source.
                    if (m_AuthenticationServerInformation[iLoop] != null)
                    {
                        list.AuthenticationServerInformation[iLoop] = m_AuthenticationServerInformation[iLoop].Clone();
                    }
                }
             }
            #endregion

            return list;
        }

        /// <summary>
        /// Tで指定されたオブジェクトが現在のオブジェクトに等しいかどうかを判断します。
        /// </summary>
        /// <param name="obj">現在のオブジェクトと比較するオブジェクト。</param>
        /// <returns>指定したオブジェクトが現在のオブジェクトに等しい場合は true、それ以外の場合は false。</returns>
        public bool Equals(AuthenticationServerInformationList obj)
        {
            // Null never equals a list, not even one whose own array is null.
            if (obj == null)
            {
                return false;
            }
            if (obj != null)
            {
                // objがnullではない

                #region 配列

                if (m_AuthenticationServerInformation == null && obj.AuthenticationServerInformation != null || m_AuthenticationServerInformation != null && obj.AuthenticationServerInformation == null)
                {
                    return false;
                }
                if (m_AuthenticationServerInformation != null && obj.AuthenticationServerInformation != null)
                {
                    // The same entries in a different order are unequal, because entries are
                    // compared position by position.
                    if (m_AuthenticationServerInformation.Length != obj.AuthenticationServerInformation.Length)
                    {
                        return false;
                    }
                    for (int iLoop = 0; iLoop < m_AuthenticationServerInformation.Length; iLoop++)
                    {
                        if (m_AuthenticationServerInformation[iLoop] == null && obj.AuthenticationServerInformation[iLoop] != null || m_AuthenticationServerInformation[iLoop] != null && obj.AuthenticationServerInformation[iLoop] == null)
                        {
                            return false;
                        }
                        if (m_AuthenticationServerInformation[iLoop] != null && obj.AuthenticationServerInformation[iLoop] != null)
                        {
                            if (obj.AuthenticationServerInformation[iLoop].Equals(m_AuthenticationServerInformation[iLoop]) == false)
                            {
                                return false;
                            }
                        }
                    }
                }

                #endregion
            }
            else
            {
                // objがnullである
                return false;
            }
            return true;
        }
        public int Add(AuthenticationServerInformation target)
        {
            // The first Add turns a null array into an empty one, so the copy below works the same
            // way on every call.
            if (m_AuthenticationServerInformation == null)
            {
                m_AuthenticationServerInformation = new AuthenticationServerInformation[] { };
            }

            AuthenticationServerInformation[] authenticationServerInformations = new AuthenticationServerInformation[m_AuthenticationServerInformation.Length+1];
            // Existing entries are cloned into the new array, so after Add, references taken from
            // the old array no longer refer to entries held by the list.
            for (int iLoop = 0; iLoop < m_AuthenticationServerInformation.Length; iLoop++)
            {
                if (m_AuthenticationServerInformation[iLoop] != null)
                {
                    authenticationServerInformations[iLoop] = m_AuthenticationServerInformation[iLoop].Clone();
                }
            }            
            // The stored entry is a clone of target, so later changes to target do not reach the
            // list; a null target throws NullReferenceException here, before the array is
            // replaced.
            authenticationServerInformations[m_AuthenticationServerInformation.Length] = target.Clone();
            m_AuthenticationServerInformation = authenticationServerInformations;

            // Returns the new entry's index: 0 after the first Add to an empty list and 2 after
            // the third.
            return (m_AuthenticationServerInformation.Length - 1);
        }

        public void RemoveAt(int target)
        {
            // A null array or an out-of-range index is ignored silently, and no exception signals
            // that nothing was removed.
            if (m_AuthenticationServerInformation == null )
            {
                return;
            }

            if (target < 0 || target >= m_AuthenticationServerInformation.Length )
            {
                return;
            }

            // i is the write position in the shorter array and advances only for entries that are
            // kept. For [A, B, C] and target 1, A goes to slot 0 and C to slot 1, giving clones
            // [A', C'].
            int i = 0;
            // Removing the only entry leaves an empty array, not null, so ArraySize reads "0" but
            // Equals still tells it apart from a null array.
            AuthenticationServerInformation[] authenticationServerInformations = new AuthenticationServerInformation[m_AuthenticationServerInformation.Length - 1];
            for (int iLoop = 0; iLoop < m_AuthenticationServerInformation.Length; iLoop++)
            {
                if (target != iLoop)
                {
                    if (m_AuthenticationServerInformation[iLoop] != null && i < authenticationServerInformations.Length)
                    {
                        authenticationServerInformations[i] = m_AuthenticationServerInformation[iLoop].Clone();
                    }
                    i++;
                }
            }
            m_AuthenticationServerInformation = authenticationServerInformations;
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// ArraySizeを取得または設定します。
        /// <para>
        /// XMLシリアライズ関係で使用するプロパティ
        /// </para>
        /// </summary>
        [XmlAttribute("ArraySize")]
        public string ArraySize
        {
            get
            {
                if (m_AuthenticationServerInformation == null)
                {
                    // A null array is reported as zero entries.
                    return "0";
                }
                else
                {
                    return m_AuthenticationServerInformation.Length.ToString();
                }
            }
            // The setter ignores its value, so the count always follows the array. It is there
            // because XmlSerializer only writes public properties that have both a getter and a
            // setter; with it the attribute is written on serialization, and an incoming ArraySize
            // is thrown away.
            set { }
        }
        /// <summary>
        /// AuthenticationServerInformationを取得または設定します。
        /// </summary>
        [XmlElement("AuthenticationServerInformation")]
        public AuthenticationServerInformation[] AuthenticationServerInformation
        {
            // Returns and stores the array itself, not a copy, so changes made through either
            // reference affect this list.
            get { return m_AuthenticationServerInformation; }
            set { m_AuthenticationServerInformation = value; }
        }

        #endregion

    }
}
