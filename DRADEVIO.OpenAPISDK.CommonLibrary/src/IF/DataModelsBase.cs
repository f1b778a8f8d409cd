/*
 * Gives derived data models XML round-tripping through an XmlSerializer keyed on their runtime
 * type. XmlSerialize writes the object as UTF-8 into memory and returns it as text, and
 * XmlDeserialize builds a new object of the same type from such text. Both pass the text through
 * RemoveXMLNamespace, so the XML declaration, every xmlns attribute and every element prefix are
 * dropped after writing and before parsing.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;


namespace DRADEVIO.OpenAPISDK.CommonLibrary.IF
{
    public abstract class DataModelsBase
    {

        /// <summary>
        /// Xmlシリアライズ用の関数
        /// </summary>
        /// <returns>Xmlシリアライズ化した文字列</returns>
        protected string XmlSerialize()
        {

            //シリアライザの取得
            XmlSerializer xml = new XmlSerializer(GetType());
            if (xml == null)
            {
                //取得できませんでした
                return null;
            }

            //ストリームの作成
            MemoryStream xMmStream = new MemoryStream();
            if (xMmStream == null)
            {
                //作成できませんでした
                return null;
            }
            //ライターの取得
            XmlTextWriter xTWriter = new XmlTextWriter(xMmStream, Encoding.UTF8);
            if (xTWriter == null)
            {
                //取得できませんでした
                return null;
            }


            //ファイル（メモリ）に書き込み
            xml.Serialize(xTWriter, this);

            // The writer leaves the stream positioned at its end, so it is rewound before the text
            // is read back.
            xMmStream.Seek(0, System.IO.SeekOrigin.Begin);// 0:start, 1:current, 2:end

            //ストリームを文字列化
            StreamReader r = new StreamReader(xMmStream, Encoding.UTF8);

            if (r == null)
            {
                //取得できませんでした
                return null;
            }

            //文字列に合わせるためリードする
            string s = r.ReadToEnd();

            //返すストリング
            return RemoveXMLNamespace(s);
        }

        /// <summary>
        /// Xmlデシリアライズ用の関数
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        protected object XmlDeserialize(string s)
        {

            // Namespaces are stripped first, so the serializer only sees unqualified element
            // names.
            string s1 = RemoveXMLNamespace(s);

            //デシリアライザの取得
            XmlSerializer xml = new XmlSerializer(GetType());
            if (xml == null)
            {
                //デシリアライザを取得できなかったので
                return null;
            }

            //デシリアライズストリーム
            MemoryStream xMmStream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s1));
            if (xMmStream == null)
            {
                //ストリーム出来なかったので
                return null;
            }
            //リーダの取得
            XmlTextReader xTReader = new XmlTextReader(xMmStream);
            if (xTReader == null)
            {
                //取得できませんでした
                return null;
            }

            //外部エンティティを解決しない
            xTReader.XmlResolver = null;

            // Returns a new instance of the runtime type as object; the current instance is not
            // modified, and the caller casts the result.
            return xml.Deserialize(xTReader);

        }

        /// <summary>
        /// 名前空間・プロフィックスを除去したXMLを戻します｡
        /// </summary>
        private string RemoveXMLNamespace(string s)
        {
            string s1 = s;

            // Removes any XML declaration, such as <?xml version="1.0" encoding="utf-8"?>,
            // wherever it occurs.
            Regex regex = new Regex("<\\?xml [^>]*>");
            if (regex.IsMatch(s1))
            {
                s1 = regex.Replace(s1, "");
            }

            // xmlns宣言削除
            regex = new Regex("(?<=<[^<>]*)\\s+xmlns(:[^\\s=>/]*)?\\s*=\\s*(\"[^\"]*\"|'[^']*')");
            // The lookbehind limits removal to text inside a tag, so <a xmlns:p="u" id="1">
            // becomes <a id="1">, while xmlns text in element content stays.
            if (regex.IsMatch(s1))
            {
                s1 = regex.Replace(s1, "");
            }

            // <DEF-ns:AbortJob> <DEF-ns:DatailFaultCode> などのprefix削除
            regex = new Regex("<(/?)[^\\s>:/]*:([^\\s>]*)");
            if (regex.IsMatch(s1))
            {
                // Drops the prefix from the name right after < or </, so <DEF-ns:AbortJob> becomes
                // <AbortJob> and </p:Code> becomes </Code>. Prefixed attribute names are left
                // alone.
                s1 = regex.Replace(s1, "<$1$2");
            }

            return s1;
        }
    }
}
