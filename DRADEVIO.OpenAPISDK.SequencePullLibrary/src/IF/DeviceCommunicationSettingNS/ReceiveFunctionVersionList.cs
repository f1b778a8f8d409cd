/*
 * Holds a list of FunctionVersion items as a plain array, which serializes to XML as repeated
 * FunctionVersion elements, plus an ArraySize count derived from it. Add and RemoveAt never resize
 * in place. Each builds a new array, clones every kept non-null element and replaces the field, so
 * arrays obtained earlier from the FunctionVersion property are not changed by them. Clone and
 * Equals walk the array element by element, keep null slots as null and rely on FunctionVersion's
 * own Clone and Equals.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// NJdf構造を格納するクラス
    /// </summary>
    public class ReceiveFunctionVersionList
    {
        /// <summary>
        /// Null means no list. Equals treats it as different from an empty array, although
        /// ArraySize reports "0" for both.
        /// </summary>
        private FunctionVersion[] m_FunctionVersion;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ReceiveFunctionVersionList()
        {
            this.m_FunctionVersion = null;
        }

        /// <summary>
        /// クラスのディープクローンを行います。
        /// </summary>
        /// <returns>クローンインスタンス</returns>
        public ReceiveFunctionVersionList Clone()
        {
            ReceiveFunctionVersionList returnClass = new ReceiveFunctionVersionList();
            if(this.m_FunctionVersion != null)
            {
                // The new array has the same length and null slots stay null, so positions and
                // count match the source.
                returnClass.FunctionVersion = new FunctionVersion[this.m_FunctionVersion.Length];
                for(int i=0;i<this.m_FunctionVersion.Length;i++)
                {
                    if(this.m_FunctionVersion[i] != null)
                    {
                        returnClass.FunctionVersion[i] = this.m_FunctionVersion[i].Clone();
                    }
                }
            }

            return returnClass;
        }

        /// <summary>
        /// 与えられたインスタンスと等しいかどうかを返します。
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>与えられたインスタンスと等しいかどうか</returns>
        public bool Equals(ReceiveFunctionVersionList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) || (this.m_FunctionVersion != null && obj.FunctionVersion == null))
                    {
                        return false;
                    }
                    if (this.m_FunctionVersion != null && obj.FunctionVersion != null)
                    {
                        // Arrays of different length are unequal. Otherwise slots are compared
                        // pairwise in order, and a null slot matches only a null slot.
                        if (!(this.m_FunctionVersion.Length == obj.FunctionVersion.Length))
                        {
                            return false;
                        }
                        for (int i = 0; i < this.m_FunctionVersion.Length; i++)
                        {
                            if ((this.m_FunctionVersion[i] == null && obj.FunctionVersion[i] != null) || (this.m_FunctionVersion[i] != null && obj.FunctionVersion[i] == null))
                            {
                                return false;
                            }
                            if (this.m_FunctionVersion[i] != null && obj.FunctionVersion[i] != null)
                            {
                                if (!obj.FunctionVersion[i].Equals(this.m_FunctionVersion[i]))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// ‘ArraySize’プロパティ。
        /// 要素数。
        /// </summary>
        public string ArraySize
        {
            // The count is computed from the array on each read: three items give "3", and a null
            // array gives "0".
            get
            {
                if (this.m_FunctionVersion == null)
                {
                    return "0";
                }
                return this.m_FunctionVersion.Length.ToString();
            }
            // Assignments are ignored, so a value set by a caller or read from XML cannot make the
            // count disagree with the array.
            set{}
        }

        /// <summary>
        /// ‘FunctionVersion’配列。
        /// @Version: FunctionVersion。
        /// </summary>
        [XmlElement("FunctionVersion")]
        public FunctionVersion[] FunctionVersion
        {
            // The getter returns the stored array itself, so writing into its slots changes this
            // list directly.
            get
            {
                return this.m_FunctionVersion;
            }
            // The array is stored as given, without copying.
            set
            {
                this.m_FunctionVersion = value;
            }
        }

        /// <summary>
        /// FunctionVersionの最後に新しい要素を持つ配列を作成します。。
        /// @Version: FunctionVersion
        /// </summary>
        /// <param name="target">新しい要素。</param>
        /// <return>新しいFunctionVersionのインデックス</return>
        public int Add(FunctionVersion target)
        {
            // A null list is first treated as empty, so the first Add yields a one-element array
            // and returns 0.
            if (this.m_FunctionVersion == null)
            {
                this.m_FunctionVersion = new FunctionVersion[0];
            }
            FunctionVersion[] values = new FunctionVersion[this.m_FunctionVersion.Length + 1];
            for (int i = 0; i < this.m_FunctionVersion.Length; i++)
            {
                if (this.m_FunctionVersion[i] != null)
                {
                    values[i] = this.m_FunctionVersion[i].Clone();
                }
            }
            // The target is cloned too, so it must not be null, and later changes to it do not
            // reach the list. For example, adding to a two-element list creates a three-element
            // array, puts the copy at index 2 and returns 2.
            values[this.m_FunctionVersion.Length] = target.Clone();
            this.m_FunctionVersion = values;
            return this.m_FunctionVersion.Length - 1;
        }

        /// <summary>
        /// FunctionVersion配列から指定したインデックスの内容を除いた配列を作成します。
        /// </summary>
        /// <param name="target">除く内容のインデックス。</param>
        public void RemoveAt(int target)
        {
            // A null list, or an index outside 0 to Length-1, leaves the list unchanged without an
            // error.
            if (this.m_FunctionVersion == null)
            {
                return;
            }
            if (target < 0 || target >= this.m_FunctionVersion.Length)
            {
                return;
            }
            int count = 0;
            // For example, removing index 1 from a three-element list builds a two-element array
            // holding clones of old items 0 and 2. Count also advances past null items, so their
            // slots stay null in place.
            FunctionVersion[] values = new FunctionVersion[this.m_FunctionVersion.Length - 1];
            for (int i = 0; i < this.m_FunctionVersion.Length; i++)
            {
                if (target == i)
                {
                    continue;
                }
                if (this.m_FunctionVersion[i] != null)
                {
                    if (count < values.Length)
                    {
                        values[count] = this.m_FunctionVersion[i].Clone();
                    }
                }
                count++;
            }
            this.m_FunctionVersion = values;
        }
    }
}
