/*
 * A job-log version stored as a major/minor pair. A new instance starts at 1.0, and either part
 * can be overwritten on its own with no range check.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class JobLogVersionInfo
    {
        public JobLogVersionInfo()
        {
            m_Major = 1;
            m_Minor = 0;
        }

        public int Major
        {
            get{return m_Major;}
            set{m_Major = value;}
        }

        public int Minor
        {
            get { return m_Minor; }
            set { m_Minor = value; }
        }

        private int m_Major;
        private int m_Minor;
    }
}
