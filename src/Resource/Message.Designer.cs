namespace CINET_KGCK.Resource {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Message {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Message() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CINET_KGCK.Resource.Message", typeof(Message).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべてのリソース検索に対し、
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   {0}を取得に失敗したため処理を終了しました。
        ///(対象ファイル名:{1})
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string EA010_001 {
            get {
                return ResourceManager.GetString("EA010_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}が未入力です。
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string EA010_003 {
            get {
                return ResourceManager.GetString("EA010_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}は数値で入力してください。
        ///(入力値:{1}{2})
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string EA010_004 {
            get {
                return ResourceManager.GetString("EA010_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}の入力値が入力規則に適合していないため取り込みができません。
        ///(入力値:{1}{2})
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string EA010_005 {
            get {
                return ResourceManager.GetString("EA010_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   一括請求MDA解析処理が失敗いたしました。
        ///システム管理者に連絡してください。
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string EA010_008 {
            get {
                return ResourceManager.GetString("EA010_008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}の半角文字数が不正です。
        ///(項目桁数:{1}、入力値:{2}{3})
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string EA010_009 {
            get {
                return ResourceManager.GetString("EA010_009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}の全角文字数が不正です。
        ///(項目桁数:{1}、入力値:{2}{3})
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string EA010_010 {
            get {
                return ResourceManager.GetString("EA010_010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}の使用禁止文字が含まれています。入力値を見直してください。
        ///(項目桁数:{1}、入力値:{2}{3})
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string EA010_011 {
            get {
                return ResourceManager.GetString("EA010_011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   一括請求MDAの入力値は下記の入力規則で入力してください。
        ///([項番:s-3]で指定の範囲外となっています。)
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string EA010_012 {
            get {
                return ResourceManager.GetString("EA010_012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   処理対象項目数「{0}」に誤りがあります。
        ///(項番:{1})
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string EA010_100 {
            get {
                return ResourceManager.GetString("EA010_100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   処理対象レコード数「{0}」に誤りがあります。
        ///(項番:{1})
        ///
        ///※大書室単位／公共提供単位
        ///・区分「04:本社契約→契約外同期」、「02:病院集約→契約外同期」、「03:同期」の場合は、1とすること
        ///・区分「01:請求先検索」の場合は、2とすること
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string EA010_101 {
            get {
                return ResourceManager.GetString("EA010_101", resourceCulture);
            }
        }
        
        /// <summary>
        ///   処理対象総行数「{0}」に誤りがあります。
        ///(項番:{1})
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string EA010_102 {
            get {
                return ResourceManager.GetString("EA010_102", resourceCulture);
            }
        }
        
        /// <summary>
        ///   処理対象レコード数が（総行数-4）と異なります。
        ///(項番:{0})
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string EA010_103 {
            get {
                return ResourceManager.GetString("EA010_103", resourceCulture);
            }
        }
        
        /// <summary>
        ///   大書スキームPK（コード名:63）と工事コードが{0}組あります。
        ///(工事コード:{1}、項番:{2})
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string EA010_104 {
            get {
                return ResourceManager.GetString("EA010_104", resourceCulture);
            }
        }
        
        /// <summary>
        ///   大書スキームPK（コード名:63）と明細コードが{0}組あります。
        ///(明細コード:{1}、項番:{2})
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string EA010_105 {
            get {
                return ResourceManager.GetString("EA010_105", resourceCulture);
            }
        }
        
        /// <summary>
        ///   定義ファイルは工事コードが{0}件あります。
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string EA010_106 {
            get {
                return ResourceManager.GetString("EA010_106", resourceCulture);
            }
        }
        
        /// <summary>
        ///   定義ファイルは{0}が{1}件あります。
        ///工事コード:{2}
        ///明細コード：{3}
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string EA010_107 {
            get {
                return ResourceManager.GetString("EA010_107", resourceCulture);
            }
        }
        
        /// <summary>
        ///   大書室単位／公共提供単位のとき、施設コードフラグが0以外のとき、施設情報区分、医療機関コード、院内施設コード、請求元工事コード、部門区分、委託請求データ区分、請求先施設コード、貸与先施設コードは全て未入力である必要があります。
        ///(項番:{0})
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string EA010_108 {
            get {
                return ResourceManager.GetString("EA010_108", resourceCulture);
            }
        }
        
        /// <summary>
        ///   大書室単位／公共提供単位のとき、施設コードフラグが0のとき、貸与先施設コードは未入力、他の項目は必須入力です。
        ///(項番:{0})
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string EA010_109 {
            get {
                return ResourceManager.GetString("EA010_109", resourceCulture);
            }
        }
        
        /// <summary>
        ///   医療機関単位のとき、施設コードフラグが1のとき、あるいは、施設情報区分が3でないときは、医療機関内施設情報社内コード、請求元医療機関コード、請求元工事コード、部門区分、委託請求データ区分、請求先施設コード、貸与先施設コード、製品型式マスタ変換使用は未入力、それ以外の場合は、医療機関コード、医療機関内施設情報社内コード、請求元医療機関コード、請求元工事コードは必須です。
        ///(項番:{0})
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string EA010_110 {
            get {
                return ResourceManager.GetString("EA010_110", resourceCulture);
            }
        }
        
        /// <summary>
        ///   使用するマスタ区分が1のとき、貸与先施設コードは未入力、医療機関マスタ使用は必須入力です。
        ///(項番:{0})
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string EA010_111 {
            get {
                return ResourceManager.GetString("EA010_111", resourceCulture);
            }
        }
        
        /// <summary>
        ///   医療機関単位で、診療科コード取得区分が0のとき、患者IDは未入力、1のとき、必須入力です。
        ///(項番:{0})
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string EA010_112 {
            get {
                return ResourceManager.GetString("EA010_112", resourceCulture);
            }
        }
        
        /// <summary>
        ///   医療機関単位のとき、請求元工事コードが登録用としてあるにも関わらず、4欄に他分野コード説明フィールドが存在しません。不整合があります。
        ///(項番:{0})
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string EA010_114 {
            get {
                return ResourceManager.GetString("EA010_114", resourceCulture);
            }
        }
        
        /// <summary>
        ///   貸与先施設コードと請求先施設コードは同じ値を指定してください。
        ///貸与先施設コードに値がない場合は、システムで自動設定されます。
        ///(項番:{0})
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string EA010_115 {
            get {
                return ResourceManager.GetString("EA010_115", resourceCulture);
            }
        }
        
        /// <summary>
        ///   不当なRecord指定が行われました。
        ///カスタマイズ不足か取り込み移動モードの不整合の可能性があります。
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string EZ999_001 {
            get {
                return ResourceManager.GetString("EZ999_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   通信処理で異常が発生しました。
        ///サーバの停止か、混雑、又はネットワークの負荷もしくは
        ///PCのスペック不足の可能性があります。
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string EZ999_002 {
            get {
                return ResourceManager.GetString("EZ999_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   データベースで異常が発生しました。
        ///サーバの停止か、混雑、又はネットワークの負荷もしくは
        ///PCのスペック不足の可能性があります。
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string EZ999_003 {
            get {
                return ResourceManager.GetString("EZ999_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   不正な操作を実施しました。
        ///URLのブックマーク等が行われた場合の可能性もあるため、一旦
        ///CI-NET画面から操作してください。
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string IA010_001 {
            get {
                return ResourceManager.GetString("IA010_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}が未入力です。
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string IA010_002 {
            get {
                return ResourceManager.GetString("IA010_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「.MDA」ファイルが選択できません。　
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string IA010_003 {
            get {
                return ResourceManager.GetString("IA010_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   定義ファイルの取得に失敗いたしました。
        ///システム管理者にご連絡ください。
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string IA010_004 {
            get {
                return ResourceManager.GetString("IA010_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「定義ファイル」ファイルが存在しません。　
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string IA010_006 {
            get {
                return ResourceManager.GetString("IA010_006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zip解凍に失敗しました。(ZIP)ファイル{0}を確認してください。
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string IA010_007 {
            get {
                return ResourceManager.GetString("IA010_007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイルの読み込みに失敗しました。
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string IA010_008 {
            get {
                return ResourceManager.GetString("IA010_008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   定義ファイルの.XMLファイルが存在しません。
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string IA010_012 {
            get {
                return ResourceManager.GetString("IA010_012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   契約外請求ファイルデータチェックを実施しました。
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string IA010_014 {
            get {
                return ResourceManager.GetString("IA010_014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   契約外請求ファイルデータチェックを実施しました。
        ///ログ(WAワーニング)を出力しました。
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string IA010_102 {
            get {
                return ResourceManager.GetString("IA010_102", resourceCulture);
            }
        }
        
        /// <summary>
        ///   契約外請求ファイルデータチェックを実施しました。
        ///声明事項のループ回数が異常値、または、ヘッダー情報の医療機関コードが見当たりませんでした。
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string IA010_104 {
            get {
                return ResourceManager.GetString("IA010_104", resourceCulture);
            }
        }
        
        /// <summary>
        ///   契約外請求ファイルデータチェックを実施しました。
        ///ログ(IA010-106~IA010-112)を出力しました。
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string IA010_105 {
            get {
                return ResourceManager.GetString("IA010_105", resourceCulture);
            }
        }
        
        /// <summary>
        ///   通信パターンが0または1の場合
        ///→赤、「大書室単位／公共提供単位」を実施しました。　
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string IA010_106 {
            get {
                return ResourceManager.GetString("IA010_106", resourceCulture);
            }
        }
        
        /// <summary>
        ///   通信パターンが0または1の場合
        ///→黄、「大書室単位／公共提供単位」を実施しました。
        ///ログ(WAワーニング)を出力しました。　
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string IA010_107 {
            get {
                return ResourceManager.GetString("IA010_107", resourceCulture);
            }
        }
        
        /// <summary>
        ///   通信パターンが2の場合
        ///→赤、「医療機関単位」を実施しました。
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string IA010_108 {
            get {
                return ResourceManager.GetString("IA010_108", resourceCulture);
            }
        }
        
        /// <summary>
        ///   通信パターンが2の場合
        ///→黄、「医療機関単位」を実施しました。
        ///ログ(WAワーニング)を出力しました。　
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string IA010_109 {
            get {
                return ResourceManager.GetString("IA010_109", resourceCulture);
            }
        }
        
        /// <summary>
        ///   通信パターンが3の場合
        ///→赤、「マスタ登録依頼単位」を実施しました。
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string IA010_110 {
            get {
                return ResourceManager.GetString("IA010_110", resourceCulture);
            }
        }
        
        /// <summary>
        ///   通信パターンが3の場合
        ///→黄、「マスタ登録依頼単位」を実施しました。
        ///ログ(WAワーニング)を出力しました。　
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string IA010_111 {
            get {
                return ResourceManager.GetString("IA010_111", resourceCulture);
            }
        }
        
        /// <summary>
        ///   通信パターンが4の場合
        ///→赤、「医療機関同期単位」を実施しました。
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string IA010_112 {
            get {
                return ResourceManager.GetString("IA010_112", resourceCulture);
            }
        }
        
        /// <summary>
        ///   通信パターンが4の場合
        ///→黄、「医療機関同期単位」を実施しました。
        ///ログ(WAワーニング)を出力しました。　
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string IA010_113 {
            get {
                return ResourceManager.GetString("IA010_113", resourceCulture);
            }
        }
        
        /// <summary>
        ///   契約外請求ファイルデータチェックを実施しました。
        ///ログ(IA010-102, IA010-104, IA010-105)を出力しました。
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string IA010_115 {
            get {
                return ResourceManager.GetString("IA010_115", resourceCulture);
            }
        }
        
        /// <summary>
        ///   大書室単位のとき、施設コードフラグが0以外のとき、記載ありについてはワーニングです。
        ///(項番:{0})
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WA010_001 {
            get {
                return ResourceManager.GetString("WA010_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   大書室単位のとき、施設コードフラグが0のとき、記載ありについてはワーニングです。
        ///(項番:{0})
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WA010_002 {
            get {
                return ResourceManager.GetString("WA010_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   医療機関単位のとき、施設コードフラグが1のとき、あるいは、施設情報区分が3でないときは、記載ありについてはワーニングです。
        ///(項番:{0})
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WA010_003 {
            get {
                return ResourceManager.GetString("WA010_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   使用するマスタ区分が1のとき、記載ありについてはワーニングです。
        ///(項番:{0})
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WA010_004 {
            get {
                return ResourceManager.GetString("WA010_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   医療機関単位で、診療科コード取得区分が0のとき、記載ありについてはワーニングです。
        ///(項番:{0})
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WA010_006 {
            get {
                return ResourceManager.GetString("WA010_006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   医療機関単位のとき、請求元工事コードが登録用としてあるにも関わらず、4欄に他分野コード説明フィールドが存在しません。　
        ///(項番:{0})
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WA010_012 {
            get {
                return ResourceManager.GetString("WA010_012", resourceCulture);
            }
        }
    }
}
