/*
 * Checks one tab-separated data file against an XML field definition and reports the results. Main
 * takes the file path from the first argument or a file dialog. It then asks for the definition
 * version and the forbidden-character option, loads the matching definition file and reads the
 * data file as Shift_JIS lines. The first line supplies the column tags: they are checked against
 * the definitions and mapped to one definition per column, and a single A010_002_DoCheck instance
 * then checks every later line. A cancel or failed step shows its own message and ends Main; found
 * errors go to a CSV-style log next to the input, which is then opened in an editor.
 */
using CINET_KGCK.Constant;
using CINET_KGCK.DataObject;
using CINET_KGCK.Properties;
using CINET_KGCK.Resource;
using CINET_KGCK.Utility;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows;

namespace CINET_KGCK
{
    /// <summary>
    /// メイン
    /// </summary>
    class A010_001_CheckKeiyakugai
    {
        /// <summary>マスタファイル可変フォーマット</summary>
        const string CSV_FORMAT = "{0}{1}{0}{2}";
        /// <summary>文字列囲い</summary>
        const string DOUBLE_Q = "\"";
        /// <summary>データ区切り</summary>
        const string CAMMA = ",";

        /// <summary>行No.</summary>
        public const string ROW_NO = "行No.";
        /// <summary>列</summary>
        public const string COL_NO = "列";
        /// <summary>タグ</summary>
        public const string TAG = "タグ";
        /// <summary>項目名</summary>
        public const string KOMOKU_NAME = "項目名";
        /// <summary>エラー内容</summary>
        public const string ERROR_NAIYO = "エラー内容";
        /// <summary>対処方法</summary>
        public const string TAISHO_HOHO = "対処方法";

        /// <summary>メッセージ表示タイトル</summary>
        const string MSG_TITLE = "一括請求MDAチェック";

        #region メイン
        /// <summary>
        /// メイン
        /// </summary>
        /// <param name="args">契約外請求ファイルパス</param>
        [STAThread]
        static void Main(string[] args)
        {
            // 契約外請求ファイルパス
            string _contractFilePath = null;

            // A_定義データファイル
            IList<DObjCheckTeigi> _teigiList = new List<DObjCheckTeigi>();

            // B_エラーリスト
            IList<DObjErrorData> _errorList = new List<DObjErrorData>();

            // C_契約外請求ファイル
            IList<string> _contractDataList = new List<string>();

            // D_契約外請求ファイル_TAG
            IEnumerable<string> _contractTagList;

            // E_定義データ
            IList<DObjCheckTeigi> _useTeigiList;

            // 契約外請求ファイル読込
            if (args.Length != 0)
            {
                // The first argument is taken as the data file path and the dialog is skipped; any
                // further arguments are ignored.
                _contractFilePath = args[0];
            }
            else
            {
                // Without arguments the user picks the file; the filter offers .MDA and .TXT files
                // only.
                OpenFileDialog fileDialog = new OpenFileDialog();
                fileDialog.Title = "契約外請求ファイル選択";
                fileDialog.Filter = @"CI-NET　契約外請求ファイル|*.MDA;*.TXT";

                bool? result = fileDialog.ShowDialog();
                // ShowDialog returns bool?, and only an explicit true sets the path, so cancelling
                // or closing leaves it null and Main does nothing more.
                if (result == true)
                {
                    _contractFilePath = fileDialog.FileName;
                }
            }

            if (_contractFilePath != null)
            {
                // モード選択画面から遷移
                DObjCheckSelect _select = new DObjCheckSelect();
                // selectMode returns null when its dialog is cancelled; nothing has been read from
                // the data file yet at that point.
                _select = selectMode();
                if (_select == null) return;

                // 定義データ読込
                _teigiList = teigiDataImport(_select.SelectVerFile);
                // teigiDataImport has already shown its error when it returns null for a missing
                // definition file.
                if (_teigiList == null) return;

                // 契約外請求ファイル読込
                _contractDataList = checkDataImport(_contractFilePath);
                // Null means the file had fewer than two lines and the message was shown inside
                // checkDataImport. After this, the first line is split into tags, using tab and
                // the letters C, I, N and T as separators and dropping empty pieces.
                if (_contractDataList == null) return;

                // 契約外請求ファイル_TAG
                _contractTagList = _contractDataList[0].Split(new char[] { KGCKConstant.TAB, 'C', 'I', 'N', 'T' }, StringSplitOptions.RemoveEmptyEntries);

                // タグチェック
                if (!tagCheck(_contractTagList, _teigiList)) return;

                // 使用定義データ
                _useTeigiList = selectTeigiData(_contractTagList, _teigiList);

                // チェック処理
                _errorList = check(_contractDataList, _errorList, _useTeigiList, _select.MojiCheck, _contractTagList.Count());
                // An empty list means every row passed; no log is written in that case, so a log
                // from an earlier run of the same file is left untouched.
                if (!_errorList.Any())
                {
                    MessageBox.Show(Message.IA010_014, MSG_TITLE,
                        MessageBoxButton.OK, MessageBoxImage.Information);

                    return;
                }

                // The log path is derived from the input path, so the log is written to the input
                // file's folder.
                makeLog(_errorList, _contractFilePath);
            }
        }
        #endregion

        #region モード選択
        /// <summary>
        /// モード選択
        /// </summary>
        /// <returns>選択内容（取消時はnull）</returns>
        private static DObjCheckSelect selectMode()
        {
            DObjCheckSelect _result = new DObjCheckSelect();

            A020_001_CheckSelect _selectForm = new A020_001_CheckSelect();
            // ShowDialog blocks until the window sets DialogResult, which its two buttons set to
            // true or false.
            _selectForm.ShowDialog();
            // Anything but true (the cancel button or closing the window) returns null and ends
            // the run.
            if (_selectForm.DialogResult != true) return null;

            _result = new DObjCheckSelect();

            // Only the ver21ad8 radio button is tested; in any other state the VER22AD0 setting is
            // used.
            if (_selectForm.ver21ad8.IsChecked == true)
            {
                _result.SelectVerFile = Settings.Default.VAR21AD8;
            }
            else
            {
                _result.SelectVerFile = Settings.Default.VER22AD0;
            }

            // IsChecked is bool? and is passed on unchanged as the forbidden-character flag,
            // through check and CheckAll down to CheckUtility.GetKinshi.
            _result.MojiCheck = _selectForm.kinshiMoji.IsChecked;

            return _result;
        }
        #endregion

        #region 定義データ読込
        /// <summary>
        /// 定義データ読込
        /// </summary>
        /// <returns>定義データ（ファイルなし時はnull）</returns>
        private static IList<DObjCheckTeigi> teigiDataImport(string selectVerNm)
        {
            IList<DObjCheckTeigi> _result = new List<DObjCheckTeigi>();

            // The definition folder is resolved from the executable's own directory, not the
            // current directory, so it is found however the program is started.
            FileInfo _teigiFile = new FileInfo(Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), Settings.Default.TEIGI_FILE_DIR, selectVerNm));

            // A missing file shows an error naming the selected file and returns null, which ends
            // Main.
            if (!_teigiFile.Exists)
            {
                MessageBox.Show(string.Format(Message.EA010_005, @"定義ファイル", selectVerNm, string.Empty),
                    "定義ファイルチェック",
                    MessageBoxButton.OK, MessageBoxImage.Error);
                return null;
            }

            // ReadXML gets the folder and file name separately; its result is returned as is.
            _result = XmlUtility.ReadXML<DObjCheckTeigi>(Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), Settings.Default.TEIGI_FILE_DIR), selectVerNm);

            return _result;
        }
        #endregion

        #region 契約外請求ファイル読込
        /// <summary>
        /// 契約外請求ファイル読込
        /// </summary>
        /// <param name="filePass">ファイルパス</param>
        /// <returns>行データ（2行未満時はnull）</returns>
        private static IList<string> checkDataImport(string filePass)
        {
            IList<string> _result = new List<string>();

            // FileShare.ReadWrite allows opening the file even while another program holds it open
            // for writing.
            FileStream _fileStream =
                    new FileStream(filePass, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            // Text is decoded as Shift_JIS, so multibyte content must be in that encoding to be
            // checked correctly.
            StreamReader _reader =
                new StreamReader(_fileStream, Encoding.GetEncoding("shift_jis"));

            // Peek returns -1 at the end of the stream, which ends the loop; ReadLine drops each
            // line terminator.
            while (_reader.Peek() > 0)
            {
                _result.Add(_reader.ReadLine());
            }

            _reader.Close();
            _fileStream.Close();

            // The first line holds the tags and data starts on the second, so an empty file or a
            // file with only a tag line is rejected.
            if (_result.Count < 2)
            {
                MessageBox.Show(Message.EA010_103, MSG_TITLE,
                    MessageBoxButton.OK, MessageBoxImage.Error);
                return null;
            }

            return _result;
        }
        #endregion

        #region タグチェック
        /// <summary>
        /// タグチェック
        /// </summary>
        /// <param name="tagList">契約外請求ファイルのタグ一覧</param>
        /// <param name="teigiList">定義データのタグ一覧</param>
        /// <returns>true：正常</returns>
        private static bool tagCheck(IEnumerable<string> tagList, IList<DObjCheckTeigi> teigiList)
        {
            bool _result = true;
            // The required definitions are a lazy query, evaluated when the second loop enumerates
            // it.
            IEnumerable<DObjCheckTeigi> _teigiHissu = teigiList.Where(x => x.HissuFlg);

            // 定義書にないタグあり
            foreach (string item in tagList)
            {
                // Every file tag must exist among the definitions; the first unknown tag shows one
                // message, stops the loop and skips the required-tag pass.
                if (!teigiList.Where(x => x.Tag == item).Any())
                {
                    // error
                    _result = false;

                    MessageBox.Show(Message.EA010_100, MSG_TITLE,
                        MessageBoxButton.OK, MessageBoxImage.Error);

                    break;
                }
            }
            if (_result)
            {
                // 必須タグ漏れ
                foreach (DObjCheckTeigi item in _teigiHissu)
                {
                    // Every required definition tag must appear in the file; tags are compared as
                    // exact strings and only the first missing one is reported.
                    if (!tagList.Where(x => x == item.Tag).Any())
                    {
                        // error
                        _result = false;

                        MessageBox.Show(Message.EA010_101, MSG_TITLE,
                            MessageBoxButton.OK, MessageBoxImage.Error);

                        break;
                    }
                }
            }

            // false makes Main stop before any row is checked.
            return _result;
        }
        #endregion

        #region 選択された定義データ
        /// <summary>
        /// 選択された定義データ
        /// </summary>
        /// <param name="tagList">契約外請求ファイルのタグ一覧</param>
        /// <param name="teigiList">定義データのタグ一覧</param>
        /// <returns>タグ順の定義データ</returns>
        private static IList<DObjCheckTeigi> selectTeigiData(IEnumerable<string> tagList, IList<DObjCheckTeigi> teigiList)
        {

            IList<DObjCheckTeigi> _result = new List<DObjCheckTeigi>();

            foreach (string item in tagList)
            {
                // tagCheck has passed, so every tag has a definition and First cannot throw; if
                // several definitions share a tag, the first is used. Entry n matches column n of
                // every row, e.g. tags 57 and 1006 give the 57 definition then the 1006
                // definition.
                _result.Add(teigiList.Where(x => x.Tag == item).First());
            }

            return _result;
        }
        #endregion

        #region チェック
        /// <summary>
        /// チェック
        /// </summary>
        /// <param name="rowText">データ</param>
        /// <param name="errorList">エラーリスト</param>
        /// <param name="useTeigiList">データ定義</param>
        /// <param name="mojiCheck">禁止文字チェック</param>
        /// <param name="tagCount">タグ数</param>
        private static IList<DObjErrorData> check(IList<string> rowText, IList<DObjErrorData> errorList, IList<DObjCheckTeigi> useTeigiList, bool? mojiCheck, int tagCount)
        {
            // _rowCounter is the file line number reported in errors; the index starts one lower,
            // at 1, to skip the tag line. For example, index 1 is reported as row 2.
            int _rowCounter = 2;

            errorList = new List<DObjErrorData>();

            // One checker serves all rows, so its duplicate-key list builds up across the whole
            // file.
            CINET_KGCK.View.A010_002_DoCheck _doCheck = new CINET_KGCK.View.A010_002_DoCheck();

            for (int _cnt = _rowCounter - 1; _cnt < rowText.Count(); _cnt++)
            {
                // Split keeps empty strings between adjacent tabs, so a blank value still occupies
                // its column.
                string[] rowItems = rowText[_cnt].Split(new char[] { KGCKConstant.TAB });

                // A row whose field count differs from the tag count (e.g. 5 tags but 4 fields)
                // gets one error with only the row number and messages set. Its fields are not
                // checked, and it never enters the duplicate list.
                if (rowItems.Count() != tagCount)
                {
                    errorList.Add(new DObjErrorData()
                    {
                        RowNo = _rowCounter,
                        ErrorNaiyo = Message.EA010_102,
                        TaishoHoho = Message.IA010_102,
                    });
                }
                else
                {
                    // CheckAll appends to errorList itself; its return value is the same list.
                    _doCheck.CheckAll(rowItems, useTeigiList, errorList, _rowCounter, mojiCheck);
                }

                _rowCounter++;
            }

            return errorList;
        }
        #endregion

        #region エラーログ作成
        /// <summary>
        /// エラーログ作成
        /// </summary>
        /// <param name="errorList">エラーリスト</param>
        /// <param name="filePass">契約外請求ファイルパス</param>
        private static void makeLog(IList<DObjErrorData> errorList, string filePass)
        {
            // ファイル名編集
            string _logMeisho = Path.GetFileNameWithoutExtension(filePass) + "_エラーログ.LOG";
            // Example: input ABC.MDA gives ABC_エラーログ.LOG in the same folder.
            string _logPass = Path.Combine(Path.GetDirectoryName(filePass), _logMeisho);

            // FileMode.Create overwrites a log left by an earlier run.
            FileStream fileStream = new FileStream(_logPass, FileMode.Create);
            StreamWriter writer = new StreamWriter(fileStream, Encoding.GetEncoding("shift_jis"));

            writer.WriteLine(logHeader());

            foreach (DObjErrorData item in errorList)
            {
                writer.WriteLine(writeErrorData(item));
            }

            // The writer is closed, which flushes it, before the editor starts, so the editor sees
            // the whole log.
            writer.Close();
            fileStream.Close();

            MessageBox.Show(Message.EA010_114, MSG_TITLE,
                MessageBoxButton.OK, MessageBoxImage.Error);

            // エラーログを開く。
            System.Diagnostics.Process.Start(Settings.Default.NOTEPAD, _logPass);
        }

        /// <summary>
        /// ログヘッド
        /// </summary>
        /// <returns>ヘッダ行</returns>
        private static string logHeader()
        {
            StringBuilder _result = new StringBuilder();

            // CSV_FORMAT puts the quote on both sides of the value and appends the separator, e.g.
            // DOUBLE_Q, "列", CAMMA gives "列" in quotes followed by a comma. The last column passes
            // an empty separator, so the line has no trailing comma.
            _result.Append(string.Format(CSV_FORMAT, DOUBLE_Q, ROW_NO, CAMMA));
            _result.Append(string.Format(CSV_FORMAT, DOUBLE_Q, COL_NO, CAMMA));
            _result.Append(string.Format(CSV_FORMAT, DOUBLE_Q, TAG, CAMMA));
            _result.Append(string.Format(CSV_FORMAT, DOUBLE_Q, KOMOKU_NAME, CAMMA));
            _result.Append(string.Format(CSV_FORMAT, DOUBLE_Q, ERROR_NAIYO, CAMMA));
            _result.Append(string.Format(CSV_FORMAT, DOUBLE_Q, TAISHO_HOHO, string.Empty));

            return _result.ToString();
        }

        /// <summary>
        /// エラーログ行データ編集
        /// </summary>
        /// <param name="error">エラーデータ</param>
        /// <returns>行データ</returns>
        private static string writeErrorData(DObjErrorData error)
        {
            StringBuilder _result = new StringBuilder();

            // The row number is written without quotes, and all other columns are quoted. These
            // six columns match the six in the header.
            _result.Append(string.Format(CSV_FORMAT, string.Empty, error.RowNo, CAMMA));
            // Null fields, such as those of a field-count error, format as empty strings and give
            // an empty quoted column.
            _result.Append(string.Format(CSV_FORMAT, DOUBLE_Q, error.ColNo, CAMMA));
            _result.Append(string.Format(CSV_FORMAT, DOUBLE_Q, error.Tag, CAMMA));
            _result.Append(string.Format(CSV_FORMAT, DOUBLE_Q, error.KomokuName, CAMMA));
            _result.Append(string.Format(CSV_FORMAT, DOUBLE_Q, error.ErrorNaiyo, CAMMA));
            _result.Append(string.Format(CSV_FORMAT, DOUBLE_Q, error.TaishoHoho, string.Empty));

            return _result.ToString();
        }
        #endregion
    }
}
