/*
 * Read-only record of one LPR queue: an index, a name and an enabled flag.
 */
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// LPRドキュメントQueue情報を格納します。
    /// </summary>
    public class LprQueueInfo
    {
        private int m_Index;

        private bool m_Enabled;

        private string m_Name;

        public LprQueueInfo(int index, string name)
        {
            // Enabled has no parameter, no setter and no other assignment, so every queue built
            // here reports true.
            m_Enabled = true;
            m_Index = index;
            m_Name = name;
        }

        public int Index
        {
            get
            {
                return m_Index;
            }
        }

        public bool Enabled
        {
            get
            {
                return m_Enabled;
            }
        }

        public string Name
        {
            get
            {
                return m_Name;
            }
        }

    }
}
