/*
 * Maps an SDK CommonLibrarySetting onto the MessageJob 3.5 library's CommonLibrarySetting by
 * handing a table of property-path pairs to CopyValue.
 */
using System.Collections.Generic;

using IFOB = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF;

using MJ35L = DRADEVIO.OpenAPISDK.MessageJob3_5Library;
using MJ35N = DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V3_5.Convert
{
    /// <summary>
    /// Only the static ToMessage is meant to be used; the private constructor blocks instances.
    /// </summary>
    class InitCommonLibrarySettingParameter
    {
        /********************************************************************************
        * Constructor
        ********************************************************************************/
        #region Constructor
        /// <summary>
        /// renewŸÇrŠvq•A‹Ê‚Lwk
        /// </summary>
        private InitCommonLibrarySettingParameter() { }
        #endregion
        /********************************************************************************
         * Convert Method
         ********************************************************************************/
        #region Convert Method
        /// <summary>
        /// æžÈž‚šš¦ŸÔ
        /// </summary>
        public static MJ35N.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(
            IFOB.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Each row pairs a path on the message type (first column) with the matching path on
            // the SDK type (second column), and here the names coincide. The declared first
            // dimension must equal the row count or the code does not compile.
            string[,] copyInfo = new string[2, 2]{
                {"CommonLibrarySetting.LogInfo","CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo","CommonLibrarySetting.CheckDataInfo"} 
            };

            // ZŸ’
            MJ35N.CommonLibrarySettingNS.CommonLibrarySetting output = new MJ35N.CommonLibrarySettingNS.CommonLibrarySetting();

            // ÈœœŸ
            CopyValue cv = new CopyValue();
            // The flag is true, as in the other converters whose input is the SDK object and whose
            // output is the message object.
            cv.CopyTo(true, copyInfo, input, output);

            return output;
        }

        #endregion
    }
}
