/*
 * Loads a dance contest's setup from text files in one folder and turns it into a timetable of
 * programs, each run on one or two floors (A and B), then expands a program into per-dance heat
 * rows once its heat file is read. Read must run first: it sets ContestPath, fills ContestInfos
 * from Conf.txt, then fills Timetables from Seqdat.csv and names each program from PGM.txt.
 * ReadHeatData takes one heat file, updates the matching floor's confirmed heat count and
 * averages, and rebuilds that program's ContestHeats through MergeTimetableHeats. That rebuild may
 * fill a missing floor from a row of the SpecialTimetableEdit grid. Fixed-width fields are cut by
 * Shift_JIS byte offsets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace ZenvaRel
{
    /// <summary>
    /// 練習曲再生時間 最後の一つだけ小数点まで
    /// </summary>
    public class PlayLengthLastDecimal
    {
        /// <summary>
        /// Stores both arguments in the settable properties without any check.
        /// </summary>
        public PlayLengthLastDecimal(string tag, decimal value)
        {
            Tag = tag;
            Value = value;
        }

        public string Tag { get; set; }
        public decimal Value { get; set; }
    }

    /// <summary>
    /// 競技会情報クラス
    /// </summary>
    public class ContestSetting
    {
        /// <summary>
        /// 競技会情報
        /// </summary>
        public class ContestInfo
        {
            /// <summary>
            /// A 1-based running number given in the order categories appear in Conf.txt, not read
            /// from the file; Seqdat.csv rows and heat file names find a category by this number.
            /// </summary>
            public int CategoryNo { get; set; }
            public string CategoryId { get; set; }
            public string CategoryName { get; set; }
            /// <summary>
            /// The round from which each dance's heats count. It is read as one digit, a blank
            /// becomes 9, and grid-built infos hold only 1 or 9. A dance's heats count for a floor
            /// only when this value is less than or equal to that floor's Round, so 9 excludes the
            /// dance for every round below 9.
            /// </summary>
            public int Round_W { get; set; }
            public int Round_T { get; set; }
            public int Round_V { get; set; }
            public int Round_F { get; set; }
            public int Round_Q { get; set; }
            public int Round_S { get; set; }
            public int Round_C { get; set; }
            public int Round_R { get; set; }
            public int Round_P { get; set; }
            public int Round_J { get; set; }
        }
        /// <summary>
        /// 競技会情報
        /// </summary>
        public List<ContestInfo> ContestInfos { get; } = new List<ContestInfo>();

        /// <summary>
        /// ヒート情報
        /// </summary>
        public class ContestHeatInfo
        {
            /// <summary>
            /// Position in the program's ContestHeats list at the moment the heat was added,
            /// counting on across all ten dances.
            /// </summary>
            public int Idx { get; set; }
            public bool Processed { get; set; }
            /// <summary>
            /// True when this heat number is above the planned heat count from Seqdat.csv, i.e. the
            /// heat file produced more heats than planned.
            /// </summary>
            public bool Diff { get; set; }
            /// <summary>
            /// True when HeatNo is above the limit from GetMaxHeatNumSpEdit, which is 99 unless a
            /// grid-built floor has more heats than the other floor.
            /// </summary>
            public bool NoControlProgress { get; set; }
            public int HeatNo { get; set; }
            public string Type { get; set; }
            public string TypeName { get; set; }
            /// <summary>
            /// Example: TypeName "Waltz   ", HeatNo 2, CanRegulation_16_1 true and FinalCoupleCnt 6
            /// give "Waltz    2H * [6]". The count in brackets is omitted for 0 or -1, the values
            /// used outside round 7.
            /// </summary>
            public string DispHeatName => string.Format("{0} {1}H", TypeName, HeatNo) + (CanRegulation_16_1 ? " *" : "") + (FinalCoupleCnt > 0 ? string.Format(" [{0}]", FinalCoupleCnt) : "");
            public int FinalCoupleCnt { get; set; }
            public bool CanRegulation_16_1 { get; set; }
        }

        /// <summary>
        /// タイムテーブル情報(ヒート以外)
        /// </summary>
        public class ContestTimetableFloorInfo
        {
            /// <summary>
            /// Trimmed program number from Seqdat.csv; PGM.txt lines and grid rows are matched
            /// against it.
            /// </summary>
            public string ProcessNo { get; set; }
            public string ProcessName { get; set; }
            public int Round { get; set; }
            public int PickupCnt { get; set; }
            /// <summary>
            /// Heat count from Seqdat.csv; HeatNumConfirm below is instead the number of lines in
            /// the floor's heat file.
            /// </summary>
            public int HeatNumPlan { get; set; }
            public int HeatNumConfirm { get; set; }
            public int FinalCoupleCnt { get; set; }
            /// <summary>
            /// Both averages are set by ReadHeatData or GetSpecialTimetableHeat and feed the 16-1
            /// check in AddTimetableHeats.
            /// </summary>
            public double AverageCoupleCnt { get; set; }
            public double AveragePickupCnt { get; set; }
            public ContestInfo ContestInfo { get; set; }
            /// <summary>
            /// Set to true only on floor infos built from a grid row in GetSpecialTimetableHeat.
            /// </summary>
            public bool NoControlProgress { get; set; }
        }
        /// <summary>
        /// 手入力タイムテーブルのデータグリッドビュー
        /// </summary>
        public DataGridView SpecialTimetableEdit { get; set; }

        /// <summary>
        /// タイムテーブル情報
        /// </summary>
        public class ContestTimetable
        {
            public int Idx { get; set; }
            /// <summary>
            /// FloorB stays null when the Seqdat.csv row has seven fields or fewer.
            /// </summary>
            public ContestTimetableFloorInfo FloorA { get; set; }
            public ContestTimetableFloorInfo FloorB { get; set; }
            /// <summary>
            /// Cleared and refilled each time MergeTimetableHeats runs for this program.
            /// </summary>
            public List<ContestHeatInfo> ContestHeats { get; } = new List<ContestHeatInfo>();
            public string ProcessNo
            {
                get
                {
                    // With both floors the two numbers are joined by CRLF, e.g. "12\r\n13".
                    // MergeTimetableHeats turns this into "12,13" to look up a grid row.
                    if ((FloorA != null) && (FloorB != null))
                    {
                        return FloorA.ProcessNo + "\r\n" + FloorB.ProcessNo;
                    }

                    // With one floor, that floor's value is used; with none, an empty string.
                    return FloorA?.ProcessNo ?? FloorB?.ProcessNo ?? "";
                }
            }
            public string ProcessName
            {
                get
                {
                    if ((FloorA != null) && (FloorB != null))
                    {
                        return FloorA.ProcessName + "\r\n" + FloorB.ProcessName;
                    }

                    return FloorA?.ProcessName ?? FloorB?.ProcessName ?? "";
                }
            }
        }
        /// <summary>
        /// タイムテーブル情報
        /// </summary>
        public List<ContestTimetable> Timetables { get; } = new List<ContestTimetable>();

        /// <summary>
        /// 競技会データパス
        /// </summary>
        public string ContestPath { get; set; }

        #region 読込
        /// <summary>
        /// 読み込む
        /// </summary>
        /// <param name="contestPath">競技会データパス</param>
        public void Read(string contestPath)
        {
            // ContestPath is set first because every reader builds its file path from it. Both
            // lists are cleared so that a repeated Read does not append duplicates. ContestInfos
            // must be filled before ReadTimetable, which looks categories up by CategoryNo.
            ContestPath = contestPath;

            ContestInfos.Clear();
            Timetables.Clear();

            ReadContestInfo();
            ReadTimetable();
        }

        /// <summary>
        /// 競技会情報を読み込む
        /// </summary>
        private void ReadContestInfo()
        {
            ReadContestInfo_Conf();
        }

        /// <summary>
        /// 競技会情報を読み込む(Conf.txt)
        /// </summary>
        private void ReadContestInfo_Conf()
        {
            // 文字列
            string text = null;

            // Confファイル読み込み
            using (var fs = new FileStream(ContestPath + @"\Conf.txt", FileMode.Open, FileAccess.Read, FileShare.Read))
            using (var sr = new StreamReader(fs, Encoding.GetEncoding("Shift_JIS")))
            {
                // Reads the whole file as Shift_JIS so that the byte offsets used by SubstringByte
                // match the file layout.
                text = sr.ReadToEnd();
            }

            // 行
            var lines = text.Split(new string[] { "\r\n", "\n", "\r" }, StringSplitOptions.None);

            // 競技会情報開始
            bool inContestInfo = false;

            // カテゴリNO初期化
            int categoryNo = 1;

            /// 1行ずつ回す
            for (int ix = 0; ix < lines.Length; ix++)
            {
                // 行
                string line = lines[ix];

                // 競技会情報ヘッダ
                if (line.StartsWith("!//CN "))
                {
                    // Lines before the "!//CN " header are ignored. Empty lines are kept by the
                    // split, so an empty line after the header still adds a category with empty ID
                    // and name, all rounds 9, and uses up a CategoryNo.
                    inContestInfo = true;
                    continue;
                }
                else if (line.StartsWith("!//JG"))
                {
                    // Reading stops at the "!//JG" header, so only lines between the two headers
                    // become categories.
                    break;
                }

                // 競技会情報ヘッダ後のみ
                if (inContestInfo)
                {
                    // カテゴリーID
                    string categoryId = SubstringByte(line, 0, 3);

                    // 名前
                    string categoryName = SubstringByte(line, 6, 40).Trim();

                    // One byte per dance at byte offsets 66 to 75, in the order W T V F Q S C R P
                    // J. A digit such as "2" becomes 2, a blank or missing byte becomes 9, and any
                    // other character makes Convert.ToInt32 throw FormatException.
                    string r_w = SubstringByte(line, 66, 1);
                    string r_t = SubstringByte(line, 67, 1);
                    string r_v = SubstringByte(line, 68, 1);
                    string r_f = SubstringByte(line, 69, 1);
                    string r_q = SubstringByte(line, 70, 1);
                    string r_s = SubstringByte(line, 71, 1);
                    string r_c = SubstringByte(line, 72, 1);
                    string r_r = SubstringByte(line, 73, 1);
                    string r_p = SubstringByte(line, 74, 1);
                    string r_j = SubstringByte(line, 75, 1);

                    // categoryNo++ is a post-increment, so the first category gets 1, the next 2,
                    // and so on.
                    ContestInfos.Add(new ContestInfo() {
                        CategoryNo = categoryNo++,
                        CategoryId = categoryId,
                        CategoryName = categoryName,
                        Round_W = string.IsNullOrWhiteSpace(r_w) ? 9 : Convert.ToInt32(r_w),
                        Round_T = string.IsNullOrWhiteSpace(r_t) ? 9 : Convert.ToInt32(r_t),
                        Round_V = string.IsNullOrWhiteSpace(r_v) ? 9 : Convert.ToInt32(r_v),
                        Round_F = string.IsNullOrWhiteSpace(r_f) ? 9 : Convert.ToInt32(r_f),
                        Round_Q = string.IsNullOrWhiteSpace(r_q) ? 9 : Convert.ToInt32(r_q),
                        Round_S = string.IsNullOrWhiteSpace(r_s) ? 9 : Convert.ToInt32(r_s),
                        Round_C = string.IsNullOrWhiteSpace(r_c) ? 9 : Convert.ToInt32(r_c),
                        Round_R = string.IsNullOrWhiteSpace(r_r) ? 9 : Convert.ToInt32(r_r),
                        Round_P = string.IsNullOrWhiteSpace(r_p) ? 9 : Convert.ToInt32(r_p),
                        Round_J = string.IsNullOrWhiteSpace(r_j) ? 9 : Convert.ToInt32(r_j),
                    });
                }
            }
        }

        /// <summary>
        /// タイムテーブルを読み込む
        /// </summary>
        private void ReadTimetable()
        {
            // 文字列
            string text = null;

            // タイムテーブル読み込み
            using (var fs = new FileStream(ContestPath + @"\Seqdat.csv", FileMode.Open, FileAccess.Read, FileShare.Read))
            using (var sr = new StreamReader(fs, Encoding.GetEncoding("Shift_JIS")))
            {
                // Same Shift_JIS whole-file read as Conf.txt. Empty lines are dropped below, so
                // every remaining line is one program.
                text = sr.ReadToEnd();
            }

            // 行
            var lines = text.Split(new string[] { "\r\n", "\n", "\r" }, StringSplitOptions.RemoveEmptyEntries);

            // Fields 0 to 4 describe floor A; fields 6 to 10 describe floor B. Field 1 and field 7
            // are category numbers. First() throws InvalidOperationException when no category has
            // that number.
            foreach (var line in lines)
            {
                // 行の項目
                var data = line.Split(',');

                ContestTimetableFloorInfo floorA = new ContestTimetableFloorInfo()
                {
                    //0 プログラム番号
                    ProcessNo = data[0].Trim(),
                    ContestInfo = ContestInfos.Where(x => x.CategoryNo == Convert.ToInt32(data[1])).First(),
                    //2 競技会ラウンドNO（呼出し選手の抽出に使用 0以上＝通常プログラム、０＝経過時間調整プログラム）
                    Round = Convert.ToInt32(data[2]),
                    //3 ヒート数
                    HeatNumPlan = Convert.ToInt32(data[3]),
                    //4 呼出し者の人数
                    PickupCnt = Convert.ToInt32(data[4])
                };
                ContestTimetableFloorInfo floorB = null;
                // Floor B is built only when the row has more than seven fields, and it then reads
                // fields 6 to 10.
                if (data.Length > 7)
                {
                    floorB = new ContestTimetableFloorInfo()
                    {
                        //0 プログラム番号
                        ProcessNo = data[6].Trim(),
                        ContestInfo = ContestInfos.Where(x => x.CategoryNo == Convert.ToInt32(data[7])).First(),
                        //2 競技会ラウンドNO（呼出し選手の抽出に使用 0以上＝通常プログラム、０＝経過時間調整プログラム）
                        Round = Convert.ToInt32(data[8]),
                        //3 ヒート数
                        HeatNumPlan = Convert.ToInt32(data[9]),
                        //4 呼出し者の人数
                        PickupCnt = Convert.ToInt32(data[10])
                    };
                }

                // Idx is taken from Count before the add, giving a 0-based position in file order.
                Timetables.Add(new ContestTimetable()
                {
                    Idx = Timetables.Count,
                    FloorA = floorA,
                    FloorB = floorB,
                });
            }

            // Runs after every row exists, since titles are matched against the ProcessNo values
            // just read.
            ReadTimetableProcessTitle();
        }

        /// <summary>
        /// タイムテーブルのプログラムタイトルを取得
        /// </summary>
        private void ReadTimetableProcessTitle()
        {
            // 文字列
            string text = null;

            // タイムテーブル読み込み
            using (var fs = new FileStream(ContestPath + @"\PGM.txt", FileMode.Open, FileAccess.Read, FileShare.Read))
            using (var sr = new StreamReader(fs, Encoding.GetEncoding("Shift_JIS")))
            {
                // PGM.txt is read the same way; each non-empty line can carry a title for one
                // program number.
                text = sr.ReadToEnd();
            }

            // 行
            var lines = text.Split(new string[] { "\r\n", "\n", "\r" }, StringSplitOptions.RemoveEmptyEntries);

            foreach (var line in lines)
            {
                // The program number sits at byte offsets 3 to 5. Lines with a blank number there
                // are skipped.
                string processNo = SubstringByte(line, 3, 3);

                if (!string.IsNullOrWhiteSpace(processNo))
                {
                    // Floor A numbers are searched first and only the first match gets the title.
                    // Floor B is tried only when no floor A carries that number.
                    ContestTimetableFloorInfo floorInfo = Timetables.Where(x => x.FloorA?.ProcessNo == processNo.Trim()).FirstOrDefault()?.FloorA;
                    if (floorInfo != null)
                    {
                        // The title is the rest of the line from character index 8 (characters,
                        // not bytes), trimmed.
                        floorInfo.ProcessName = line.Substring(8).Trim();
                    }
                    else
                    {
                        floorInfo = Timetables.Where(x => x.FloorB?.ProcessNo == processNo.Trim()).FirstOrDefault()?.FloorB;
                        if (floorInfo != null)
                        {
                            floorInfo.ProcessName = line.Substring(8).Trim();
                        }
                    }
                }
            }
        }


        /// <summary>
        /// ヒート番号データを読む
        /// </summary>
        /// <param name="heatFileName">e.g.H_03_3.Dat</param>
        public void ReadHeatData(string heatFileName)
        {
            // 文字列
            string text = null;

            // ヘッダを含む
            using (var fs = new FileStream(ContestPath + @"\" + heatFileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            using (var sr = new StreamReader(fs, Encoding.GetEncoding("Shift_JIS")))
            {
                // The heat file is read whole with the same encoding; each non-empty line below is
                // one heat.
                text = sr.ReadToEnd();
            }

            // カテゴリー番号
            int categoryNo = Convert.ToInt32(heatFileName.Substring(2, 2));
            // ラウンド
            int round = Convert.ToInt32(heatFileName.Substring(5, 1));

            // 行
            var lines = text.Split(new string[] { "\r\n", "\n", "\r" }, StringSplitOptions.RemoveEmptyEntries);

            // Holds one couple count per heat line, in file order.
            List<int> coupleCntByHeat = new List<int>();

            // カップル数勘定
            Array.ForEach(lines, x => { coupleCntByHeat.Add(SplitBytes(x, 4).Count()); });

            // Floor A is matched on category and round first. Floor B is searched only when no
            // floor A matches, and a file with no match changes nothing.
            ContestTimetable contestTimetableA = Timetables.FirstOrDefault(x => x.FloorA?.ContestInfo?.CategoryNo == categoryNo && x.FloorA?.Round == round);
            if (contestTimetableA?.FloorA != null)
            {
                // The confirmed heat count is the number of non-empty lines in the heat file.
                contestTimetableA.FloorA.HeatNumConfirm = lines.Length;
                // DefaultIfEmpty makes an empty file average to 0 instead of throwing.
                contestTimetableA.FloorA.AverageCoupleCnt = coupleCntByHeat.DefaultIfEmpty().Average();
                // Rounded up: PickupCnt 20 over 3 heats gives 6.67, stored as 7.
                contestTimetableA.FloorA.AveragePickupCnt = (int)Math.Ceiling((double)contestTimetableA.FloorA.PickupCnt / lines.Length);
                // Only the final round (7) keeps a couple count, taken from the first heat line;
                // other rounds store 0.
                contestTimetableA.FloorA.FinalCoupleCnt = (round == 7) ? coupleCntByHeat.First() : 0;

                // ヒート情報を更新する
                MergeTimetableHeats(contestTimetableA);
            }
            else
            {
                ContestTimetable contestTimetableB = Timetables.FirstOrDefault(x => x.FloorB?.ContestInfo?.CategoryNo == categoryNo && x.FloorB?.Round == round);
                if (contestTimetableB?.FloorB != null)
                {
                    // Same updates as for floor A, applied to the floor B match.
                    contestTimetableB.FloorB.HeatNumConfirm = lines.Length;
                    contestTimetableB.FloorB.AverageCoupleCnt = coupleCntByHeat.DefaultIfEmpty().Average();
                    contestTimetableB.FloorB.AveragePickupCnt = (int)Math.Ceiling((double)contestTimetableB.FloorB.PickupCnt / lines.Length);
                    contestTimetableB.FloorB.FinalCoupleCnt = (round == 7) ? coupleCntByHeat.First() : 0;

                    // ヒート情報を更新する
                    MergeTimetableHeats(contestTimetableB);
                }
            }
        }

        /// <summary>
        /// タイムテーブル情報のヒート情報を更新する
        /// </summary>
        /// <param name="contestTimetable">タイムテーブル情報</param>
        private void MergeTimetableHeats(ContestTimetable contestTimetable)
        {
            // The list is rebuilt from scratch, so the heat rows always reflect the latest heat
            // file for either floor.
            contestTimetable.ContestHeats.Clear();

            var infoA = contestTimetable.FloorA;
            var infoB = contestTimetable.FloorB;

            // The grid row is looked up with the program numbers joined by commas, using floor A's
            // round, else floor B's, else -1. The result fills only a missing floor; when both
            // floors exist it is not used, and when both are missing the same info fills both.
            var specialInfo = GetSpecialTimetableHeat(contestTimetable.ProcessNo.Replace("\r\n", ","), infoA?.Round ?? infoB?.Round ?? -1);
            if (infoA == null)
            {
                infoA = specialInfo;
            }
            if (infoB == null)
            {
                infoB = specialInfo;
            }

            // A floor that is still missing contributes 0 heats here and round start 9 below, so
            // it never counts.
            int heatNumPlanA = infoA?.HeatNumPlan ?? 0;
            int heatNumPlanB = infoB?.HeatNumPlan ?? 0;
            int heatNumConfirmA = infoA?.HeatNumConfirm ?? 0;
            int heatNumConfirmB = infoB?.HeatNumConfirm ?? 0;

            // For each dance, the start round per floor decides whether that floor's heats count.
            // GetMaxHeatNum returns the larger of the counted planned or confirmed numbers, a
            // floor counting only when its start round is at or below its Round. The ten calls
            // below add dances in W to J order, so heat rows are grouped by dance in that order.
            int roundStartA_W = infoA?.ContestInfo?.Round_W ?? 9;
            int roundStartB_W = infoB?.ContestInfo?.Round_W ?? 9;

            int roundStartA_T = infoA?.ContestInfo?.Round_T ?? 9;
            int roundStartB_T = infoB?.ContestInfo?.Round_T ?? 9;

            int roundStartA_V = infoA?.ContestInfo?.Round_V ?? 9;
            int roundStartB_V = infoB?.ContestInfo?.Round_V ?? 9;

            int roundStartA_F = infoA?.ContestInfo?.Round_F ?? 9;
            int roundStartB_F = infoB?.ContestInfo?.Round_F ?? 9;

            int roundStartA_Q = infoA?.ContestInfo?.Round_Q ?? 9;
            int roundStartB_Q = infoB?.ContestInfo?.Round_Q ?? 9;

            int roundStartA_S = infoA?.ContestInfo?.Round_S ?? 9;
            int roundStartB_S = infoB?.ContestInfo?.Round_S ?? 9;

            int roundStartA_C = infoA?.ContestInfo?.Round_C ?? 9;
            int roundStartB_C = infoB?.ContestInfo?.Round_C ?? 9;

            int roundStartA_R = infoA?.ContestInfo?.Round_R ?? 9;
            int roundStartB_R = infoB?.ContestInfo?.Round_R ?? 9;

            int roundStartA_P = infoA?.ContestInfo?.Round_P ?? 9;
            int roundStartB_P = infoB?.ContestInfo?.Round_P ?? 9;

            int roundStartA_J = infoA?.ContestInfo?.Round_J ?? 9;
            int roundStartB_J = infoB?.ContestInfo?.Round_J ?? 9;

            // W
            AddTimetableHeats(contestTimetable.ContestHeats, infoA, infoB, 1, GetMaxHeatNum(infoA, infoB, roundStartA_W, roundStartB_W, heatNumPlanA, heatNumPlanB), GetMaxHeatNum(infoA, infoB, roundStartA_W, roundStartB_W, heatNumConfirmA, heatNumConfirmB), GetMaxHeatNumSpEdit(infoA, infoB, roundStartA_W, roundStartB_W, heatNumConfirmA, heatNumConfirmB));
            // T
            AddTimetableHeats(contestTimetable.ContestHeats, infoA, infoB, 2, GetMaxHeatNum(infoA, infoB, roundStartA_T, roundStartB_T, heatNumPlanA, heatNumPlanB), GetMaxHeatNum(infoA, infoB, roundStartA_T, roundStartB_T, heatNumConfirmA, heatNumConfirmB), GetMaxHeatNumSpEdit(infoA, infoB, roundStartA_T, roundStartB_T, heatNumConfirmA, heatNumConfirmB));
            // V
            AddTimetableHeats(contestTimetable.ContestHeats, infoA, infoB, 3, GetMaxHeatNum(infoA, infoB, roundStartA_V, roundStartB_V, heatNumPlanA, heatNumPlanB), GetMaxHeatNum(infoA, infoB, roundStartA_V, roundStartB_V, heatNumConfirmA, heatNumConfirmB), GetMaxHeatNumSpEdit(infoA, infoB, roundStartA_V, roundStartB_V, heatNumConfirmA, heatNumConfirmB));
            // F
            AddTimetableHeats(contestTimetable.ContestHeats, infoA, infoB, 4, GetMaxHeatNum(infoA, infoB, roundStartA_F, roundStartB_F, heatNumPlanA, heatNumPlanB), GetMaxHeatNum(infoA, infoB, roundStartA_F, roundStartB_F, heatNumConfirmA, heatNumConfirmB), GetMaxHeatNumSpEdit(infoA, infoB, roundStartA_F, roundStartB_F, heatNumConfirmA, heatNumConfirmB));
            // Q
            AddTimetableHeats(contestTimetable.ContestHeats, infoA, infoB, 5, GetMaxHeatNum(infoA, infoB, roundStartA_Q, roundStartB_Q, heatNumPlanA, heatNumPlanB), GetMaxHeatNum(infoA, infoB, roundStartA_Q, roundStartB_Q, heatNumConfirmA, heatNumConfirmB), GetMaxHeatNumSpEdit(infoA, infoB, roundStartA_Q, roundStartB_Q, heatNumConfirmA, heatNumConfirmB));
            // S
            AddTimetableHeats(contestTimetable.ContestHeats, infoA, infoB, 6, GetMaxHeatNum(infoA, infoB, roundStartA_S, roundStartB_S, heatNumPlanA, heatNumPlanB), GetMaxHeatNum(infoA, infoB, roundStartA_S, roundStartB_S, heatNumConfirmA, heatNumConfirmB), GetMaxHeatNumSpEdit(infoA, infoB, roundStartA_S, roundStartB_S, heatNumConfirmA, heatNumConfirmB));
            // C
            AddTimetableHeats(contestTimetable.ContestHeats, infoA, infoB, 7, GetMaxHeatNum(infoA, infoB, roundStartA_C, roundStartB_C, heatNumPlanA, heatNumPlanB), GetMaxHeatNum(infoA, infoB, roundStartA_C, roundStartB_C, heatNumConfirmA, heatNumConfirmB), GetMaxHeatNumSpEdit(infoA, infoB, roundStartA_C, roundStartB_C, heatNumConfirmA, heatNumConfirmB));
            // R
            AddTimetableHeats(contestTimetable.ContestHeats, infoA, infoB, 8, GetMaxHeatNum(infoA, infoB, roundStartA_R, roundStartB_R, heatNumPlanA, heatNumPlanB), GetMaxHeatNum(infoA, infoB, roundStartA_R, roundStartB_R, heatNumConfirmA, heatNumConfirmB), GetMaxHeatNumSpEdit(infoA, infoB, roundStartA_R, roundStartB_R, heatNumConfirmA, heatNumConfirmB));
            // P
            AddTimetableHeats(contestTimetable.ContestHeats, infoA, infoB, 9, GetMaxHeatNum(infoA, infoB, roundStartA_P, roundStartB_P, heatNumPlanA, heatNumPlanB), GetMaxHeatNum(infoA, infoB, roundStartA_P, roundStartB_P, heatNumConfirmA, heatNumConfirmB), GetMaxHeatNumSpEdit(infoA, infoB, roundStartA_P, roundStartB_P, heatNumConfirmA, heatNumConfirmB));
            // J
            AddTimetableHeats(contestTimetable.ContestHeats, infoA, infoB, 10, GetMaxHeatNum(infoA, infoB, roundStartA_J, roundStartB_J, heatNumPlanA, heatNumPlanB), GetMaxHeatNum(infoA, infoB, roundStartA_J, roundStartB_J, heatNumConfirmA, heatNumConfirmB), GetMaxHeatNumSpEdit(infoA, infoB, roundStartA_J, roundStartB_J, heatNumConfirmA, heatNumConfirmB));
        }
        #endregion


        #region 手入力タイムテーブル
        /// <summary>
        /// 手入力タイムテーブル情報を取得する
        /// </summary>
        /// <param name="no">プログラム番号</param>
        /// <param name="round">ラウンド</param>
        /// <returns></returns>
        private ContestTimetableFloorInfo GetSpecialTimetableHeat(string no, int round)
        {
            // Returns null when there is no program number, so the missing floor stays null.
            if (string.IsNullOrWhiteSpace(no))
            {
                return null;
            }

            // Takes the first non-new row whose Column11 text equals the number exactly.
            // SpecialTimetableEdit is dereferenced here, so it must be assigned before
            // ReadHeatData reaches this point.
            DataGridViewRow specialInfo = SpecialTimetableEdit.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && r.Cells["Column11"].Value?.ToString() == no).FirstOrDefault();
            if (specialInfo == null)
            {
                return null;
            }

            // Convert.ToInt32 turns a null cell into 0 heats.
            int heatCnt = Convert.ToInt32(specialInfo.Cells["Column22"].Value);
            var coupleCntText = specialInfo.Cells["Column23"].Value as string;
            // A blank Column23 gives -1 couples.
            int coupleCnt = string.IsNullOrEmpty(coupleCntText) ? -1 : Convert.ToInt32(coupleCntText);

            // Example: 12 couples in 2 heats give PickupCnt ceil(8.4)=9, AverageCoupleCnt 6 and
            // AveragePickupCnt ceil(4.2)=5. A checked dance cell gives start round 1 and anything
            // else gives 9; Convert.ToBoolean turns null into false. FinalCoupleCnt is kept only
            // for round 7, otherwise -1.
            return new ContestTimetableFloorInfo()
            {
                Round = round,
                FinalCoupleCnt = (round == 7) ? coupleCnt : -1,
                //4 呼出し者の人数
                PickupCnt = Convert.ToInt32(Math.Ceiling(coupleCnt * 0.7)),
                AverageCoupleCnt = heatCnt == 0 ? 0 : Convert.ToInt32(Math.Ceiling((double)coupleCnt / heatCnt)),
                AveragePickupCnt = heatCnt == 0 ? 0 : Convert.ToInt32(Math.Ceiling(coupleCnt * 0.7 / heatCnt)),
                HeatNumConfirm = heatCnt,
                HeatNumPlan = heatCnt,
                NoControlProgress = true,
                ContestInfo = new ContestInfo()
                {
                    Round_W = Convert.ToBoolean(specialInfo.Cells["Column12"].Value) ? 1 : 9,
                    Round_T = Convert.ToBoolean(specialInfo.Cells["Column13"].Value) ? 1 : 9,
                    Round_V = Convert.ToBoolean(specialInfo.Cells["Column14"].Value) ? 1 : 9,
                    Round_F = Convert.ToBoolean(specialInfo.Cells["Column15"].Value) ? 1 : 9,
                    Round_Q = Convert.ToBoolean(specialInfo.Cells["Column16"].Value) ? 1 : 9,
                    Round_S = Convert.ToBoolean(specialInfo.Cells["Column17"].Value) ? 1 : 9,
                    Round_C = Convert.ToBoolean(specialInfo.Cells["Column18"].Value) ? 1 : 9,
                    Round_R = Convert.ToBoolean(specialInfo.Cells["Column19"].Value) ? 1 : 9,
                    Round_P = Convert.ToBoolean(specialInfo.Cells["Column20"].Value) ? 1 : 9,
                    Round_J = Convert.ToBoolean(specialInfo.Cells["Column21"].Value) ? 1 : 9,
                }
            };
        }
        #endregion

        #region 予約ヒート情報
        /// <summary>
        /// 予約ヒート情報の格段プログラムの最大ヒート数を取得する
        /// </summary>
        /// <param name="floorA">競技フロアA</param>
        /// <param name="floorB">競技フロアB</param>
        /// <param name="roundStartA">競技フロアAの本種目開始ヒート数</param>
        /// <param name="roundStartB">競技フロアBの本種目開始ヒート数</param>
        /// <param name="retA">競技フロアAのヒート数</param>
        /// <param name="retB">競技フロアBのヒート数</param>
        /// <returns></returns>
        private int GetMaxHeatNum(ContestTimetableFloorInfo floorA, ContestTimetableFloorInfo floorB, int roundStartA, int roundStartB, int retA, int retB)
        {
            // いずれかに本種目があれば本種目のヒート番号 (ヒート番号が大きい方が本種目, ヒート番号が 小さい方が練習)
            return Math.Max((floorA == null) ? 0 : (roundStartA <= floorA.Round) ? retA : 0, (floorB == null) ? 0 : (roundStartB <= floorB.Round) ? retB : 0);
        }
        /// <summary>
        /// 予約ヒート情報における手入力タイムテーブルを加味した格段プログラムの最大ヒート数を取得する
        /// </summary>
        /// <param name="floorA">競技フロアA</param>
        /// <param name="floorB">競技フロアB</param>
        /// <param name="roundStartA">競技フロアAの本種目開始ヒート数</param>
        /// <param name="roundStartB">競技フロアBの本種目開始ヒート数</param>
        /// <param name="retA">競技フロアAのヒート数</param>
        /// <param name="retB">競技フロアBのヒート数</param>
        /// <returns></returns>
        private int GetMaxHeatNumSpEdit(ContestTimetableFloorInfo floorA, ContestTimetableFloorInfo floorB, int roundStartA, int roundStartB, int retA, int retB)
        {
            // Without any grid-built floor the limit is 99, so no heat is marked
            // NoControlProgress.
            bool noControlProgressA = floorA?.NoControlProgress ?? false;
            bool noControlProgressB = floorB?.NoControlProgress ?? false;

            if (!noControlProgressA && !noControlProgressB)
            {
                return 99;
            }
            else
            {
                // Each floor's heat count is counted with the same start-round rule as
                // GetMaxHeatNum. When a grid-built floor has more heats than the other floor, the
                // limit is the other floor's count. For example, grid floor A with 4 heats and
                // file floor B with 2 gives 2, so heats 3 and 4 are marked. In every other case
                // the limit is 99.
                int ret1 = (floorA == null) ? 0 : (roundStartA <= floorA.Round) ? retA : 0;
                int ret2 = (floorB == null) ? 0 : (roundStartB <= floorB.Round) ? retB : 0;
                if (noControlProgressA && (ret1 > ret2))
                {
                    return ret2;
                }

                if (noControlProgressB && (ret2 > ret1))
                {
                    return ret1;
                }
                return 99;
            }
        }

        /// <summary>
        /// 予約ヒート情報を追加する
        /// </summary>
        /// <param name="heatInfos">ヒート</param>
        /// <param name="floorA">競技フロアAのタイムテーブル情報</param>
        /// <param name="floorB">競技フロアBのタイムテーブル情報</param>
        /// <param name="type">プログラム種類</param>
        /// <param name="heatNumPlan">ヒート数</param>
        /// <param name="heatNumConfirm">ヒート数</param>
        /// <param name="spEditHeat">ヒート数</param>
        private void AddTimetableHeats(List<ContestHeatInfo> heatInfos, ContestTimetableFloorInfo floorA, ContestTimetableFloorInfo floorB,  int type, int heatNumPlan, int heatNumConfirm, int spEditHeat)
        {
            // プログラム種類を決定する
            var typeValue = GetTypeName(type);
            // Type values 1 to 10 map to the dances; any other value gives null ID and name.
            string typeId = typeValue.ContestTypeId;
            string typeName = typeValue.ContestTypeName;

            // ラウンド
            int roundA = floorA?.Round ?? -1;
            // A missing floor has round -1, so the larger of the two rounds always comes from an
            // existing floor.
            int roundB = floorB?.Round ?? -1;
            // 最終ラウンド時カップル数
            int finalCoupleCntA = (roundA == 7) ? floorA.FinalCoupleCnt : -1;
            // A floor's final couple count is used only in round 7, otherwise -1; the larger of
            // the two is stored on every heat.
            int finalCoupleCntB = (roundB == 7) ? floorB.FinalCoupleCnt : -1;
            // カップル数の多い方の平均カップル数
            var averageCoupleCnt = Math.Max(floorA?.AverageCoupleCnt ?? 0d, floorB?.AverageCoupleCnt ?? 0d);
            // 呼び出し上位勝ち上がりの平均組数（要領１６の１）
            var averagePickupCnt = Math.Max(floorA?.AveragePickupCnt ?? 0d, floorB?.AveragePickupCnt ?? 0d);

            // One row is added per confirmed heat, so a dance with 0 confirmed heats adds nothing.
            // Example: plan 2 and confirm 3 mark heat 3 with Diff. The 16-1 flag is the same for
            // all heats of a dance.
            for (int i = 1; i <= heatNumConfirm; i++)
            {
                heatInfos.Add(new ContestHeatInfo()
                {
                    Idx = heatInfos.Count,//行数
                    HeatNo = i,
                    Type = typeId,
                    TypeName = typeName,
                    Diff = (i > heatNumPlan),
                    NoControlProgress = (i > spEditHeat),
                    CanRegulation_16_1 = CheckRegulation_16_1(typeId, Math.Max(roundA, roundB), averageCoupleCnt, averagePickupCnt),
                    FinalCoupleCnt = Math.Max(finalCoupleCntA, finalCoupleCntB),
                });
            }
        }

        /// <summary>
        /// 要領１６の１ ・・・ 種目担当者が予殯を決定した場合のヒートは変更不可。
        /// </summary>
        /// <returns>結果</returns>
        private bool CheckRegulation_16_1(string typeId, int round, double averageCoupleCnt, double averagePickupCnt)
        {
            // ラテンスタンダード・パソドブレは不可
            if (typeId == "P")
            {
                // Paso ("P") is never eligible.
                return false;
            }
            
            // 競技会ラウンドNO（呼出し選手の抽出に使用 0以上＝通常プログラム、７＝決勝プログラム、９／０＝経過時間調整プログラム）
            if (round >= 7)
            {
                // Rounds 7 and above are never eligible. Otherwise, an example: average 8 couples
                // and average pickup 4 give true, while 11 couples give false.
                return false;
            }

            // 要領1.16変更:呼び出し平均が10組以下で、5組以下で勝ち上がるプログラム
            return (averageCoupleCnt <= 10) && (averagePickupCnt <= 5);
        }

        /// <summary>
        /// プログラム種類のIDと名前を取得する
        /// </summary>
        /// <param name="type">プログラム種類</param>
        /// <returns>IDと名前</returns>
        private (string ContestTypeId, string ContestTypeName) GetTypeName(int type)
        {
            // IDs match the letters of the ContestInfo Round_ properties. Names are padded to
            // eight characters so that DispHeatName values line up.
            switch (type)
            {
                case 1:
                    return ("W", "Waltz   ");
                case 2:
                    return ("T", "Tango   ");
                case 3:
                    return ("V", "Viennese");
                case 4:
                    return ("F", "SlowFox ");
                case 5:
                    return ("Q", "Quick   ");
                case 6:
                    return ("S", "Samba   ");
                case 7:
                    return ("C", "Chacha  ");
                case 8:
                    return ("R", "Rumba   ");
                case 9:
                    return ("P", "Paso    ");
                case 10:
                    return ("J", "Jive    ");
                default:
                    return (null, null);
            }
        }
        #endregion


        #region 読み込みファイル
        /// <summary>
        /// 予約ヒート情報を読み込む
        /// </summary>
        public void ReadReservedHeat(HashSet<string> reloadList)
        {
            // Accepts a two-digit category and a round from 1 to 7. The pattern is not anchored
            // and is case-sensitive on ".Dat".
            Regex regexHeat = new Regex(@"H_[0-9]{2}_[1-7]\.Dat");

            // Only file names are collected, and nothing is read here. The HashSet ignores names
            // that are already present.
            new DirectoryInfo(ContestPath).GetFiles().Where(x => regexHeat.IsMatch(x.Name)).ToList().ForEach(x => {
                reloadList.Add(x.Name);
            });
        }
        #endregion

        #region ヘルパーメソッド
        /// <summary>
        /// 文字列をバイト配列でスライスする
        /// </summary>
        /// <param name="s">文字列</param>
        /// <param name="start">開始位置</param>
        /// <param name="length">長さ</param>
        /// <returns>切り抜かれた文字列</returns>
        private string SubstringByte(string s, int start, int length)
        {
            // Offsets count Shift_JIS bytes, so a full-width character takes two positions.
            Encoding enc = Encoding.GetEncoding("Shift_JIS");

            byte[] bytes = enc.GetBytes(s);

            // A start outside the byte array returns an empty string, which is how short or empty
            // lines yield blank fields.
            if ((start < 0) || (start >= bytes.Length))
            {
                return string.Empty;
            }

            // The length is cut at the end of the string: "ABC" with start 1 and length 5 gives
            // "BC".
            if (start + length > bytes.Length)
            {
                length = bytes.Length - start;
            }

            return enc.GetString(bytes, start, length);
        }
        /// <summary>
        /// 文字列をバイト配列で指定桁で分割する
        /// </summary>
        /// <param name="s">文字列</param>
        /// <param name="splitByte">分割する長さ</param>
        /// <returns>文字列配列</returns>
        private List<string> SplitBytes(string s, int splitByte)
        {
            List<string> ret = new List<string>();

            // Cuts by characters, and the last chunk may be shorter. For example, "  12  34 "
            // gives "12", "34" and a blank chunk.
            for (int i = 0; i < s.Length; i += splitByte)
            {
                ret.Add(s.Substring(i, Math.Min(splitByte, s.Length - i)).Trim());
            }

            // Blank chunks are dropped, so the count above becomes 2.
            return ret.Where(x => !string.IsNullOrWhiteSpace(x)).ToList();
        }
        #endregion
    }
}
