/*
 * Validates one data row at a time, field by field, against the definition for each column, and
 * appends error records to the caller's list. CheckAll resets the per-row codes and flag on each
 * call, while checkChohukuList persists for the life of the instance, which is what lets rows be
 * compared for duplicates. Each field goes through the required, attribute, byte-length and
 * forbidden-character checks, followed by tag-specific value checks. Tags 1288, 1289 and 1200
 * record codes that the 1221 and 1376 checks and the duplicate key read later, so those checks see
 * them only if the recording columns come earlier in the row.
 */
using CINET_KGCK.DataObject;
using CINET_KGCK.Resource;
using CINET_KGCK.Utility;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace CINET_KGCK.View
{
    /// <summary>
    /// チェック呼出
    /// </summary>
    class A010_002_DoCheck
    {
        /// <summary>定値定義 属性：X</summary>
        private const string ZOKUSEI_X = "X";
        /// <summary>定値定義 属性：K</summary>
        private const string ZOKUSEI_K = "K";
        /// <summary>定値定義 属性：9</summary>
        private const string ZOKUSEI_9 = "9";
        /// <summary>定値定義 属性：N</summary>
        private const string ZOKUSEI_N = "N";
        /// <summary>定値定義 属性：M</summary>
        private const string ZOKUSEI_M = "M";

        /// <summary>_表示用値_バイト長_数値</summary>
        private const string DSP_LEN_NUM = "整数部{0}バイト、小数部{1}";

        /// <summary>_表示用値_バイト長_数値以外</summary>
        private const string DSP_LEN_OTH = "{0}";

        /// <summary>_表示用値_属性_X</summary>
        private const string DSP_ZOKUSEI_X = "半角文字";

        /// <summary>_表示用値_属性_K</summary>
        private const string DSP_ZOKUSEI_K = "全角文字";

        /// <summary>_表示用値_属性_9</summary>
        private const string DSP_ZOKUSEI_9 = "半角数字";

        /// <summary>_表示用値_属性_N</summary>
        private const string DSP_ZOKUSEI_N = "数値";

        /// <summary>明細名コード_開始</summary>
        private const string MEISAI_CD_START = "0001";

        /// <summary>明細名コード_終了</summary>
        private const string MEISAI_CD_END = "9999";

        /// <summary>重複エラー表示用値</summary>
        private const string ERROR_CHOHUKU = "重複";

        /// <summary>"00"</summary>
        private const string NO00 = "00";

        /// <summary>"01"</summary>
        private const string NO01 = "01";

        /// <summary>"02"</summary>
        private const string NO02 = "02";

        /// <summary>"03"</summary>
        private const string NO03 = "03";

        /// <summary>"04"</summary>
        private const string NO04 = "04";

        /// <summary>"05"</summary>
        private const string NO05 = "05";

        /// <summary>"06"</summary>
        private const string NO06 = "06";

        /// <summary>"07"</summary>
        private const string NO07 = "07";

        /// <summary>"08"</summary>
        private const string NO08 = "08";

        /// <summary>"09"</summary>
        private const string NO09 = "09";

        /// <summary>"0"</summary>
        private const string NO0 = "0";

        /// <summary>"1"</summary>
        private const string NO1 = "1";

        /// <summary>"2"</summary>
        private const string NO2 = "2";

        /// <summary>"3"</summary>
        private const string NO3 = "3";

        /// <summary>"5"</summary>
        private const string NO5 = "5";

        /// <summary>"8"</summary>
        private const string NO8 = "8";

        /// <summary>"9"</summary>
        private const string NO9 = "9";

        /// <summary>"10"</summary>
        private const string NO10 = "10";

        /// <summary>"11"</summary>
        private const string NO11 = "11";

        /// <summary>"12"</summary>
        private const string NO12 = "12";

        /// <summary>"31"</summary>
        private const string NO31 = "31";

        /// <summary>"39"</summary>
        private const string NO39 = "39";

        /// <summary>"3A"</summary>
        private const string NO3A = "3A";

        /// <summary>"41"</summary>
        private const string NO41 = "41";

        /// <summary>"43"</summary>
        private const string NO43 = "43";

        /// <summary>"49"</summary>
        private const string NO49 = "49";

        /// <summary>"51"</summary>
        private const string NO51 = "51";

        /// <summary>"52"</summary>
        private const string NO52 = "52";

        /// <summary>"57"</summary>
        private const string NO57 = "57";

        /// <summary>"80"</summary>
        private const string NO80 = "80";

        /// <summary>"81"</summary>
        private const string NO81 = "81";

        /// <summary>"86"</summary>
        private const string NO86 = "86";

        /// <summary>"90"</summary>
        private const string NO90 = "90";

        /// <summary>"1006"</summary>
        private const string NO1006 = "1006";

        /// <summary>"1200"</summary>
        private const string NO1200 = "1200";

        /// <summary>"1203"</summary>
        private const string NO1203 = "1203";

        /// <summary>"1221"</summary>
        private const string NO1221 = "1221";

        /// <summary>"1287"</summary>
        private const string NO1287 = "1287";

        /// <summary>"1288"</summary>
        private const string NO1288 = "1288";

        /// <summary>"1289"</summary>
        private const string NO1289 = "1289";

        /// <summary>"1318"</summary>
        private const string NO1318 = "1318";

        /// <summary>"1376"</summary>
        private const string NO1376 = "1376";

        #region メンバ変数
        /// <summary>工事コード</summary>
        private string kojiCd;

        /// <summary>明細名コード</summary>
        private string meisaiCd;

        /// <summary>明細名属性コード</summary>
        private string meisaiZokuseiCd;

        /// <summary>補助明細名コード</summary>
        private string hojyoMeisaiCd;

        /// <summary>重複チェック格納リスト</summary>
        private IList<DObjCheckChohuku> checkChohukuList { get; set; }

        /// <summary>エンコード</summary>
        private Encoding enc = Encoding.GetEncoding("shift_jis");

        /// <summary>重複チェックフラグ</summary>
        private bool checkChohukuFlg = true;
        #endregion

        /// <summary>
        /// check creates one instance per run, so checkChohukuList holds the keys of every row
        /// checked so far.
        /// </summary>
        public A010_002_DoCheck()
        {
            checkChohukuList = new List<DObjCheckChohuku>();
        }

        #region チェック全般
        /// <summary>
        /// チェック全般
        /// </summary>
        /// <param name="dataList">データ</param>
        /// <param name="useTeigiList">定義リスト</param>
        /// <param name="errorList">エラーリスト</param>
        /// <param name="rowNo">行№</param>
        /// <param name="kinshiMojiFlg">禁止文字チェック</param>
        public IList<DObjErrorData> CheckAll(IEnumerable<string> dataList, IList<DObjCheckTeigi> useTeigiList, IList<DObjErrorData> errorList, int rowNo, bool? kinshiMojiFlg)
        {
            // The list passed in is added to in place and returned, so a caller that ignores the
            // return value still sees every error.
            IList<DObjErrorData> _recurList = errorList;
            DObjErrorData _recurError;

            int _count = 0;

            // The caller has already made sure the field count equals the definition count, so
            // useTeigiList[_count] stays in range.
            int _cntZenCount = dataList.Count();

            // The per-row codes are cleared so that values from the previous row cannot reach this
            // row's combination checks or duplicate key; checkChohukuList is kept.
            kojiCd = null;
            meisaiCd = null;
            meisaiZokuseiCd = null;
            hojyoMeisaiCd = null;
            checkChohukuFlg = true;

            foreach (string item in dataList)
            {
                // Definitions are in the same order as the file's tags, so field n is checked
                // against definition n.
                DObjCheckTeigi checkTeigi = useTeigiList[_count];

                // 必須チェック
                if (checkTeigi.HissuFlg)
                {
                    // checkHissu also tests HissuFlg itself, so this outer test only saves the
                    // call.
                    _recurError = checkHissu(item, checkTeigi, rowNo);
                    _recurList = setErrorData(_recurList, _recurError);
                }

                // 工事コード取得
                if (checkTeigi.Tag == NO1006)
                {
                    // The value is kept whether or not this field's other checks pass; an empty
                    // value keeps the row out of the duplicate list.
                    kojiCd = item;
                }

                // 属性チェック
                _recurError = checkZokusei(item, checkTeigi, rowNo);
                // The four general checks run one after another and each adds its own error, so
                // one field can produce several entries.
                _recurList = setErrorData(_recurList, _recurError);

                // バイト数チェック
                _recurError = checkByteLength(item, checkTeigi, rowNo);
                _recurList = setErrorData(_recurList, _recurError);

                // 禁止文字チェック
                _recurError = checkKinshiMoji(item, checkTeigi, rowNo, kinshiMojiFlg);
                _recurList = setErrorData(_recurList, _recurError);

                // 項目間チェック
                if (checkTeigi.Tag == NO57 || checkTeigi.Tag == NO1318 || checkTeigi.Tag == NO1288 ||
                    checkTeigi.Tag == NO1289 || checkTeigi.Tag == NO1203 || checkTeigi.Tag == NO1287 ||
                    checkTeigi.Tag == NO1221 || checkTeigi.Tag == NO1376)
                {
                    // Besides validating the value, the 1288 and 1289 checks record codes used
                    // later, or clear checkChohukuFlg when the value is rejected.
                    _recurError = checkKumiawase(item, checkTeigi, rowNo);
                    _recurList = setErrorData(_recurList, _recurError);
                }

                // 明細名コード範囲なしチェック
                if (checkTeigi.Tag == NO1200)
                {
                    // A value accepted for the range 0001–9999 is recorded as meisaiCd; otherwise
                    // checkChohukuFlg is cleared.
                    _recurError = checkMeisaiCdHani(item, checkTeigi, rowNo);
                    _recurList = setErrorData(_recurList, _recurError);
                }

                // 最終項目の、重複チェックリスト格納
                if (_count + 1 == _cntZenCount && checkChohukuFlg &&
                    !string.IsNullOrEmpty(kojiCd) && !string.IsNullOrEmpty(meisaiCd) &&
                    !string.IsNullOrEmpty(meisaiZokuseiCd) && !string.IsNullOrEmpty(hojyoMeisaiCd))
                {
                    // This runs only on the last field, after every key code could be recorded.
                    // The key is added before checkChohuku runs, so the row always matches itself.
                    // Example: rows 2 and 5 share all four codes; row 2 counts 1 and passes, row 5
                    // counts 2 and is reported, so only later copies are flagged.
                    checkChohukuList.Add(new DObjCheckChohuku()
                    {
                        KojiCd = kojiCd,
                        MeisaiCd = meisaiCd,
                        MeisaiZokuseiCd = meisaiZokuseiCd,
                        HojyoMeisaiCd = hojyoMeisaiCd,
                    });

                    _recurError = checkChohuku(rowNo);
                    _recurList = setErrorData(_recurList, _recurError);
                }

                _count++;
            }

            return _recurList;
        }
        #endregion

        #region A）必須チェック
        /// <summary>
        /// A）必須チェック
        /// </summary>
        /// <param name="targetStr">対象文字列</param>
        /// <param name="ct">定義</param>
        /// <param name="rowNum">行</param>
        /// <returns>エラーデータ（正常時はnull）</returns>
        private DObjErrorData checkHissu(string targetStr, DObjCheckTeigi ct, int rowNum)
        {
            //必須項目でない
            if (!ct.HissuFlg) return null;
            //値がある
            if (CheckUtility.HasValue(targetStr)) return null;

            // エラー時
            string _wMsg = Message.WA010_001;
            // The empty test comes from CheckUtility.HasValue, unlike the other checks, which skip
            // values that are null or empty.
            string _iMsg = Message.IA010_001;

            return getErrorData(rowNum, ct.ColNo, ct.Tag, ct.KomokuName, _wMsg, _iMsg);
        }
        #endregion

        #region B）バイト数チェック
        /// <summary>
        /// B）バイト数チェック
        /// </summary>
        /// <param name="targetStr">対象文字列</param>
        /// <param name="ct">定義</param>
        /// <param name="rowNum">行</param>
        /// <returns>エラーデータ（正常時はnull）</returns>
        private DObjErrorData checkByteLength(string targetStr, DObjCheckTeigi ct, int rowNum)
        {
            // 表示用文字列
            string _targetMsg = string.Empty;

            // ByteSu and Shosu are text; TryParse leaves 0 when a value does not parse, e.g. an
            // empty Shosu becomes 0.
            int _iByteSu;
            int.TryParse(ct.ByteSu, out _iByteSu);
            int _iShosu;
            int.TryParse(ct.Shosu, out _iShosu);

            //値が無い
            if (string.IsNullOrEmpty(targetStr)) return null;

            // 以下、値が有る
            // 数値のみ
            if (ct.Zokusei == ZOKUSEI_N)
            {
                // 整数部/小数部あり
                if (CheckUtility.CheckLengthNum(targetStr, _iByteSu, _iShosu)) return null;
                // エラー時、DISP用値
                _targetMsg = string.Format(DSP_LEN_NUM, _iByteSu.ToString(), _iShosu.ToString());
            }
            // 数値以外
            else
            {
                // 整数部/小数部なし
                if (CheckUtility.CheckLength(targetStr, _iByteSu, enc)) return null;
                // エラー時、DISP用値
                _targetMsg = string.Format(DSP_LEN_OTH, ct.ByteSu);
            }

            // エラー時
            string _wMsg = Message.WA010_002;
            // For N fields the hint names both limits, e.g. ByteSu "7" and Shosu "2" give
            // 整数部7バイト、小数部2; other attributes show ByteSu as written. Empty values returned
            // earlier, so length limits never flag blanks.
            string _iMsg = string.Format(Message.IA010_002, _targetMsg);

            return getErrorData(rowNum, ct.ColNo, ct.Tag, ct.KomokuName, _wMsg, _iMsg);
        }
        #endregion

        #region C）属性チェック
        /// <summary>
        /// C）属性チェック
        /// </summary>
        /// <param name="targetStr">対象文字列</param>
        /// <param name="ct">定義</param>
        /// <param name="rowNum">行</param>
        /// <returns>エラーデータ（正常時はnull）</returns>
        private DObjErrorData checkZokusei(string targetStr, DObjCheckTeigi ct, int rowNum)
        {
            //値が無い
            if (string.IsNullOrEmpty(targetStr)) return null;

            // 属性チェック結果
            bool _zokuseiResult = true;
            // エラー内容
            string _targetMsg = string.Empty;

            // Zokusei picks the validator; M and any unlisted code leave _zokuseiResult true, so
            // those fields always pass this check.
            switch (ct.Zokusei)
            {
                case ZOKUSEI_X:
                    _zokuseiResult = CheckUtility.IsHankaku(targetStr, enc);
                    _targetMsg = DSP_ZOKUSEI_X;
                    break;
                case ZOKUSEI_K:
                    // Half-width spaces become full-width before the full-width test, so ordinary
                    // spaces are not rejected here; only this local copy changes, and the other
                    // checks get the original value.
                    targetStr = targetStr.Replace(" ", "　");
                    _zokuseiResult = CheckUtility.IsZenkaku(targetStr, enc);
                    _targetMsg = DSP_ZOKUSEI_K;
                    break;
                case ZOKUSEI_9:
                    _zokuseiResult = CheckUtility.IsNumber(targetStr);
                    _targetMsg = DSP_ZOKUSEI_9;
                    break;
                case ZOKUSEI_N:
                    _zokuseiResult = CheckUtility.IsNumeric(targetStr);
                    _targetMsg = DSP_ZOKUSEI_N;
                    break;
                case ZOKUSEI_M:
                    break;
            }

            // 正常
            if (_zokuseiResult) return null;

            // 以下、エラー時
            string _wMsg = string.Format(Message.WA010_003, _targetMsg);
            // The same display name goes into both messages, e.g. 数値 for an N field that fails.
            string _iMsg = string.Format(Message.IA010_003, _targetMsg);

            return getErrorData(rowNum, ct.ColNo, ct.Tag, ct.KomokuName, _wMsg, _iMsg);
        }
        #endregion

        #region D）禁止文字チェック
        /// <summary>
        /// D）禁止文字チェック
        /// </summary>
        /// <param name="targetStr">対象文字列</param>
        /// <param name="ct">定義</param>
        /// <param name="rowNum">行</param>
        /// <param name="kinshiFlg">禁止文字チェック</param>
        /// <returns>エラーデータ（正常時はnull）</returns>
        private DObjErrorData checkKinshiMoji(string targetStr, DObjCheckTeigi ct, int rowNum, bool? kinshiFlg)
        {
            // 禁止文字
            string _mojiValue = string.Empty;

            //値が無い
            if (string.IsNullOrEmpty(targetStr)) return null;
            //属性が K・M でない
            if (ct.Zokusei != ZOKUSEI_K && ct.Zokusei != ZOKUSEI_M) return null;

            // 禁止文字取得
            _mojiValue = CheckUtility.GetKinshi(targetStr, enc, kinshiFlg);
            // Only non-empty K and M fields reach GetKinshi, with the dialog's checkbox value
            // passed through. An empty result means nothing forbidden was found; otherwise the
            // returned text is inserted into the hint.
            if (string.IsNullOrEmpty(_mojiValue)) return null;

            // エラー時
            string _wMsg = Message.WA010_004;
            string _iMsg = string.Format(Message.IA010_004, _mojiValue);

            return getErrorData(rowNum, ct.ColNo, ct.Tag, ct.KomokuName, _wMsg, _iMsg);
        }
        #endregion

        #region エラー用データ作成
        /// <summary>
        /// エラー用データ作成
        /// </summary>
        /// <param name="rowNum">行</param>
        /// <param name="colNo">列</param>
        /// <param name="tag">タグ</param>
        /// <param name="komokuName">項目名</param>
        /// <param name="naiyo">エラー内容</param>
        /// <param name="taisho">対処方法</param>
        /// <returns>エラーデータ</returns>
        private DObjErrorData getErrorData(int rowNum, string colNo, string tag, string komokuName, string naiyo, string taisho)
        {
            // Field-level errors carry the definition's column, tag and item name; checkChohuku
            // passes empty column and tag instead.
            return new DObjErrorData()
            {
                RowNo = rowNum,
                ColNo = colNo,
                Tag = tag,
                KomokuName = komokuName,
                ErrorNaiyo = naiyo,
                TaishoHoho = taisho,
            };
        }
        #endregion

        #region set Error Data
        /// <summary>
        /// set Error Data
        /// </summary>
        /// <param name="errorList">エラーリスト</param>
        /// <param name="errorData">エラーデータ</param>
        /// <returns>エラーリスト</returns>
        private IList<DObjErrorData> setErrorData(IList<DObjErrorData> errorList, DObjErrorData errorData)
        {
            IList<DObjErrorData> _recurList = errorList;

            // A null result means the check passed, so nothing is added.
            if (errorData != null) _recurList.Add(errorData);

            return _recurList;
        }
        #endregion

        #region F）項目間チェック
        /// <summary>
        /// F）項目間チェック
        /// </summary>
        /// <param name="targetStr">対象文字列</param>
        /// <param name="ct">定義</param>
        /// <param name="rowNum">行</param>
        /// <returns>エラーデータ（正常時はnull）</returns>
        private DObjErrorData checkKumiawase(string targetStr, DObjCheckTeigi ct, int rowNum)
        {
            // Each handled tag either returns null early or sets both messages before the shared
            // return at the end.
            string _wMsg = null;
            string _iMsg = null;

            // 契約外請求区分
            if (ct.Tag == NO57)
            {
                // Values are compared as exact strings, so "01" or " 1" is rejected.
                if (targetStr == NO1 || targetStr == NO2)
                {
                    return null;
                }
            
                _wMsg = Message.EA010_105;
                _iMsg = Message.IA010_105;
            }

            // 請求区分
            else if (ct.Tag == NO1318)
            {
                if (targetStr == NO1 || targetStr == NO2 || targetStr == NO3 || targetStr == NO9)
                {
                    return null;
                }
            
                _wMsg = Message.EA010_106;
                _iMsg = Message.IA010_106;
            }

            // 明細名属性コード
            else if (ct.Tag == NO1288)
            {
                // Only a value accepted for the bounds "0" and "5" is recorded for the 1289, 1221
                // and 1376 checks and for the duplicate key.
                if (CheckUtility.IsRangeStr(targetStr, NO0, NO5))
                {
                    meisaiZokuseiCd = targetStr;
                
                    return null;
                }
                else
                {
                    // A rejected code leaves meisaiZokuseiCd null, which keeps the row out of the
                    // duplicate list and makes the 1221 and 1376 checks pass without testing.
                    checkChohukuFlg = false;
                    _wMsg = Message.EA010_107;
                    _iMsg = Message.IA010_107;
                }
            }

            // 補助明細名属性コード
            else if (ct.Tag == NO1289)
            {
                // 00～49、80、81、90
                if (targetStr == NO00 || targetStr== NO01 || targetStr == NO02 || targetStr == NO03 ||
                    targetStr == NO04 || targetStr == NO05 || targetStr == NO06 || targetStr == NO07 ||
                    targetStr == NO08 || targetStr == NO09 || CheckUtility.IsRangeStr(targetStr, NO10, NO49) ||
                    targetStr == NO80 || targetStr == NO81 || targetStr == NO90)
                {
                    // ヘッダ「明細名属性コード」＝「5（保温工事用）」かつ「81」
                    if (targetStr == NO81 && meisaiZokuseiCd == NO5)
                    {
                        // 81 is accepted in general but rejected when the earlier 1288 value was
                        // 5; the error text is shared with the out-of-range case and only the hint
                        // (IA010_113) differs. hojyoMeisaiCd is not recorded in this case.
                        checkChohukuFlg = false;
                        _wMsg = Message.EA010_108;
                        _iMsg = Message.IA010_113;
                        return getErrorData(rowNum, ct.ColNo, ct.Tag, ct.KomokuName, _wMsg, _iMsg);
                    }

                    // The code is recorded only when accepted, so the 1221 and 1376 checks compare
                    // against "00" only for valid codes.
                    hojyoMeisaiCd = targetStr;
                
                    return null;
                }           
                else
                {
                    checkChohukuFlg = false;
                    _wMsg = Message.EA010_108;
                    _iMsg = Message.IA010_108;
                }
            }

            // 請求区分
            else if (ct.Tag == NO1203)
            {
                // An empty value is accepted explicitly, so this field may be blank unless it is
                // marked required.
                if (CheckUtility.IsRangeStr(targetStr, NO1, NO5) || targetStr == NO8 || targetStr == NO9 ||
                    targetStr == NO11 || targetStr == NO12 || CheckUtility.IsRangeStr(targetStr, NO31, NO39) ||
                    targetStr == NO3A || CheckUtility.IsRangeStr(targetStr, NO41, NO43) || targetStr == NO51 ||
                    targetStr == NO52 || CheckUtility.IsRangeStr(targetStr, NO81, NO86) || string.IsNullOrEmpty(targetStr))
                {
                    return null;
                }
                
                _wMsg = Message.EA010_109;
                _iMsg = Message.IA010_109;
            }

            // 報告作業区分
            else if (ct.Tag == NO1287)
            {
                // Only the two-digit forms pass; "2" is rejected.
                if (targetStr == NO02 || targetStr == NO04 || targetStr == NO06)
                {
                    return null;
                }
                
                _wMsg = Message.EA010_110;
                _iMsg = Message.IA010_110;
            }

            // 庫出指示番号
            else if (ct.Tag == NO1221)
            {
                // ヘッダ「明細名属性コード」＝「5（保温工事用）」かつ「補助明細名属性コード」＝「00」
                if (meisaiZokuseiCd == NO5 && hojyoMeisaiCd == NO00)
                {
                    // プレフィックスが以下の場合以外はエラー
                    if (CheckUtility.IsRangeStr(targetStr, NO1, NO5) || targetStr == NO9)
                    {
                        return null;
                    }
                }
                else
                {
                    // Unless the row recorded attribute 5 with sub-code 00, any value passes,
                    // including when those columns were rejected or come after this one.
                    return null;
                }
                
                // Reached only for attribute 5 with sub-code 00 when the value is neither in the
                // 1–5 range nor "9".
                _wMsg = Message.EA010_111;
                _iMsg = Message.IA010_111;
            }

            // 歩掛り見込み
            else if (ct.Tag == NO1376)
            {
                // ヘッダ「明細名属性コード」＝「5（保温工事用）」かつ「補助明細名属性コード」＝「00」
                if (meisaiZokuseiCd == NO5 && hojyoMeisaiCd == NO00)
                {
                    bool result;
                    decimal target;
                    // A value that does not parse as a decimal, including an empty one, is not
                    // reported here. Parsed values from 0 up to but not including 100 pass: "99.5"
                    // passes, while "100" and "-1" are reported.
                    result = decimal.TryParse(targetStr, out target);

                    if (!result)
                    {
                        return null;
                    }
                    else
                    {
                        if (result && target >= 0 && target < 100)
                        {
                            return null;
                        }
                    }
                }
                else
                {
                    return null;
                }
                
                _wMsg = Message.EA010_115;
                _iMsg = Message.IA010_115;
            }

            // This is the shared exit for every rejected value in the branches above.
            return getErrorData(rowNum, ct.ColNo, ct.Tag, ct.KomokuName, _wMsg, _iMsg);
        }
        #endregion

        #region G）明細名コード範囲なしチェック
        /// <summary>
        /// G）明細名コード範囲なしチェック
        /// </summary>
        /// <param name="targetStr">対象文字列</param>
        /// <param name="ct">定義</param>
        /// <param name="rowNum">行</param>
        /// <returns>エラーデータ（正常時はnull）</returns>
        private DObjErrorData checkMeisaiCdHani(string targetStr, DObjCheckTeigi ct, int rowNum)
        {
            // The 0001–9999 bounds are passed as strings to IsRangeMeiCd.
            if (CheckUtility.IsRangeMeiCd(targetStr, MEISAI_CD_START, MEISAI_CD_END))
            {
                meisaiCd = targetStr;
                
                return null;
            }

            // A rejected code leaves meisaiCd null and clears the flag, so this row is neither
            // stored nor compared for duplicates.
            checkChohukuFlg = false;
            string _wMsg = Message.EA010_104;
            string _iMsg = Message.IA010_104;

            return getErrorData(rowNum, ct.ColNo, ct.Tag, ct.KomokuName, _wMsg, _iMsg);

        }
        #endregion

        #region H）重複チェック
        /// <summary>
        /// H）重複チェック
        /// </summary>
        /// <param name="rowNum">行</param>
        /// <returns>エラーデータ（正常時はnull）</returns>
        private DObjErrorData checkChohuku(int rowNum)
        {
            // 一致したデータが1つならOK
            if (checkChohukuList.Where(x => x.KojiCd == kojiCd &&
                                            x.MeisaiCd == meisaiCd &&
                                            x.MeisaiZokuseiCd == meisaiZokuseiCd &&
                                            x.HojyoMeisaiCd == hojyoMeisaiCd).Count() == 1)
            {
                return null;
            }

            string _wMsg = Message.EA010_112;
            string _iMsg = Message.IA010_112;

            // The duplicate error has no column or tag; ERROR_CHOHUKU fills the item-name column,
            // marking a row-level error on the later row.
            return getErrorData(rowNum, string.Empty, string.Empty, ERROR_CHOHUKU, _wMsg, _iMsg);
        }
        #endregion
    }
}
