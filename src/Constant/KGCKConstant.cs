namespace CINET_KGCK.Constant
{
    /// <summary>
    /// 定数
    /// </summary>
    class KGCKConstant
    {
        /// <summary>
        /// MDAファイル選択ダイアログタイトル
        /// </summary>
        public const string TITLE_MDA_FILE = "契約外請求ファイル選択";

        /// <summary>
        /// MDA選択フィルタ値
        /// </summary>
        public const string MDA_FILTER_OLD = "CI-NET　契約外請求ファイル(*.MDA)|*.MDA";
        /// <summary>
        /// A single filter entry accepts both .MDA and .TXT, while MDA_FILTER_OLD allows only .MDA.
        /// The format is display text, a bar, then patterns separated by semicolons.
        /// </summary>
        public const string MDA_FILTER = "CI-NET　契約外請求ファイル|*.MDA;*.TXT";

        /// <summary>
        /// MDAファイル拡張子
        /// </summary>
        public const string MDA_EXTENSION = ".MDA";

        /// <summary>
        /// 文字エンコード
        /// </summary>
        public const string MOJI_CODE = "shift_jis";

        /// <summary>
        /// タブ文字
        /// </summary>
        public const char TAB = '\t';

        /// <summary>
        /// 定義ファイル
        /// </summary>
        public const string TEIGI_FILE = "定義ファイル";

        /// <summary>
        /// 定義ファイルチェック
        /// </summary>
        public const string TEIGI_FILE_CHECK = "定義ファイルチェック";

        /// <summary>
        /// 契約外請求
        /// </summary>
        public const string KEIYAKUGAI_SEIKYU = "一括請求MDAチェック";

        /// <summary>
        /// LOG拡張子
        /// </summary>
        public const string LOG_EXTENSION = ".LOG";

        /// <summary>
        /// LOGファイル名
        /// </summary>
        public const string LOG_FILE_NM = "_エラーログ";

        /// <summary>
        /// 文字列 全角スペース
        /// </summary>
        public const string ZEN_SPACE = "　";

        /// <summary>
        /// 文字列 半角スペース
        /// </summary>
        public const string HAN_SPACE = " ";
    }
}
