/*
 * Static checks for single field values: presence, numeric form, digit counts, encoded byte
 * length, half-width or full-width text, integer ranges, and forbidden double-byte characters. The
 * methods keep no state and take the encoding from the caller, so byte-based results depend on the
 * Encoding passed in. GetKinshi sends each multi-byte character through IsKyoyoGaiji, IsKishIzon,
 * IsTokushuGaiji and IsSonotaGaiji. Those four rest on BetweenString and CompStrByte, which
 * compare the first two encoded bytes against constant byte pairs. Several checks let null or
 * empty input pass, so a required field must also be tested with HasValue.
 */
using CINET_KGCK.Constant;
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace CINET_KGCK.Utility
{
    /// <summary>
    /// 共通関数クラス
    /// </summary>
    public static class CheckUtility
    {
        #region CommonConst
        /// <summary>
        /// プラス記号
        /// </summary>
        private const string KIGO_PLUS = "+";

        /// <summary>
        /// マイナス記号
        /// </summary>
        private const string KIGO_MINUS = "-";

        /// <summary>
        /// ドット記号
        /// </summary>
        private const string KIGO_DOT = ".";

        /// <summary>
        /// 半角数字チェック正規表現
        /// </summary>
        private const string REG_NUM = @"^[0-9]*$";

        /// <summary>
        /// 数値チェック正規表現
        /// </summary>
        private const string REG_NUMERIC = @"^[+-]?[0-9]+(\.[0-9]+)?$";


        #region 外字
        /// <summary>共通使用外字開始1</summary>
        private const byte CODE_KYOYO_ST_1 = 0x87;

        /// <summary>共通使用外字開始2</summary>
        private const byte CODE_KYOYO_ST_2 = 0x40;

        /// <summary>共通使用外字終了1</summary>
        private const byte CODE_KYOYO_ED_1 = 0x87;

        /// <summary>共通使用外字終了2</summary>
        private const byte CODE_KYOYO_ED_2 = 0x5d;

        /// <summary>機種依存外字開始1</summary>
        private const byte CODE_NEC_ST_1 = 0x85;

        /// <summary>機種依存外字開始2</summary>
        private const byte CODE_NEC_ST_2 = 0x40;

        /// <summary>機種依存外字終了1</summary>
        private const byte CODE_NEC_ED_1 = 0x88;

        /// <summary>機種依存外字終了2</summary>
        private const byte CODE_NEC_ED_2 = 0x9e;

        /// <summary>特殊機種依存外字開始1</summary>
        private const byte CODE_IBM_ST_1 = 0xeb;

        /// <summary>特殊機種依存外字開始2</summary>
        private const byte CODE_IBM_ST_2 = 0x40;

        /// <summary>特殊機種依存外字終了1</summary>
        private const byte CODE_IBM_ED_1 = 0xef;

        /// <summary>特殊機種依存外字終了2</summary>
        private const byte CODE_IBM_ED_2 = 0xfc;

        /// <summary>第3水準文字終了1</summary>
        private const byte CODE_LAST_1 = 0xf0;

        /// <summary>第3水準文字終了2</summary>
        private const byte CODE_LAST_2 = 0x40;
        #endregion

        #endregion

        #region Publicメソッド

        /// <summary>
        /// 必須項目の有無を判定
        /// </summary>
        /// <param name="val">必須項目</param>
        /// <returns>true:文字あり/false:文字なし</returns>
        public static bool HasValue(string val)
        {
            // Whitespace-only text, such as a lone full-width space, counts as no value.
            if (string.IsNullOrWhiteSpace(val))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 数値としての整数部と小数部の文字数が、指定項目桁数以内かチェック
        /// ※指定桁数に空白も含む
        /// </summary>
        /// <param name="val">対象文字列</param>
        /// <param name="seisu">整数部桁数</param>
        /// <param name="shosu">小数部桁数</param>
        /// <returns>true:OK/false:NG</returns>
        public static bool CheckLengthNum(string val, int seisu, int shosu)
        {
            string integerSide = string.Empty;
            string fractionSide = string.Empty;

            // Null or empty passes here. The text is not checked for being numeric, so call
            // IsNumeric first.
            if (string.IsNullOrEmpty(val))
            {
                return true;
            }

            // Only one leading sign is stripped, so the sign does not count toward the integer
            // digits.
            if (val.StartsWith(KIGO_PLUS) || val.StartsWith(KIGO_MINUS))
            {
                val = val.Substring(1);
            }

            // Example: "-123.45" with seisu 3 and shosu 2 becomes "123.45". That splits into "123"
            // and "45", and both fit, so the result is true. With shosu 1 the result is false.
            if (val.IndexOf(KIGO_DOT) > 0)
            {
                integerSide = val.Substring(0, val.IndexOf(KIGO_DOT));
                if (val.IndexOf(KIGO_DOT) < val.Length)
                {
                    fractionSide = val.Substring(val.IndexOf(KIGO_DOT) + 1);
                }
                else
                {
                    fractionSide = string.Empty;
                }
            }
            else
            {
                integerSide = val;
            }

            // Each side is measured in characters, not by value, so leading zeros count: "0012"
            // needs seisu 4.
            if (seisu < integerSide.Length)
            {
                return false;
            }

            if (shosu < fractionSide.Length)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 指定バイト数以内かどうかチェック
        /// </summary>
        /// <param name="val">対象文字列</param>
        /// <param name="byteSu">バイト数</param>
        /// <param name="enc">文字コード種類</param>
        /// <returns>true:OK/false:NG</returns>
        public static bool CheckLength(string val, int byteSu, Encoding enc)
        {
            // Null or empty passes. The limit is in encoded bytes, not characters, so the same
            // text can pass or fail depending on enc.
            if (string.IsNullOrEmpty(val))
            {
                return true;
            }

            // Example: with byteSu 3, "abc" encodes to 3 bytes and passes, while "abcd" encodes to
            // 4 and fails.
            if (byteSu < enc.GetByteCount(val))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 半角チェック
        /// </summary>
        /// <param name="val">対象文字列</param>
        /// <param name="enc">文字コード種類（シフトJIS）</param>
        /// <returns>true:OK/false:NG</returns>
        public static bool IsHankaku(string val, Encoding enc)
        {
            // True only when every character encodes to exactly one byte. An empty string gives 0
            // == 0 and passes.
            if (enc.GetByteCount(val) != val.Length)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 全角チェック
        /// </summary>
        /// <param name="val">対象文字列</param>
        /// <param name="enc">文字コード種類（シフトJIS）</param>
        /// <returns>true:OK/false:NG</returns>
        public static bool IsZenkaku(string val, Encoding enc)
        {
            // True only when the byte count is exactly twice the character count, so one
            // single-byte character anywhere makes it false. An empty string passes.
            if (enc.GetByteCount(val) != val.Length * 2)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 半角数値であるかチェック
        /// </summary>
        /// <param name="val">対象文字列</param>
        /// <returns>true:OK/false:NG</returns>
        public static bool IsNumber(string val)
        {
            // The pattern uses *, so an empty string matches and returns true. Signs, dots and
            // spaces do not match.
            if (!Regex.IsMatch(val, REG_NUM))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 数値であるかチェック
        /// </summary>
        /// <param name="val">対象文字列</param>
        /// <returns>true:OK/false:NG</returns>
        public static bool IsNumeric(string val)
        {
            // Blank input is accepted here. IsNumber, by contrast, rejects spaces.
            if (string.IsNullOrWhiteSpace(val))
            {
                return true;
            }

            // The pattern allows one optional sign, at least one digit, and an optional dot
            // followed by at least one digit. So "+1.5" matches, while "1." and ".5" do not.
            if (!Regex.IsMatch(val, REG_NUMERIC))
            {
                return false;
            }

            double dVal;
            // The text must also parse as a double, as a second check after the pattern.
            if (!double.TryParse(val, out dVal))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 使用禁止文字
        /// </summary>
        /// <param name="val">対象文字列</param>
        /// <param name="enc">文字コード種類（シフトJIS）</param>
        /// <param name="gaijiFlg">外字使用可フラグ（trueの場合は外字を許可する）</param>
        /// <returns>文字列</returns>
        public static string GetKinshi(string val, Encoding enc, Nullable<bool> gaijiFlg)
        {
            // Holds the first rejected character. It stays empty when every character is allowed,
            // and that is what the caller gets back.
            string tmp = string.Empty;

            // Stops at the first rejection, so only one offending character is reported even when
            // the text holds several.
            for (int i = 0; i < val.Length; i++)
            {
                //全角かつ、共通使用外字以外
                if (!CheckUtility.IsHankaku(val[i].ToString(), enc))
                {
                    // Only characters that encode to more than one byte get here. Their first two
                    // bytes feed the range checks below.
                    byte[] b = enc.GetBytes(val[i].ToString());

                    //外字可能であり、外字の場合は許可する
                    if (gaijiFlg == true && CheckUtility.IsKyoyoGaiji(b))
                    {
                        // Order matters here. The CODE_KYOYO range lies inside the CODE_NEC range,
                        // so this allowance must run before IsKishIzon, or those characters would
                        // be rejected anyway. When gaijiFlg is null or false, nothing is skipped.
                        continue;
                    }

                    //機種依存文字NG
                    if (CheckUtility.IsKishIzon(b))
                    {
                        tmp = val[i].ToString();
                        break;
                    }

                    //機種依存文字（IBM拡張領域）
                    if (CheckUtility.IsTokushuGaiji(b))
                    {
                        tmp = val[i].ToString();
                        break;
                    }

                    //第3水準文字（その他外字）はNG
                    if (CheckUtility.IsSonotaGaiji(b))
                    {
                        tmp = val[i].ToString();
                        break;
                    }
                }
            }
            return tmp;
        }

        /// <summary>
        /// 外字かどうか判定
        /// </summary>
        /// <param name="target">バイト配列</param>
        /// <returns>true-外字/false-外字でない</returns>
        public static bool IsKyoyoGaiji(byte[] target)
        {
            return BetweenString(target, CODE_KYOYO_ST_1, CODE_KYOYO_ST_2, CODE_KYOYO_ED_1, CODE_KYOYO_ED_2);
        }


        /// <summary>
        /// 機種依存文字であるか（NEC）
        /// </summary>
        /// <param name="target">バイト配列</param>
        /// <returns>true-機種依存文字不許可/false-機種依存文字まで許可</returns>
        public static bool IsKishIzon(byte[] target)
        {
            // Checks the inclusive range CODE_NEC_ST_1/CODE_NEC_ST_2 to
            // CODE_NEC_ED_1/CODE_NEC_ED_2, using the same comparison as the other range checks.
            return BetweenString(target, CODE_NEC_ST_1, CODE_NEC_ST_2, CODE_NEC_ED_1, CODE_NEC_ED_2);
        }

        /// <summary>
        /// 機種依存文字であるか（IBMかつ共通使用外字以外）
        /// </summary>
        /// <param name="target">バイト配列</param>
        /// <returns>true-機種依存文字不許可/false-機種依存文字まで許可</returns>
        public static bool IsTokushuGaiji(byte[] target)
        {
            return BetweenString(target, CODE_IBM_ST_1, CODE_IBM_ST_2, CODE_IBM_ED_1, CODE_IBM_ED_2);
        }

        /// <summary>
        /// 第3水準文字終了コード以降の文字であるか
        /// </summary>
        /// <param name="target">バイト配列</param>
        /// <returns>true-不許可/false-許可</returns>
        public static bool IsSonotaGaiji(byte[] target)
        {
            // True when the first two bytes equal or exceed the CODE_LAST pair. There is no upper
            // bound.
            if (CompStrByte(target, CODE_LAST_1, CODE_LAST_2) == CheckUtility.RET_COMPARE_STR.未満)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 不許可範囲かどうか
        /// </summary>
        /// <param name="target">バイト配列</param>
        /// <param name="stByte_1">不許可範囲開始1</param>
        /// <param name="stByte_2">不許可範囲開始2</param>
        /// <param name="edByte_1">不許可範囲終了1</param>
        /// <param name="edByte_2">不許可範囲終了2</param>
        /// <returns></returns>
        public static bool BetweenString(byte[] target, byte stByte_1, byte stByte_2, byte edByte_1, byte edByte_2)
        {
            // Both ends are inclusive, because only a code below the start or above the end is
            // rejected. Example: {0x87,0x5d} against the end pair (0x87,0x5d) gives 一致 and stays
            // in range.
            if (CompStrByte(target, stByte_1, stByte_2) == CheckUtility.RET_COMPARE_STR.未満)
            {
                return false;
            }

            if (CompStrByte(target, edByte_1, edByte_2) == CheckUtility.RET_COMPARE_STR.超過)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 文字コード判定
        /// </summary>
        /// <param name="target">バイト配列</param>
        /// <param name="byte_1">文字コード1</param>
        /// <param name="byte_2">文字コード2</param>
        /// <returns></returns>
        public static CheckUtility.RET_COMPARE_STR CompStrByte(byte[] target, byte byte_1, byte byte_2)
        {

            //文字コードが第1バイトが未満
            if (target[0] < byte_1)
            {
                return CheckUtility.RET_COMPARE_STR.未満;
            }

            //文字コードが第1バイトが同じ
            if (target[0] == byte_1)
            {
                //文字コードが第1バイトが同じかつ、第2バイトが未満
                if (target[1] < byte_2)
                {
                    // target[1] is read only when the first bytes are equal, so in that case the
                    // array needs at least two bytes.
                    return CheckUtility.RET_COMPARE_STR.未満;
                }
                else if (target[1] == byte_2)
                {
                    //文字コードが第1バイトが同じかつ、第2バイトが同じ
                    return CheckUtility.RET_COMPARE_STR.一致;
                }
                else
                {
                    //文字コードが第1バイトが同じかつ、第2バイトが超過
                    return CheckUtility.RET_COMPARE_STR.超過;
                }
            }
            // A larger first byte decides the result whatever the second byte is. Example:
            // {0x88,0x10} against (0x87,0x5d) returns 超過.
            return CheckUtility.RET_COMPARE_STR.超過;
        }

        /// <summary>
        /// 指定した範囲の値かチェックする
        /// </summary>
        /// <param name="target">対象文字列</param>
        /// <param name="st">開始範囲</param>
        /// <param name="ed">終了範囲</param>
        /// <returns>チェックOK:true、チェックNG:false</returns>
        public static bool IsRangeStr(string target, string st, string ed)
        {
            if (string.IsNullOrEmpty(target))
            {
                // Null or empty counts as out of range.
                return false;
            }

            // Any two-character value starting with "0", such as "05", is rejected, while "5" may
            // pass with the same bounds.
            if (target.Length == 2 && target.IndexOf("0") == 0)
            {
                return false;
            }

            int i = 0;

            // Text that is not an integer fails. st and ed go through int.Parse, so non-numeric
            // bounds throw FormatException instead of returning false.
            if (!int.TryParse(target, out i))
            {
                return false;
            }

            // Bounds are inclusive: "12" with st "1" and ed "99" passes.
            if (i < int.Parse(st))
            {
                return false;
            }

            if (i > int.Parse(ed))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 指定した範囲の値かチェックする
        /// </summary>
        /// <param name="target">対象文字列</param>
        /// <param name="st">開始範囲</param>
        /// <param name="ed">終了範囲</param>
        /// <returns>チェックOK:true、チェックNG:false</returns>
        public static bool IsRangeMeiCd(string target, string st, string ed)
        {
            if (string.IsNullOrEmpty(target))
            {
                return false;
            }

            // Exactly four characters are required, so the code must be zero-padded. "0012" passes
            // as 12 with st "1" and ed "999", but "12" fails here.
            if (target.Length != 4)
            {
                return false;
            }

            int i = 0;

            if (!int.TryParse(target, out i))
            {
                return false;
            }

            if (i < int.Parse(st))
            {
                return false;
            }

            if (i > int.Parse(ed))
            {
                return false;
            }

            return true;
        }
        #endregion
        /// <summary>
        /// 文字コード判定
        /// </summary>
        public enum RET_COMPARE_STR
        {
            /// <summary>
            /// Describes where the target's bytes fall relative to the compared pair: below, equal,
            /// or above.
            /// </summary>
            未満,
            一致,
            超過,
        }
    }
}
