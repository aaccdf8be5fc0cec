/*
 * Runs the private static steps of A010_001_CheckKeiyakugai through reflection and asserts the
 * errors they return. Each test builds a tab-separated file from the fixed header tags plus rows
 * taken from the all-valid Good values, with per-row tag=value overrides, then filters the errors
 * by row number. The definition XML is read from the settings-configured folder under the base
 * directory, so both version files must be deployed beside the tests. Expected texts come from the
 * Message resources, except in one test that pins the resource text itself.
 */
using CINET_KGCK.DataObject;
using CINET_KGCK.Properties;
using CINET_KGCK.Resource;
using CINET_KGCK.Utility;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace CINET_KGCK.Tests
{
    /// <summary>
    /// Main と同じ順（ヘッダ分割 → selectTeigiData → check）でチェック処理を呼ぶテスト
    /// </summary>
    public class CheckTests
    {
        /// <summary>ヘッダのタグ（1288 は 1289 の前、両方とも 1221・1376 の前）</summary>
        static readonly string[] Tags = { "57", "1318", "1006", "1200", "1201", "1288", "1289", "1203", "1287", "1221", "1376", "1210" };

        /// <summary>正常な行の値</summary>
        static readonly string[] Good = { "1", "1", "K001", "0001", "明細", "1", "01", "1", "02", "1", "1.5", "備考" };

        /// <summary>
        /// Private statics of this type are reached only through Call.
        /// </summary>
        static readonly Type Program = typeof(A010_001_CheckKeiyakugai);

        static object Call(string name, params object[] args)
        {
            // Finds a non-public static method by name and invokes it with no instance; args are
            // passed positionally, so they must match that method's parameters in count and order.
            return Program.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
        }

        static List<DObjCheckTeigi> Teigi(string verFile)
        {
            // Each call rereads the XML, so tests never share a definition list.
            return XmlUtility.ReadXML<DObjCheckTeigi>(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Settings.Default.TEIGI_FILE_DIR), verFile);
        }

        /// <summary>
        /// 正常値に「タグ=値;…」を上書きした行（工事コードは行ごとに別）
        /// </summary>
        static string Row(int index, string overrides)
        {
            // Cloning keeps the shared Good array unchanged between rows.
            string[] values = (string[])Good.Clone();
            // Index 2 is tag 1006; a per-row code such as K0 or K1 stops rows from matching each
            // other in the duplicate check unless an override sets 1006.
            values[2] = "K" + index;
            // Overrides apply after the code, so "1006=A" replaces the K value; an empty override
            // string leaves the Good row as it is.
            foreach (string pair in overrides.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] kv = pair.Split('=');
                // A pair like "1203=" yields an empty value that blanks that column; the tag must
                // appear in Tags for the index to point at a real column.
                values[Array.IndexOf(Tags, kv[0])] = kv[1];
            }
            // Example: Row(1, "57=3") gives 3, 1, K1, 0001, 明細, 1, 01, 1, 02, 1, 1.5, 備考 joined by
            // tabs.
            return string.Join("\t", values);
        }

        /// <summary>
        /// ヘッダと行から成るファイルをチェックする。rows[0] が 2 行目。
        /// </summary>
        static IList<DObjErrorData> Check(bool? mojiCheck, params string[] rows)
        {
            List<string> lines = new List<string> { string.Join("\t", Tags) };
            // Select's index i becomes the K suffix, and rows[i] lands on file row i+2.
            lines.AddRange(rows.Select((r, i) => Row(i, r)));

            return Check(lines, Settings.Default.VER22AD0, mojiCheck);
        }

        static IList<DObjErrorData> Check(IList<string> lines, string verFile, bool? mojiCheck)
        {
            // Splits on tab and on the letters C, I, N and T, dropping empty pieces; for this
            // all-numeric header it yields the twelve tags.
            IEnumerable<string> tagList = lines[0].Split(new char[] { (char)0x09, 'C', 'I', 'N', 'T' }, StringSplitOptions.RemoveEmptyEntries);
            // The selected definitions are handed to check as an opaque object, so the test never
            // depends on their type.
            object useTeigi = Call("selectTeigiData", tagList, Teigi(verFile));

            // check receives the lines, an empty error list to fill, the selected definitions, the
            // character-check flag and the header's tag count.
            return (IList<DObjErrorData>)Call("check", lines, new List<DObjErrorData>(), useTeigi, mojiCheck, tagList.Count());
        }

        static string[] Errors(IList<DObjErrorData> errors, int rowNo)
        {
            // Keeps the order in which check produced errors, which the multi-error assertions
            // rely on.
            return errors.Where(x => x.RowNo == rowNo).Select(x => x.Tag + ":" + x.ErrorNaiyo).ToArray();
        }

        [Fact]
        public void DefinitionFilesLoadForBothVersions()
        {
            foreach (string verFile in new[] { Settings.Default.VAR21AD8, Settings.Default.VER22AD0 })
            {
                List<DObjCheckTeigi> teigi = Teigi(verFile);

                // Both versions define exactly the header tags, compared without regard to order.
                Assert.Equal(Tags.OrderBy(x => x), teigi.Select(x => x.Tag).OrderBy(x => x));
                // Required tags are compared in definition order.
                Assert.Equal(new[] { "57", "1318", "1006", "1200", "1288", "1289" }, teigi.Where(x => x.HissuFlg).Select(x => x.Tag));
                Assert.Equal("N", teigi.Single(x => x.Tag == "1376").Zokusei);
            }

            // 壊れた定義ファイルでも読込後にファイルを閉じる
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "broken.xml"), "<ArrayOfDObjCheckTeigi><DObjCheckTeigi>");
            // XmlSerializer reports malformed input as InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => XmlUtility.ReadXML<DObjCheckTeigi>(dir, "broken.xml"));
            // Opening with FileShare.None throws IOException if ReadXML still holds the file, so
            // this line is the real check that the handle was released.
            File.Open(Path.Combine(dir, "broken.xml"), FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();
            Directory.Delete(dir, true);
        }

        [Fact]
        public void RowsReportTheirRowColumnTagItemAndMessage()
        {
            // Blank overrides give all-valid rows, and blanking 1203 raises nothing because it is
            // not required, so only row 3 errors.
            IList<DObjErrorData> errors = Check(null, "", "57=3", "", "1203=");

            Assert.Equal(new[] { 3 }, errors.Select(x => x.RowNo.Value));
            DObjErrorData error = errors.Single();
            // ColNo is a 1-based string; tag 57 is the first column.
            Assert.Equal("1", error.ColNo);
            Assert.Equal("57", error.Tag);
            Assert.Equal("契約外請求区分", error.KomokuName);
            Assert.Equal(Message.EA010_105, error.ErrorNaiyo);
            Assert.Equal(Message.IA010_105, error.TaishoHoho);
        }

        [Fact]
        public void RowWithOtherFieldCountGetsOneError()
        {
            // The third line has three fields against twelve header tags.
            IList<DObjErrorData> errors = Check(new[] { string.Join("\t", Tags), Row(0, ""), "1\t1\tK9" }, Settings.Default.VAR21AD8, null);

            // A single error means the per-field checks are skipped for a row with the wrong field
            // count.
            DObjErrorData error = Assert.Single(errors);
            Assert.Equal(3, error.RowNo);
            // The field-count error has a null Tag, while the duplicate error uses an empty
            // string.
            Assert.Null(error.Tag);
            Assert.Equal(Message.EA010_102, error.ErrorNaiyo);
            Assert.Equal(Message.IA010_102, error.TaishoHoho);
        }

        [Fact]
        public void ErrorCarriesTheResourceText()
        {
            DObjErrorData error = Check(null, "1200=0000").Single();

            // The placeholders stay unformatted in ErrorNaiyo.
            Assert.Equal("大書スキームPK（コード名:63）と工事コードが{0}組あります。\r\n(工事コード:{1}、項番:{2})", error.ErrorNaiyo);
            Assert.Equal("契約外請求ファイルデータチェックを実施しました。\r\n声明事項のループ回数が異常値、または、ヘッダー情報の医療機関コードが見当たりませんでした。", error.TaishoHoho);
        }

        [Fact]
        public void LaterRowWithSameKeyIsDuplicate()
        {
            IList<DObjErrorData> errors = Check(null, "1006=A", "1006=B", "1006=A", "1006=A;1289=02", "1006=A;1200=0000");

            // Row 4 repeats row 2, row 5 differs only in 1289 and row 6 only in 1200, so both tags
            // belong to the key; only the later copy is reported.
            Assert.Equal(new[] { 4 }, errors.Where(x => x.KomokuName == "重複").Select(x => x.RowNo.Value));
            DObjErrorData error = errors.Single(x => x.KomokuName == "重複");
            Assert.Equal(string.Empty, error.Tag);
            Assert.Equal(Message.EA010_112, error.ErrorNaiyo);
            Assert.Equal(Message.IA010_112, error.TaishoHoho);
        }

        [Fact]
        public void CodeRules()
        {
            // Row 2 packs boundary values that must all pass; each later row breaks one rule.
            IList<DObjErrorData> errors = Check(null,
                "57=2;1318=9;1288=0;1289=49;1203=3A;1287=06;1200=9999",
                "57=0", "1318=4", "1288=6", "1289=50", "1289=5",
                "1288=5;1289=81", "1288=1;1289=81",
                "1203=", "1203=6", "1287=03",
                "1288=5;1289=00;1221=6", "1288=5;1289=00;1221=9", "1288=5;1289=01;1221=6",
                "1288=5;1289=00;1376=100", "1288=5;1289=00;1376=99.9", "1288=1;1289=00;1376=100",
                "1200=10000");

            Assert.Empty(Errors(errors, 2));
            Assert.Equal(new[] { "57:" + Message.EA010_105 }, Errors(errors, 3));
            Assert.Equal(new[] { "1318:" + Message.EA010_106 }, Errors(errors, 4));
            Assert.Equal(new[] { "1288:" + Message.EA010_107 }, Errors(errors, 5));
            Assert.Equal(new[] { "1289:" + Message.EA010_108 }, Errors(errors, 6));
            Assert.Equal(new[] { "1289:" + Message.EA010_108 }, Errors(errors, 7));
            Assert.Equal(new[] { "1289:" + Message.EA010_108 }, Errors(errors, 8));
            // With 1288=5, 1289=81 fails with the IA010_113 guidance, while row 9 shows 81 passes
            // with 1288=1.
            Assert.Equal(Message.IA010_113, errors.Single(x => x.RowNo == 8).TaishoHoho);
            Assert.Empty(Errors(errors, 9));
            Assert.Empty(Errors(errors, 10));
            Assert.Equal(new[] { "1203:" + Message.EA010_109 }, Errors(errors, 11));
            Assert.Equal(new[] { "1287:" + Message.EA010_110 }, Errors(errors, 12));
            // The 1221 rule applies only when 1288=5 and 1289=00, as rows 13 to 15 show.
            Assert.Equal(new[] { "1221:" + Message.EA010_111 }, Errors(errors, 13));
            Assert.Empty(Errors(errors, 14));
            Assert.Empty(Errors(errors, 15));
            // 1376 must stay below 100 only for 1288=5 with 1289=00; row 18 allows 100 with
            // 1288=1.
            Assert.Equal(new[] { "1376:" + Message.EA010_115 }, Errors(errors, 16));
            Assert.Empty(Errors(errors, 17));
            Assert.Empty(Errors(errors, 18));
            // Both errors are reported, with the length error first.
            Assert.Equal(new[] { "1200:" + Message.WA010_002, "1200:" + Message.EA010_104 }, Errors(errors, 19));
        }

        [Fact]
        public void AttributeLengthAndRequiredRules()
        {
            IList<DObjErrorData> errors = Check(null,
                "1006=工事", "1201=明 細", "1201=明細A", "1318=a",
                "1376=1a", "1376=-999.99", "1376=1000", "1376=1.123",
                "1006=K12345678901234567890", "1006=");

            string x = string.Format(Message.WA010_003, "半角文字");
            string k = string.Format(Message.WA010_003, "全角文字");
            string n9 = string.Format(Message.WA010_003, "半角数字");
            string n = string.Format(Message.WA010_003, "数値");

            Assert.Equal(new[] { "1006:" + x }, Errors(errors, 2));
            // A half-width space is allowed in the full-width field.
            Assert.Empty(Errors(errors, 3));
            Assert.Equal(new[] { "1201:" + k }, Errors(errors, 4));
            // The attribute error does not stop the code check on the same value.
            Assert.Equal(new[] { "1318:" + n9, "1318:" + Message.EA010_106 }, Errors(errors, 5));
            Assert.Equal(new[] { "1376:" + n }, Errors(errors, 6));
            // A sign is accepted; -999.99 fits three integer and two decimal digits.
            Assert.Empty(Errors(errors, 7));
            Assert.Equal(new[] { "1376:" + Message.WA010_002 }, Errors(errors, 8));
            Assert.Equal(string.Format(Message.IA010_002, "整数部3バイト、小数部2"), errors.Single(e => e.RowNo == 8).TaishoHoho);
            Assert.Equal(new[] { "1376:" + Message.WA010_002 }, Errors(errors, 9));
            Assert.Equal(new[] { "1006:" + Message.WA010_002 }, Errors(errors, 10));
            // The 21-character code exceeds the limit of 20 given in the guidance.
            Assert.Equal(string.Format(Message.IA010_002, "20"), errors.Single(e => e.RowNo == 10).TaishoHoho);
            // An empty required value gives only the required error, with no attribute error.
            Assert.Equal(new[] { "1006:" + Message.WA010_001 }, Errors(errors, 11));
        }

        [Fact]
        public void ForbiddenCharacters()
        {
            string[] rows = { "1201=明細①", "1210=備考㈱", "1201=ⅰ" };
            IList<DObjErrorData> without = Check(false, rows);
            // The same rows are checked with the flag off and on.
            IList<DObjErrorData> with = Check(true, rows);

            Assert.Equal(new[] { "1201:" + Message.WA010_004 }, Errors(without, 2));
            Assert.Equal(string.Format(Message.IA010_004, "①"), without.First(x => x.RowNo == 2).TaishoHoho);
            // With the flag on, ① in 1201 passes.
            Assert.Empty(Errors(with, 2));
            foreach (IList<DObjErrorData> errors in new[] { without, with })
            {
                // ㈱ in 1210 and ⅰ in 1201 are rejected either way.
                Assert.Equal(new[] { "1210:" + Message.WA010_004 }, Errors(errors, 3));
                Assert.Equal(new[] { "1201:" + Message.WA010_004 }, Errors(errors, 4));
            }
        }

        [Fact]
        public void LogLines()
        {
            DObjErrorData error = Check(null, "", "1200=0000").Single();

            Assert.Equal("\"行No.\",\"列\",\"タグ\",\"項目名\",\"エラー内容\",\"対処方法\"", Call("logHeader"));
            // The row number is unquoted and every other field is double-quoted; tag 1200 sits in
            // column 4.
            Assert.Equal("3,\"4\",\"1200\",\"明細名コード\",\"" + Message.EA010_104 + "\",\"" + Message.IA010_104 + "\"", Call("writeErrorData", error));
        }
    }
}
