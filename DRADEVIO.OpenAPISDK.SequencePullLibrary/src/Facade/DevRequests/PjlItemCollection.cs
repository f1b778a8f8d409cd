/*
 * Splits a stream of PJL command lines into a list of strings, and joins the list back into a
 * stream, reading and writing ASCII.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// 装置から受け取ったPJLコマンドの並びです（1行1コマンド）。
    /// </summary>
    public class PjlItemCollection : List<string>
    {
        public PjlItemCollection(Stream source)
        {
            // A null stream gives an empty collection.
            if (source == null)
            {
                return;
            }
            // Disposing the reader also closes the source stream, so callers cannot use that
            // stream after construction. Empty lines are skipped, so they are lost on a round
            // trip.
            using (StreamReader reader = new StreamReader(source, Encoding.ASCII))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.Length > 0)
                    {
                        Add(line);
                    }
                }
            }
        }

        /// <summary>
        /// コマンドを改行区切りで並べたストリームを返します。
        /// </summary>
        public Stream GetPjlStream()
        {
            StringBuilder text = new StringBuilder();
            foreach (string item in this)
            {
                // Every item, including the last, ends in CR LF. For example, "A" and "B" give the
                // 6 bytes A CR LF B CR LF, and the returned stream starts at position 0.
                text.Append(item).Append("\r\n");
            }
            return new MemoryStream(Encoding.ASCII.GetBytes(text.ToString()));
        }
    }
}
