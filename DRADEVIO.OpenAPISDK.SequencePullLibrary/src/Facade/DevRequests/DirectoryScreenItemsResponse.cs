/*
 * Maps the entries of a directory screen between DirectoryControl objects and the DirectoryList of
 * a ResGetData message, using PanelConvert for each entry in order. The base class supplies the
 * result and the Directory data type. Directories can only be read through its property, so
 * callers fill that collection in place.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// ディレクトリ画面の表示項目応答です。
    /// </summary>
    public class DirectoryScreenItemsResponse : PanelScreenDataResponse
    {
        private DirectoryControlCollection m_Directories;

        public DirectoryScreenItemsResponse()
            : base(PanelScreenDataType.Directory)
        {
            m_Directories = new DirectoryControlCollection();
        }

        public override ResGetData ToResGetData()
        {
            ResGetData target = base.ToResGetData();
            // A DirectoryList is added only when the result is successful and at least one entry
            // exists, so an empty collection sends no list at all.
            if (this.Result && m_Directories.Count > 0)
            {
                target.DirectoryList = new DirectoryList();
                foreach (DirectoryControl directory in m_Directories)
                {
                    target.DirectoryList.Add(PanelConvert.ToDirectory(directory));
                }
            }
            return target;
        }

        public override void Parse(ResGetData source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            base.Parse(source);
            // Clearing first means a repeated Parse replaces the entries instead of appending to
            // them. A missing DirectoryList or Directory array leaves the collection empty.
            m_Directories.Clear();
            if (source.DirectoryList != null && source.DirectoryList.Directory != null)
            {
                foreach (IF.Common.DirectoryNS.Directory directory in source.DirectoryList.Directory)
                {
                    m_Directories.Add(PanelConvert.ToDirectoryControl(directory));
                }
            }
        }

        public DirectoryControlCollection Directories
        {
            get { return m_Directories; }
        }
    }
}
