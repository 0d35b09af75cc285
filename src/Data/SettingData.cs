/*
 * Holds the whole edited data: a step count, the signal-mode colors and settings, and the
 * smart-mode type with its groups. CreateNew sets type 2 before calling CreateGroups, which reads
 * that type, so the result is eight type-2 groups of 16 patterns each, with only the first pattern
 * in use. CheckData walks the groups in order and stops at the first group whose used patterns
 * have a gap.
 */
using System.Collections.Generic;
using System.Drawing;

namespace LADataEditor.Data
{
    /// <summary>
    /// 編集データ全体（共通設定・信号灯モード・スマートモード）。データファイルと製品へ送るデータの中身。
    /// </summary>
    public class SettingData
    {
        public SettingData()
        {
            StepCount = 5;
            SignalModeData = new SignalModeData();
            Mode2Data = new Mode2Data();
        }

        /// <summary>
        /// ステップ数（1～5）
        /// </summary>
        public int StepCount { get; set; }

        public SignalModeData SignalModeData { get; set; }

        public Mode2Data Mode2Data { get; set; }

        /// <summary>
        /// 新規作成時のデータ
        /// </summary>
        public static SettingData CreateNew()
        {
            SettingData data = new SettingData();
            data.Mode2Data.Mode2Type = 2;
            // CreateGroups reads Mode2Type, so it must be set first; with the default of 0 the
            // groups would be type 3.
            data.Mode2Data.CreateGroups();
            return data;
        }

        /// <summary>
        /// データチェック：未使用パターンの後の使用パターンを探す
        /// </summary>
        public Result CheckData()
        {
            for (int groupIndex = 0; groupIndex < Mode2Data.DataList.Count; groupIndex++)
            {
                int ptnIndex = Mode2Data.DataList[groupIndex].FindPatternAfterUnused();
                if (ptnIndex >= 0)
                {
                    // The indexes are turned 1-based: pattern index 5 in group index 2 gives
                    // DetailCode 3 and DetailCode2 6.
                    return new Result(Result.Code.PatternDiscontinuous, groupIndex + 1, ptnIndex + 1);
                }
            }
            return Result.OK;
        }
    }

    /// <summary>
    /// 信号灯モードの設定
    /// </summary>
    public class SignalModeData
    {
        public SignalModeData()
        {
            // ステップ１～５の製品色（RGB）、添え字0がステップ１
            StepColor = new int[] { 0xFFFFFF, 0x0000FF, 0x00FF00, 0xFFFF00, 0xFF0000 };
        }

        public int[] StepColor { get; set; }

        /// <summary>
        /// 点滅（ConstantList.BlinkingCycle の添え字）
        /// </summary>
        public int FlashRate_val { get; set; }

        /// <summary>
        /// ブザー（ConstantList.BuzzerList の添え字）
        /// </summary>
        public int Buzzer_val { get; set; }

        public Color GetStepColor(int stepNo)
        {
            // FromArgb(int) takes the top byte as alpha, which the stored value leaves at 0, so
            // the outer call forces alpha to 255. Step numbers run from 1 to 5.
            return Color.FromArgb(255, Color.FromArgb(StepColor[stepNo - 1]));
        }

        public void SetStepColor(int stepNo, Color color)
        {
            // The mask drops the alpha byte: opaque (16, 32, 48) has a ToArgb of 0xFF102030 and is
            // stored as 0x102030.
            StepColor[stepNo - 1] = color.ToArgb() & 0xFFFFFF;
        }
    }

    /// <summary>
    /// スマートモードの設定（タイプとグループ一覧）
    /// </summary>
    public class Mode2Data
    {
        public Mode2Data()
        {
            DataList = new List<Mode2Item>();
        }

        /// <summary>
        /// タイプ（1～3）
        /// </summary>
        public int Mode2Type { get; set; }

        /// <summary>
        /// グループ一覧（要素はすべて Mode2Type のタイプ）
        /// </summary>
        public List<Mode2Item> DataList { get; set; }

        /// <summary>
        /// 現在のタイプの新規グループで一覧を作り直す
        /// </summary>
        public void CreateGroups()
        {
            // The list is cleared first, so the existing groups are replaced rather than appended
            // to.
            DataList.Clear();
            for (int index = 0; index < Constants.GroupCount; index++)
            {
                DataList.Add(Mode2Item.CreateNew(Mode2Type));
            }
        }
    }
}
