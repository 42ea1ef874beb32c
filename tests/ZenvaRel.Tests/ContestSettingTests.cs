/*
 * Builds a contest data folder on disk and reads it through Form2's own loading path, then checks
 * the ContestSetting it produces. MakeContest writes Conf.txt, Seqdat.csv, PGM.txt and any heat
 * files in Shift_JIS. ReadByForm2 opens Form2 on the UI thread, can first add one hand-entered
 * timetable row, then sets the folder and calls ReadContest. The tests compare the category
 * rounds, the timetable rows and the heat list built from the heat files against expected strings.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ZenvaRel.Tests
{
    public class ContestSettingTests
    {
        /// <summary>
        /// Every fixture file is written in this encoding, and the Conf.txt columns are counted in
        /// its bytes, not in characters.
        /// </summary>
        private static readonly Encoding Sjis = Encoding.GetEncoding("Shift_JIS");

        /// <summary>
        /// Conf.txt の行: 0- カテゴリーID, 6- 名前(40バイト), 66- 種目(W T V F Q S C R P J)の本種目開始ラウンド
        /// </summary>
        private static string ConfLine(string id, string name, string rounds)
        {
            // The id and three spaces fill bytes 0-5, and the name is padded to 40 bytes so the
            // 20-byte filler ends at byte 65 and the round columns start at 66. For example,
            // "Ａ級スタンダード" is 8 full-width characters, which is 16 bytes, so 24 spaces follow it. A
            // name over 40 bytes would make the padding count negative and throw.
            return id + "   " + name + new string(' ', 40 - Sjis.GetByteCount(name)) + "20240101 0930 XXXXXX" + rounds;
        }

        /// <summary>
        /// 競技会データフォルダ: Ａ級(W T 1次から, F 3次から), Ｂ級(S P 1次から)。heatFiles は "H_cc_r.Dat=ヒート|ヒート;..."
        /// </summary>
        public static string MakeContest(string seqdat, string heatFiles)
        {
            var dir = App.NewDir("contest");
            // Two categories are listed before the "!//JG" marker and one line after it; the first
            // test shows that only the two before the marker become ContestInfos.
            File.WriteAllText(Path.Combine(dir, "Conf.txt"), string.Join("\r\n",
                "!//HD 2024 テスト競技会", "!//CN ",
                ConfLine("001", "Ａ級スタンダード", "11 3      "),
                ConfLine("002", "Ｂ級ラテン", "     1  1 "),
                "!//JG", ConfLine("003", "審判", "1111111111")), Sjis);
            File.WriteAllText(Path.Combine(dir, "Seqdat.csv"), seqdat, Sjis);
            // Timetable names are looked up by process number from this file, for example 001
            // becomes "Ａ級 １次予選".
            File.WriteAllText(Path.Combine(dir, "PGM.txt"), "   001  Ａ級 １次予選\r\n   002  Ｂ級 決勝\r\n   003  Ａ級 決勝\r\n", Sjis);
            // Files are separated by ';' and name from content by '=', and '|' in the content
            // becomes a line break, so names and contents must not contain these characters.
            foreach (var file in heatFiles.Split(';'))
            {
                var kv = file.Split('=');
                File.WriteAllText(Path.Combine(dir, kv[0]), kv[1].Replace("|", "\r\n"), Sjis);
            }
            return dir;
        }

        /// <summary>
        /// 画面で読む: 参照のダイアログの後と同じ (手入力タイムテーブル "番号|種目|ヒート数|組数" を入れてから)
        /// </summary>
        private static ContestSetting ReadByForm2(string dir, string special = null)
        {
            // Form2 is created, driven and disposed on the UI thread, and only the ContestSetting
            // it read is returned from there.
            return UiThread.Run(() =>
            {
                using (var f2 = new Form2())
                {
                    if (special != null)
                    {
                        var s = special.Split('|');
                        // The row is the process number, then one checkbox value for each letter
                        // of "WTVFQSCRPJ" (true when the letter is in the dance field), then the
                        // heat count and the pair count; "001|WS|2|8" gives W and S true.
                        Priv.Get<DataGridView>(f2, "SpecialTimetableEdit").Rows.Add(new object[] { s[0] }.Concat("WTVFQSCRPJ".Select(c => (object)s[1].Contains(c))).Concat(new object[] { s[2], s[3] }).ToArray());
                    }
                    Priv.Get<TextBox>(f2, "contestDir").Text = dir;
                    // ReadContest runs only after the folder text is set, because it reads from
                    // the path in that text box.
                    Priv.Call(f2, "ReadContest");
                    return Priv.Get<ContestSetting>(f2, "contestSetting");
                }
            });
        }

        [Fact]
        public void Read_ConfFixedByteColumns_AndTwoFloorRows()
        {
            // The blank line in Seqdat.csv is not counted as a timetable row, and the second line
            // holds two floor entries (categories 002 and 003).
            var cs = ReadByForm2(MakeContest("001,1,1,2,8,0\r\n\r\n002,2,7,1,6,0,003,1,7,1,7,0\r\n", "H_01_1.Dat=   1"));

            // A blank round column reads as 9: the first category's columns are "11 3" followed by
            // blanks, so W=1, T=1, V=9, F=3 and S=9.
            Assert.Equal(new[] { "001:Ａ級スタンダード:1 1 9 3 9", "002:Ｂ級ラテン:9 9 9 9 1" },
                cs.ContestInfos.Select(x => $"{x.CategoryId}:{x.CategoryName}:{x.Round_W} {x.Round_T} {x.Round_V} {x.Round_F} {x.Round_S}"));
            Assert.Equal(2, cs.Timetables.Count);
            Assert.Equal("001", cs.Timetables[0].ProcessNo);
            Assert.Equal("Ａ級 １次予選", cs.Timetables[0].ProcessName);
            // When one row has two floors, both process numbers and both names are joined with a
            // line break, with floor A first.
            Assert.Equal("002\r\n003", cs.Timetables[1].ProcessNo);
            Assert.Equal("Ｂ級 決勝\r\nＡ級 決勝", cs.Timetables[1].ProcessName);
            Assert.Equal(new[] { 2, 1 }, new[] { cs.Timetables[1].FloorA.ContestInfo.CategoryNo, cs.Timetables[1].FloorB.ContestInfo.CategoryNo });
            Assert.Equal(7, cs.Timetables[1].FloorB.PickupCnt);
        }

        [Theory]
        // 1次予選: ヒートファイルの行 = ヒート, 予定(1)を超えたヒートは Diff(!), 平均10組以下・勝ち上がり5組以下は要領16の1(*)
        [InlineData("001,1,1,1,8,0", "H_01_1.Dat=   1   2   3   4|   5   6   7   8", null,
            "Waltz 1H *|Waltz 2H *!|Tango 1H *|Tango 2H *!")]
        // 決勝(7): 4バイトごとの背番号で最初のヒートの組数を数える, 3次からのスローも本種目
        [InlineData("001,1,7,1,6,0", "H_01_7.Dat=   1  12 123123412351236", null,
            "Waltz 1H [6]|Tango 1H [6]|SlowFox 1H [6]")]
        // 2フロア: 種目ごとに多い方のフロアのヒート数
        [InlineData("001,1,7,1,6,0,002,2,1,2,20,0", "H_01_7.Dat=   1   2   3   4   5   6;H_02_1.Dat=  11  12  13  14  15|  21  22  23  24  25", null,
            "Waltz 1H [6]|Tango 1H [6]|SlowFox 1H [6]|Samba 1H [6]|Samba 2H [6]|Paso 1H [6]|Paso 2H [6]")]
        // 手入力タイムテーブル: もう一方のフロアの種目・ヒート数・決勝組数, 競技会システムにないヒートは進行管理外(~)
        [InlineData("001,1,7,1,6,0", "H_01_7.Dat=   1   2   3   4   5   6", "001|WS|2|8",
            "Waltz 1H [8]|Waltz 2H [8]~|Tango 1H [8]|SlowFox 1H [8]|Samba 1H [8]~|Samba 2H [8]~")]
        // 手入力タイムテーブルのヒート数が 0: もう一方のフロアのヒートを足さない
        [InlineData("001,1,7,1,6,0", "H_01_7.Dat=   1   2   3   4   5   6", "001|WS|0|8",
            "Waltz 1H [8]|Tango 1H [8]|SlowFox 1H [8]")]
        public void HeatFiles_GiveHeats(string seqdat, string heatFiles, string special, string expected)
        {
            var cs = ReadByForm2(MakeContest(seqdat, heatFiles), special);

            // Runs of spaces in the display name are collapsed to one, then "!" marks Diff and "~"
            // marks NoControlProgress, so one heat reads like "Waltz 2H *!".
            Assert.Equal(expected, string.Join("|", cs.Timetables[0].ContestHeats.Select(h => Regex.Replace(h.DispHeatName, " +", " ") + (h.Diff ? "!" : "") + (h.NoControlProgress ? "~" : ""))));
        }
    }
}
