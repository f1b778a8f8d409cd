 
 namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
 {
     /// <summary>
     /// 画面遷移対象の画面Enum値
     /// </summary>
     public enum PanelScreenType
     {
         /// <summary>
         /// Each value is the fixed numeric code for its screen, so existing members must keep
         /// their numbers when members are added or reordered; 6 has no member here.
         /// </summary>
         JobTicket = 1,              // ジョブチケット画面
         Authentication = 2,         // 認証画面
         Message = 3,                // メッセージ画面
         Category = 4,               // カテゴリ画面
         CustomSetting = 5,          // カスタム設定画面
         Directory = 7,              // データファイラー画面
         PrintObject = 8,            // レンダリング画像の画面
         Bitmap = 9,                 // 任意画像のロード画面
         ServerStatus = 10,          // サーバーステータス画面
         MessageWithLink = 11,       // 単一リンク付きメッセージ画面
 
         /// <summary>
         /// Codes from 100 on form a second range, separate from the 1–11 screens above.
         /// </summary>
         PanelDialog = 100,          // パネルダイアログ内アプリ画面
         BrowserReload = 101,        // ブラウザリロード
         BoxSetting = 102,           // ボックス共通設定
         ScanSetting = 103,          // スキャン設定
         PrintSetting = 104,         // プリント設定
         JobList = 105,              // ジョブリスト
         UserRegistration = 106      // ユーザー登録画面
     }
 }
