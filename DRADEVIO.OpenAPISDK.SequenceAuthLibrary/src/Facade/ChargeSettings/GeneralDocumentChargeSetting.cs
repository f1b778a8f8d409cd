/*
 * Converts one charge setting, an integer ID plus a color charge setting, to and from the
 * GeneralDocumentAccount interface object. ToGeneralDocumentAccount writes the ID as a decimal
 * string and adds the color part only when one is held. Parse reads the same fields back and keeps
 * the current value of any field the source leaves null.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.GeneralDocumentAccountListNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings
{
    public class GeneralDocumentChargeSetting
    {
        private int m_ID;
        private ColorChargeSetting m_Color;

        public GeneralDocumentChargeSetting(int id)
        {
            m_ID = id;
            // Parse writes into this object rather than replacing it, so a new instance always
            // starts with one to fill.
            m_Color = new ColorChargeSetting();
        }

        public GeneralDocumentChargeSetting()
            : this(0)
        {
        }

        public GeneralDocumentAccount ToGeneralDocumentAccount()
        {
            GeneralDocumentAccount ret = new GeneralDocumentAccount();

            // The ID travels as text, e.g. 7 becomes "7".
            ret.ID = m_ID.ToString();
            if (null != m_Color)
            {
                ret.ColorTypeAccount = m_Color.ToColorTypeAccount();
            }
            return ret;
        }

        public void Parse(GeneralDocumentAccount source)
        {
            if (null == source)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            if (null != source.ID)
            {
                // int.Parse throws FormatException on non-numeric text, so a bad ID fails the
                // whole parse; "12" gives 12.
                m_ID = int.Parse(source.ID);
            }

            if (null != source.ColorTypeAccount)
            {
                // The color data is parsed into the existing ColorChargeSetting object, so a
                // reference a caller got earlier from Color sees the new values.
                m_Color.Parse(source.ColorTypeAccount);
            }
        }

        public int ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }
        public ColorChargeSetting Color
        {
            get
            {
                return m_Color;
            }
            set
            {
                m_Color = value;
            }
        }
    }
}
