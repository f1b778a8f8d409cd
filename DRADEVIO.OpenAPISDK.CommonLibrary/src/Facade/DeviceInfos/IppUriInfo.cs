/*
 * Pairs an index with a URI parsed once in the constructor.
 */
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Lnformation is retained. about IPP URI
    /// </summary>
    public class IppUriInfo
    {
        private int m_Index;

        private Uri m_Uri;

        public IppUriInfo(int index, string uriString)
        {
            m_Index = index;
            // The Uri constructor throws on a null or malformed string, so no instance exists for
            // an invalid URI.
            m_Uri = new Uri(uriString);
        }


        public int Index
        {
            get
            {
                return m_Index;
            }
        }

        public Uri Uri
        {
            get
            {
                return m_Uri;
            }
        }
    }
}
