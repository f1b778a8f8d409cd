/*
 * Builds the get-data response for a bitmap screen by extending the message response, so the
 * message text and the Bitmap data type travel with the picture. ToResGetData lets the base
 * classes fill the result, type and message. It then adds the bitmap size, tone, palette, file
 * name and file stream taken from BitmapScreen.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// ビットマップ画面の表示項目応答です。ビットマップはファイルから読み込んで送ります。
    /// </summary>
    public class BitmapScreenItemsResponse : MessageScreenItemsResponse
    {
        private BitmapScreen m_BitmapScreen;

        public BitmapScreenItemsResponse()
            : base(PanelScreenDataType.Bitmap)
        {
            m_BitmapScreen = new BitmapScreen();
        }

        public override ResGetData ToResGetData()
        {
            ResGetData target = base.ToResGetData();
            // The bitmap fields are read only on success, so BitmapScreen and its BitmapInfo must
            // be non-null then, or a NullReferenceException is thrown.
            if (this.Result)
            {
                target.BitmapInfo = new IF.Common.BitmapInfoNS.BitmapInfo();
                target.BitmapInfo.Width = m_BitmapScreen.BitmapInfo.Width;
                target.BitmapInfo.Height = m_BitmapScreen.BitmapInfo.Height;
                target.BitmapInfo.ColorTone = m_BitmapScreen.BitmapInfo.ColorTone;
                target.BitmapInfo.PaletteNo = m_BitmapScreen.BitmapInfo.PaletteNo;
                target.FileName = m_BitmapScreen.FileName;
                target.FileStream = m_BitmapScreen.GetFileStream();
            }
            return target;
        }

        public BitmapScreen BitmapScreen
        {
            get { return m_BitmapScreen; }
            set { m_BitmapScreen = value; }
        }
    }
}
