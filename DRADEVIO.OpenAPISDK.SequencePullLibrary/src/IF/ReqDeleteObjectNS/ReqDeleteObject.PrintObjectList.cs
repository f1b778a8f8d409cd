/*
 * Defines the print-object list carried by a delete-object request and the small data types around
 * it, each with a deep Clone and a field-by-field Equals. ReqDeleteObject, a partial class on
 * DataModelsBase, gains a PrintObjectList property. PrintObjectList wraps an array of PrintObject,
 * each holding one ID string, and ApplicationRegistration and DeviceInformation each hold a single
 * string in the same pattern. Add and RemoveAt never resize in place: they build a new array and
 * clone every surviving element into it, so references taken from the old array stop reflecting
 * the list. The array is serialized as repeated PrintObject elements, and ArraySize is derived
 * from it.
 */
using System;

using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS;


namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS
{
    /// <summary>要求_DeleteObject</summary>
    public partial class ReqDeleteObject : CommonLibrary.IF.DataModelsBase
    {
        #region instance member variable


        /// <summary>PrintObjectList</summary>
        private PrintObjectList m_PrintObjectList;


        #endregion instance member variable


        #region static member variable

        // none

        #endregion static member variable


        #region properties


        #region PrintObjectList
        /// <summary>PrintObjectList</summary>
        public PrintObjectList PrintObjectList
        {
            get { return this.m_PrintObjectList; }
            set
            {
                // The list is stored as given, not cloned, so later changes made through the
                // caller's reference show up in this request.
                this.m_PrintObjectList = value;
            }
        }
        #endregion PrintObjectList


        #endregion properties
    }

    #region クラス
    /// <summary>ApplicationRegistration</summary>
    public class ApplicationRegistration
    {
        #region インスタンス変数

        /// <summary>本体装置のNodeName</summary>
        private string m_Node;

        #endregion インスタンス変数

        #region コンストラクタ
        /// <summary>デフォルトコンストラクタ</summary>
        public ApplicationRegistration()
        {
            // Object初期化 
        }
        #endregion コンストラクタ

        #region クローン
        /// <summary>クローン</summary>
        /// <returns>クローンの新しいobject</returns>
        public ApplicationRegistration Clone()
        {
            //class
            ApplicationRegistration ret = new ApplicationRegistration();

            // Strings are immutable, so copying the reference is enough for a deep copy.
            ret.Node = this.m_Node;

            return ret;
        }
        #endregion クローン


        #region 比較
        /// <summary>比較処理</summary>
        /// <param name="obj">比較対象のApplicationRegistrationオブジェクト</param>
        /// <returns>判定値true/false</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            // パラメータ Nullチェック
            if (obj == null)
            {
                return false;
            }

            //Node
            if (this.m_Node == null && obj.Node != null ||
                this.m_Node != null && obj.Node == null)
            {
                // Null on exactly one side makes the two differ; both null counts as equal.
                return false;
            }
            if (this.m_Node != null && obj.Node != null)
            {
                // string.Equals compares ordinally and case-sensitively, so "A" and "a" differ.
                if (!obj.Node.Equals(this.m_Node))
                {
                    return false;
                }
            }


            return true;
        }
        #endregion 比較


        #region プロパティ

        #region Node
        /// <summary>Node</summary>
        public string Node
        {
            get { return this.m_Node; }
            set
            {
                this.m_Node = value;
            }
        }
        #endregion Node


        #endregion プロパティ

    }
    /// <summary>DeviceInformation</summary>
    public class DeviceInformation
    {
        #region インスタンス変数

        /// <summary>デバイスID</summary>
        private string m_DeviceID;

        #endregion インスタンス変数

        #region コンストラクタ
        /// <summary>デフォルトコンストラクタ</summary>
        public DeviceInformation()
        {
            // Object初期化 
        }
        #endregion コンストラクタ

        #region クローン
        /// <summary>クローン</summary>
        /// <returns>クローンの新しいobject</returns>
        public DeviceInformation Clone()
        {
            //class
            DeviceInformation ret = new DeviceInformation();

            ret.DeviceID = this.m_DeviceID;

            return ret;
        }
        #endregion クローン


        #region 比較
        /// <summary>比較処理</summary>
        /// <param name="obj">比較対象のDeviceInformationオブジェクト</param>
        /// <returns>判定値true/false</returns>
        public bool Equals(DeviceInformation obj)
        {
            // パラメータ Nullチェック
            if (obj == null)
            {
                return false;
            }

            //DeviceID
            if (this.m_DeviceID == null && obj.DeviceID != null ||
                this.m_DeviceID != null && obj.DeviceID == null)
            {
                return false;
            }
            if (this.m_DeviceID != null && obj.DeviceID != null)
            {
                // Same null rule and ordinal comparison as in ApplicationRegistration.Equals.
                if (!obj.DeviceID.Equals(this.m_DeviceID))
                {
                    return false;
                }
            }


            return true;
        }
        #endregion 比較


        #region プロパティ

        #region DeviceID
        /// <summary>DeviceID</summary>
        public string DeviceID
        {
            get { return this.m_DeviceID; }
            set
            {
                this.m_DeviceID = value;
            }
        }
        #endregion DeviceID


        #endregion プロパティ

    }
    /// <summary>PrintObject</summary>
    public class PrintObject
    {
        #region インスタンス変数

        /// <summary>PrintObjectのID</summary>
        private string m_ID;

        #endregion インスタンス変数

        #region コンストラクタ
        /// <summary>デフォルトコンストラクタ</summary>
        public PrintObject()
        {
            // Object初期化 
        }
        #endregion コンストラクタ

        #region クローン
        /// <summary>クローン</summary>
        /// <returns>クローンの新しいobject</returns>
        public PrintObject Clone()
        {
            //class
            PrintObject ret = new PrintObject();

            ret.ID = this.m_ID;

            return ret;
        }
        #endregion クローン


        #region 比較
        /// <summary>比較処理</summary>
        /// <param name="obj">比較対象のPrintObjectオブジェクト</param>
        /// <returns>判定値true/false</returns>
        public bool Equals(PrintObject obj)
        {
            // パラメータ Nullチェック
            if (obj == null)
            {
                return false;
            }

            //ID
            if (this.m_ID == null && obj.ID != null ||
                this.m_ID != null && obj.ID == null)
            {
                return false;
            }
            if (this.m_ID != null && obj.ID != null)
            {
                if (!obj.ID.Equals(this.m_ID))
                {
                    return false;
                }
            }


            return true;
        }
        #endregion 比較


        #region プロパティ

        #region ID
        /// <summary>ID</summary>
        public string ID
        {
            get { return this.m_ID; }
            set
            {
                this.m_ID = value;
            }
        }
        #endregion ID


        #endregion プロパティ

    }
    /// <summary>PrintObjectList</summary>
    public class PrintObjectList
    {
        #region インスタンス変数

        /// <summary>PrintObjectの配列</summary>
        private PrintObject[] m_PrintObject;

        #endregion インスタンス変数

        #region コンストラクタ
        /// <summary>デフォルトコンストラクタ</summary>
        public PrintObjectList()
        {
            // Object初期化
            m_PrintObject = null;
        }
        #endregion コンストラクタ

        #region クローン
        /// <summary>クローン</summary>
        /// <returns>クローンの新しいobject</returns>
        public PrintObjectList Clone()
        {
            //class
            PrintObjectList ret = new PrintObjectList();

            //PrintObject
            if (this.m_PrintObject != null)
            {
                // The copy gets an array of the same length, so indexes line up with the source.
                ret.PrintObject = new PrintObject[this.m_PrintObject.Length];
                for (int i = 0; i < this.m_PrintObject.Length; i++)
                {
                    // Null slots stay null in the copy instead of failing on Clone.
                    if (this.m_PrintObject[i] != null)
                    {
                        ret.PrintObject[i] = this.m_PrintObject[i].Clone();
                    }
                }
            }

            return ret;
        }
        #endregion クローン


        #region 比較
        /// <summary>比較処理</summary>
        /// <param name="obj">比較対象のPrintObjectListオブジェクト</param>
        /// <returns>判定値true/false</returns>
        public bool Equals(PrintObjectList obj)
        {
            // パラメータ Nullチェック
            if (obj == null)
            {
                return false;
            }

            //PrintObject
            if (this.m_PrintObject == null && obj.PrintObject != null ||
                this.m_PrintObject != null && obj.PrintObject == null)
            {
                // A null array and an empty one differ here; for example, a list emptied by
                // RemoveAt holds a zero-length array and does not equal a new list whose array is
                // still null.
                return false;
            }
            if (this.m_PrintObject != null && obj.PrintObject != null)
            {
                // Arrays of different length differ at once, before any element is looked at.
                if (!(this.m_PrintObject.Length == obj.PrintObject.Length))
                {
                    return false;
                }
                for (int i = 0; i < this.m_PrintObject.Length; i++)
                {
                    // Elements are compared by position, so the same IDs in another order make the
                    // lists unequal.
                    if (this.m_PrintObject[i] == null && obj.PrintObject[i] != null ||
                        this.m_PrintObject[i] != null && obj.PrintObject[i] == null)
                    {
                        return false;
                    }
                    if (this.m_PrintObject[i] != null && obj.PrintObject[i] != null)
                    {
                        if (!obj.PrintObject[i].Equals(this.m_PrintObject[i]))
                        {
                            return false;
                        }
                    }
                }
            }



            // Both arrays null, or equal length with every slot matching, gives true.
            return true;
        }
        #endregion 比較


        #region 配列関数

        /// <summary>PrintObjectオブジェクトを配列の最後に追加する</summary>
        /// <param name="target">配列に追加するPrintObjectオブジェクト</param>
        /// <returns>PrintObjectオブジェクトを配列の最後に追加した後の配列の最後の要素番号のint型の値</returns>
        public int Add(PrintObject target)
        {
            if (this.m_PrintObject == null)
            {
                // Starting from an empty array lets the copy below run the same way for the first
                // Add as for later ones.
                this.m_PrintObject = new PrintObject[0];
            }
            // Each Add allocates a fresh array one longer and copies every element, so adding n
            // items one by one costs on the order of n squared element copies.
            PrintObject[] newObj = new PrintObject[this.m_PrintObject.Length + 1];
            for (int i = 0; i < this.m_PrintObject.Length; i++)
            {
                if (this.m_PrintObject[i] != null)
                {
                    newObj[i] = this.m_PrintObject[i].Clone();
                }
            }
            // The list stores a clone, so changing target afterwards does not change the list; a
            // null target throws NullReferenceException here.
            newObj[this.m_PrintObject.Length] = target.Clone();
            this.m_PrintObject = newObj;
            // Returns the index of the new element; adding to a list of 2 returns 2.
            return (this.m_PrintObject.Length - 1);
        }

        /// <summary>指定した番目にあるPrintObjectオブジェクトを削除する</summary>
        /// <param name="target">削除するPrintObjectオブジェクトの番目</param>
        public void RemoveAt(int target)
        {
            if (this.m_PrintObject == null)
            {
                return;
            }
            // An index outside 0 to Length-1 is ignored silently, with no exception.
            if (target < 0 || this.m_PrintObject.Length <= target)
            {
                return;
            }

            int copiedCount = 0;
            // Example: Length 3 and target 1 give a new array of 2; slot 0 gets element 0 and slot
            // 1 gets element 2.
            PrintObject[] newObj = new PrintObject[this.m_PrintObject.Length - 1];
            for (int i = 0; i < this.m_PrintObject.Length; i++)
            {
                if (target == i)
                {
                    continue;
                }
                if (this.m_PrintObject[i] != null)
                {
                    if (copiedCount < newObj.Length)
                    {
                        newObj[copiedCount] = this.m_PrintObject[i].Clone();
                    }
                }
                // The counter advances for null entries too, so a null slot keeps its place and
                // later elements do not move up past it.
                copiedCount++;
            }
            // Removing the only element leaves a zero-length array, not null.
            this.m_PrintObject = newObj;
        }

        #endregion 配列関数


        #region プロパティ
        #region ArraySize
        /// <summary>配列の現在の要素数を表すプロパティ</summary>
        public string ArraySize
        {
            get
            {
                // A null array reports "0", the same as an empty one, although Equals tells the
                // two apart.
                if (this.m_PrintObject == null)
                {
                    return "0";
                }
                return this.m_PrintObject.Length.ToString();
            }

            // A value assigned here, such as one read from XML, is dropped; the count always comes
            // from the array.
            set
            {
                // シリアライズ用
            }
        }
        #endregion ArraySize


        #region PrintObject
        /// <summary>配列</summary>
        [System.Xml.Serialization.XmlElement("PrintObject")]
        public PrintObject[] PrintObject
        {
            // XmlElement on an array makes XmlSerializer write each item as its own PrintObject
            // element with no wrapping element.
            get { return this.m_PrintObject; }
            set
            {
                // The array is stored as given, not cloned, unlike Add, which clones each element.
                this.m_PrintObject = value;
            }
        }
        #endregion PrintObject


        #endregion プロパティ


    }
    #endregion クラス
}
