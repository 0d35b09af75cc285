/*
 * Works out colour information for mode-2 lighting groups and turns each step's stored RGB into
 * the colour shown on screen. detectColorInformation decides whether a group's patterns fit the
 * reduced palette and, for type 2, whether the whole pattern list matches a fast or slow
 * sine-curve palette entry; it calls isBlankColorPattern, isReductPaletteColor and
 * isSineCurveData, which all read step colours through getStepColor. The setDisplayColor overloads
 * then look each non-blank step up in the group's palette, and fall back to building a colour from
 * the raw RGB. The rest of the form part handles several jobs: it saves a new language and
 * restarts, formats detail error messages, runs the per-group default-status checks chosen by
 * Mode2Type, commits the grid's "use" checkbox, and routes toolbar buttons to the matching menu
 * handlers. It also declares enums for grid rows and firmware command byte offsets, and keeps a
 * static PC_Standard flag that one radio button sets.
 */
namespace LADataEditor
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using CommonRunctions;
    using LADataEditor.Data;
    using Microsoft.Win32.SafeHandles;

    /// <summary>
    /// LA及びPCとの通信機能及びデータ管理を行うクラス
    /// </summary>
    public partial class FrmMain : Form
    {
        #region グループ色情報判定



        /// <summary>
        /// グループ色情報判定処理(動作モード2、タイプ2)
        /// </summary>
        /// <param name="groupData">判定対象グループ</param>
        /// <param name="maxStepNo">最大入力ステップ番号</param>
        /// <remarks></remarks>
        protected void detectColorInformation(Mode2ItemType2 groupData, int maxStepNo)
        {
            // A null group returns at once and leaves UseReduceColorPalette and the sine-curve
            // fields as they were.
            if (groupData == null)
            {
                return;
            }

            // This starts false, so the flag ends false when the first stop pattern is null or
            // unused, or when every stop pattern is all blank.
            bool isSameProductColor = false;

            // 停止点灯パターンの減色ステータス検査
            for (int ptnNo = 0; ptnNo < groupData.StopConditionData.Count; ptnNo++)
            {
                // Stop patterns count only as a contiguous run from index 0: the first null or
                // unused entry ends the scan, and later entries are never checked.
                if ((groupData.StopConditionData[ptnNo] == null) || (groupData.StopConditionData[ptnNo].DataUse == false))
                {
                    // データ未設定のため終了
                    break;
                }
                else
                {
                    // 全色無しのパターンを検査対象外とする
                    if (isBlankColorPattern(groupData.StopConditionData[ptnNo], maxStepNo) == true)
                    {
                        // 全色なしのパターンは検査対象外
                        continue;
                    }

                    // 減色設定判定
                    if (isReductPaletteColor(groupData.StopConditionData[ptnNo], maxStepNo) == true)
                    {
                        // True lasts only while every non-blank pattern checked so far passes,
                        // because any single failure sets false and breaks out.
                        isSameProductColor = true;
                    }
                    else
                    {
                        // １パターンでも不同の場合は減色なしとして終了
                        isSameProductColor = false;
                        // The break keeps a later passing pattern from setting the flag back to
                        // true.
                        break;
                    }
                }
            }

            // 停止点灯パターン減色ステータス判定
            groupData.UseReduceColorPalette = isSameProductColor;


            // 点灯パターンの除い点灯パターン数を取得しておく
            int setPtnCount = 0;
            // Counts the used patterns from index 0 up to the first null or unused one. Later
            // loops use setPtnCount as a bound, so DataList[0..setPtnCount-1] are all non-null and
            // in use.
            for (int ptnNo = 0; ptnNo < groupData.DataList.Count; ptnNo++)
            {
                if ((groupData.DataList[ptnNo] == null)
                    || (groupData.DataList[ptnNo].DataUse == false))
                {
                    // 点灯パターン数未設定のため終了
                    break;
                }
                // 点灯パターン数更新
                setPtnCount++;
            }

            // 全グループ点灯時間が同一判定用
            int commonGroupLightTime = 0;
            // Once a mismatch resets the value to 0, every later comparison either matches 0 or
            // sets 0 again, so it can't recover. Times 2,2,2 give 2, times 2,2,3,2 give 0, and a
            // first time of 0 or no patterns at all also give 0.
            for (int ptnCnt = 0; ptnCnt < setPtnCount; ptnCnt++)
            {
                if (ptnCnt == 0)
                {
                    // 積み上げタワー１点灯パターンの点灯時間
                    commonGroupLightTime = groupData.DataList[ptnCnt].LightTimeNum_val;
                }
                else if (commonGroupLightTime != groupData.DataList[ptnCnt].LightTimeNum_val)
                {
                    // 積み上げタワー１点灯パターンの点灯時間と不同があるため
                    // 全グループ点灯時間不同とする
                    commonGroupLightTime = 0;
                }
            }

            // サインカーブ情報判定
            int colorID = -1;
            // The sine-curve match is only tried when every pattern shares one non-zero light
            // time. isSineCurveData accepts only a common time of 1 for Fast and 2 for Slow, so a
            // common time of 3 skips straight to the reduce check below.
            if (commonGroupLightTime != 0)
            {
                // 全ての積み上げタワー点灯パターンの点灯時間が同じ
                // サインカーブ(高速)のカラーパレット情報検査
                if (this.isSineCurveData(Constants.SineCurveCycle.Fast
                                            , maxStepNo, groupData, setPtnCount, commonGroupLightTime, out colorID) == true)
                {
                    // A match returns early, so the pattern-list reduce scan never runs and
                    // UseReduceColorPalette keeps the value from the stop-pattern scan.
                    groupData.SineCurveCycle = Constants.SineCurveCycle.Fast;
                    groupData.SineCurveColorID = colorID;
                    // カラー検査終了
                    return;
                }

                // サインカーブ(低速)のカラーパレット情報検査
                if (this.isSineCurveData(Constants.SineCurveCycle.Slow
                                            , maxStepNo, groupData, setPtnCount, commonGroupLightTime, out colorID) == true)
                {
                    // Slow is tried only after Fast fails, and on a match the same early return
                    // applies.
                    groupData.SineCurveCycle = Constants.SineCurveCycle.Slow;
                    groupData.SineCurveColorID = colorID;
                    // カラー検査終了
                    return;
                }
            }

            // 点灯パターンの減色ステータス検査
            // 全パターン減色区分。
            isSameProductColor = false;

            // 設定されているパターン数分の処理を実行する。
            for (int ptnCnt = 0; ptnCnt < setPtnCount; ptnCnt++)
            {
                // The counting loop already guarantees a non-null item here. A null return would
                // leave the stop-pattern result in UseReduceColorPalette.
                Mode2Type2Item item = groupData.DataList[ptnCnt];
                if (item == null)
                {
                    // 有効データが見つからない。
                    return;
                }

                // 全色無しのパターンを検査対象外とする
                if (isBlankColorPattern(item, maxStepNo) == true)
                {
                    // 全色なしのパターンは検査対象外
                    continue;
                }

                // Same rule as the stop scan, but the result is written to UseReduceColorPalette
                // at the end. It replaces the stop-pattern result on every path that gets this
                // far.
                if (isReductPaletteColor(item, maxStepNo) == true)
                {
                    isSameProductColor = true;
                }
                else
                {
                    // １パターンでも不同の場合
                    // グループ内全体不同として終了
                    isSameProductColor = false;
                    break;
                }
            }
            // 減色値をグループに設定
            groupData.UseReduceColorPalette = isSameProductColor;

        }
        /// <summary>
        /// グループ色情報判定処理(動作モード2、タイプ3)
        /// </summary>
        /// <param name="groupData">判定対象グループ</param>
        /// <param name="maxStepNo">最大入力ステップ番号</param>
        /// <remarks></remarks>
        protected void detectColorInformation(Mode2ItemType3 groupData, int maxStepNo)
        {
            // A null group returns without changing UseReduceColorPalette.
            if (groupData == null)
            {
                return;
            }

            // For type 3 there are no stop patterns and no sine-curve check; only the pattern list
            // decides the reduce flag.
            bool isSameProductColor = false;

            // マルチ点灯時は、サインカーブ色情報検査・停止点灯パターンの減色ステータス検査は実施しない

            int setPtnCount = 0;
            // Counts the used patterns from index 0 up to the first null or unused entry, as in
            // the type-2 overload.
            for (int ptnNo = 0; ptnNo < groupData.DataList.Count; ptnNo++)
            {
                if ((groupData.DataList[ptnNo] == null)
                    || (groupData.DataList[ptnNo].DataUse == false))
                {
                    // 点灯パターン数未設定のため終了
                    break;
                }
                setPtnCount++;
            }

            // 点灯パターン数分のループ
            isSameProductColor = false;
            // Blank patterns are skipped. The flag ends true only if at least one pattern is
            // non-blank and every non-blank one fits the reduce palette.
            for (int ptnNo = 0; ptnNo < setPtnCount; ptnNo++)
            {
                Mode2Type3Item item = groupData.DataList[ptnNo];
                if (item == null)
                {
                    // 有効データが見つからない。
                    return;
                }

                // 全色無しのパターンを検査対象外とする
                if (isBlankColorPattern(item, maxStepNo) == true)
                {
                    // 全色なしのパターンは検査対象外
                    continue;
                }

                // The first pattern that fails forces false and stops the loop.
                if (isReductPaletteColor(item, maxStepNo) == true)
                {
                    isSameProductColor = true;
                }
                else
                {
                    // １パターンでも不同の場合
                    // グループ内全体不同として終了
                    isSameProductColor = false;
                    break;
                }
            }
            // 減色値をグループに設定
            groupData.UseReduceColorPalette = isSameProductColor;

        }

        /// <summary>
        /// グループ色コード判定処理
        /// </summary>
        /// <param name="sineCurveCycle">検査対象のサインカーブ速さ</param>
        /// <param name="maxStepNo">最大入力ステップ番号</param>
        /// <param name="groupData">判定対象グループ</param>
        /// <param name="colorID">検査に一致したカラーID</param>
        /// <returns>判定結果 True:同一カラー, False:不同カラー</returns>
        /// <remarks></remarks>
        protected bool isSineCurveData(Constants.SineCurveCycle sineCurveCycle, int maxStepNo
                                        , Mode2ItemType2 groupData
                                        , int patternCount, int groupHoldTime, out int colorID)
        {
            // colorID stays -1 on every path that returns false.
            colorID = -1;

            // The step-colour arrays are indexed by step number, and only indices 1..maxStepNo are
            // read below.
            int[] r = new int[6];
            int[] g = new int[6];
            int[] b = new int[6];

            // サインカーブ存在チェック
            int lightTimeUnit = -1;
            // holdTime is the light time the group must share to match: 1 for Fast, 2 for Slow.
            // lightTimeUnit is fixed at 0 just below.
            int holdTime = -1;

            // 必要なカラーパレットを取得しておく
            lightTimeUnit = 0;
            LADataEditor.Data.ColorInfoTable paletteInfoTable = null;
            // Picks the expected hold time and the palette whose keys are walked. Any cycle other
            // than Fast or Slow returns false before any palette is read.
            if (Constants.SineCurveCycle.Fast == sineCurveCycle)
            {
                holdTime = 1;
                paletteInfoTable = this.colorPaletteManager.GetPalette(ColorPaletteManager.PaletteType.SineCurveFast);
            }
            else if (Constants.SineCurveCycle.Slow == sineCurveCycle)
            {
                holdTime = 2;
                paletteInfoTable = this.colorPaletteManager.GetPalette(ColorPaletteManager.PaletteType.SineCurveSlow);
            }
            else
            {
                // サインカーブ指定エラー
                return false;
            }

            // Only groups whose light-time unit value is 0 can match a sine curve.
            if (groupData.LightTimeUnit_val != lightTimeUnit)
            {
                // 点灯時間単位が不一致
                return false;
            }
            // groupHoldTime is the common light time found by the caller. For example, a Slow
            // check with a common time of 1 fails here.
            if (groupHoldTime != holdTime)
            {
                // パターン保持時間が不一致
                return false;
            }

            // Becomes true only when one palette ID passes every pattern.
            bool isSineCurveData = false;
            // サインカーブ色情報テーブル参照
            this.colorPaletteManager.GetPalette(ColorPaletteManager.PaletteType.SineCurveFast);
            // 検索するパレットID
            foreach (int intTablePaletteID in paletteInfoTable.Keys)
            {
                // The per-ID sine table is fetched from the fast or slow set to match the palette
                // being walked.
                SineCurveColorTable setSineCurvePalette = null;
                // 検索対象判定

                // サインカーブ数不一致チェック
                if (Constants.SineCurveCycle.Fast == sineCurveCycle)
                {
                    setSineCurvePalette = this.colorPaletteManager.GetFastSineCurvePalette(intTablePaletteID);
                }
                else if (Constants.SineCurveCycle.Slow == sineCurveCycle)
                {
                    setSineCurvePalette = this.colorPaletteManager.GetSlowSineCurvePalette(intTablePaletteID);
                }
                // Patterns are compared by position, so the table must hold exactly as many
                // entries as the group has used patterns. Otherwise this ID is skipped.
                if ((setSineCurvePalette == null)
                    || (setSineCurvePalette.Count != patternCount))
                {
                    // サインカーブ数が不一致のためチェック対象外
                    continue;
                }

                // サインカーブ色情報検査
                bool isChack = true;
                // Each pattern must show a single colour on all steps 1..maxStepNo, and that
                // colour must equal table entry ptnNo+1, because the table is numbered from 1.
                for (int ptnNo = 0; ptnNo < patternCount; ptnNo++)
                {
                    Mode2Type2Item item = groupData.DataList[ptnNo];
                    if (item == null)
                    {
                        // 有効データが見つからないエラー
                        isChack = false;
                        break;
                    }

                    // データ内側を参照
                    this.getStepColor(item, maxStepNo, out r, out g, out b);
                    // The highest step's colour is the reference. If maxStepNo is 3, steps 3, 2
                    // and 1 must all equal step 3's RGB.
                    int stepColorR = r[maxStepNo];
                    int stepColorG = g[maxStepNo];
                    int stepColorB = b[maxStepNo];
                    // The first differing channel on any step ends the scan for this pattern.
                    for (int stepNo = maxStepNo; stepNo >= 1; stepNo--)
                    {
                        if (stepColorR != r[stepNo])
                        {
                            // 同一カラー情報に不一致
                            isChack = false;
                            break;
                        }
                        if (stepColorG != g[stepNo])
                        {
                            // 同一カラー情報に不一致
                            isChack = false;
                            break;
                        }
                        if (stepColorB != b[stepNo])
                        {
                            // 同一カラー情報に不一致
                            isChack = false;
                            break;
                        }
                    }

                    // The palette comparison runs only for a pattern that is single-coloured.
                    if (true == isChack)
                    {
                        // パターン色比較
                        if (false == setSineCurvePalette[ptnNo + 1].IsSameProductColor(stepColorR, stepColorG, stepColorB))
                        {
                            // パターン色が不一致
                            isChack = false;
                        }
                    }
                    // Stops at the first failing pattern so that a later matching pattern can't
                    // leave isChack true for this ID.
                    if (isChack == false)
                    {
                        // 内部のデータが不一致のため終了
                        // データが不一致になった直後の点灯パターンで
                        // 判定していたら最後まで一致と誤判定となることを防ぐため
                        break;
                    }
                }
                // The first palette ID, in the table's key order, that passes every pattern is
                // returned; later IDs are not tried.
                if (isChack == true)
                {
                    // 一致したカラーIDで終了
                    colorID = intTablePaletteID;
                    isSineCurveData = true;
                    break;
                }
            }

            // False means no palette entry matched, and colorID is then -1.
            return isSineCurveData;
        }

        /// <summary>
        /// 減色設定判定
        /// </summary>
        /// <param name="item">検査対象の点灯パターン</param>
        /// <param name="maxStepNo">最大入力ステップ番号</param>
        /// <returns>True:減色有効、False:減色無効</returns>
        /// <remarks></remarks>
        protected bool isReductPaletteColor(Mode2Type2Item item, int maxStepNo)
        {
            // Checks the step colours against the shared Reduce palette, whatever the group's own
            // palette is.
            LADataEditor.Data.ColorInfoTable palette = this.colorPaletteManager.GetPalette(ColorPaletteManager.PaletteType.Reduce);

            // ステップ数検査まで
            int[] r = null;
            int[] g = null;
            int[] b = null;
            getStepColor(item, maxStepNo, out r, out g, out b);

            // The result is true only if at least one step is non-blank and every non-blank step
            // has an ID in the palette. For example, in-palette, blank, in-palette gives true; all
            // blank gives false.
            bool isOverlap = false;
            for (int stepNo = maxStepNo; stepNo >= 1; stepNo--)
            {
                bool isBlank = LADataEditor.Data.ColorInfo.IsBlankColor(r[stepNo], g[stepNo], b[stepNo]);
                if (false == isBlank)
                {
                    int colorID = palette.GetColorID(r[stepNo], g[stepNo], b[stepNo]);
                    // A negative ID means the colour is not in the palette. That one step makes
                    // the whole pattern fail, and the break stops the check.
                    if (0 > colorID)
                    {
                        isOverlap = false;
                        break;
                    }
                    else
                    {
                        isOverlap = true;
                    }
                }
            }

            return isOverlap;
        }
        /// <summary>
        /// 減色設定判定
        /// </summary>
        /// <param name="item">検査対象の点灯パターン</param>
        /// <param name="maxStepNo">最大入力ステップ番号</param>
        /// <returns>True:減色有効、False:減色無効</returns>
        /// <remarks></remarks>
        protected bool isReductPaletteColor(Mode2Type3Item item, int maxStepNo)
        {
            // Same rule as the type-2 overload: every non-blank step must be in the Reduce
            // palette.
            LADataEditor.Data.ColorInfoTable palette = this.colorPaletteManager.GetPalette(ColorPaletteManager.PaletteType.Reduce);

            // ステップ数検査まで
            int[] r = null;
            int[] g = null;
            int[] b = null;
            getStepColor(item, maxStepNo, out r, out g, out b);

            // All-blank patterns return false; callers skip them first through
            // isBlankColorPattern.
            bool isOverlap = false;
            for (int stepNo = maxStepNo; stepNo >= 1; stepNo--)
            {
                bool isBlank = LADataEditor.Data.ColorInfo.IsBlankColor(r[stepNo], g[stepNo], b[stepNo]);
                if (false == isBlank)
                {
                    int colorID = palette.GetColorID(r[stepNo], g[stepNo], b[stepNo]);
                    // The first colour not in the palette ends the loop with false.
                    if (0 > colorID)
                    {
                        isOverlap = false;
                        break;
                    }
                    else
                    {
                        isOverlap = true;
                    }
                }
            }

            return isOverlap;
        }

        /// <summary>
        /// 全色なし判定
        /// </summary>
        /// <param name="item">検査対象の点灯パターン</param>
        /// <param name="maxStepNo">最大入力ステップ番号</param>
        /// <returns>true:全色なし, false:全色なしでない</returns>
        /// <remarks></remarks>
        protected bool isBlankColorPattern(Mode2Type2Item item, int maxStepNo)
        {
            // Starts true, so a maxStepNo below 1 runs no steps and counts as all blank.
            bool isBlank = true;            

            // ステップ数検査まで
            int[] r = null;
            int[] g = null;
            int[] b = null;
            getStepColor(item, maxStepNo, out r, out g, out b);

            // Walks down from maxStepNo and stops at the first non-blank step. The result is true
            // only if steps maxStepNo..1 are all blank.
            for (int stepNo = maxStepNo; stepNo >= 1; stepNo--)
            {
                // 全ステップ色情報を検査
                isBlank = LADataEditor.Data.ColorInfo.IsBlankColor(r[stepNo], g[stepNo], b[stepNo]);
                if (false == isBlank)
                {
                    // 色情報入力あり
                    break;
                }
            }

            return isBlank;
        }
        /// <summary>
        /// 全色なし判定
        /// </summary>
        /// <param name="item">検査対象の点灯パターン</param>
        /// <param name="maxStepNo">最大入力ステップ番号</param>
        /// <returns>true:全色なし, false:全色なしでない</returns>
        /// <remarks></remarks>
        protected bool isBlankColorPattern(Mode2Type3Item item, int maxStepNo)
        {
            // As in the type-2 overload, no steps checked means the pattern counts as blank.
            bool isBlank = true;            

            // ステップ数検査まで
            int[] r = null;
            int[] g = null;
            int[] b = null;
            getStepColor(item, maxStepNo, out r, out g, out b);

            // Returns false as soon as one step has a colour.
            for (int stepNo = maxStepNo; stepNo >= 1; stepNo--)
            {
                // 全ステップ色情報を検査
                isBlank = LADataEditor.Data.ColorInfo.IsBlankColor(r[stepNo], g[stepNo], b[stepNo]);
                if (false == isBlank)
                {
                    // 色情報入力あり
                    break;
                }
            }

            return isBlank;
        }

        /// <summary>
        /// メンバの色情報を設定する(動作モード2、タイプ1)
        /// </summary>
        /// <param name="groupData">色情報を設定するグループ</param>
        /// <remarks></remarks>
        protected void setDisplayColor(Mode2ItemType1 groupData, int maxStepNo)
        {
            // A null group or a null DataItem leaves every display colour unchanged.
            if (groupData == null)
            {
                return;
            }

            // Type 1 holds a single pattern item instead of a list.
            Mode2Type1Item item = groupData.DataItem;
            if (item == null)
            {
                return;
            }

            int[] r = null;
            int[] g = null;
            int[] b = null;

            // ステップ数検査まで
            getStepColor(item, maxStepNo, out r, out g, out b);

            // 該当グループのパレットを取得
            LADataEditor.Data.ColorInfoTable palette = this.getMode2ItemPalette(groupData);

            // Every step 1..maxStepNo gets a display colour, and blank steps are written as well.
            for (int stepNo = maxStepNo; stepNo >= 1; stepNo--)
            {
                // Blank steps keep ColorInfo.BlankColor as their display colour.
                System.Drawing.Color color = LADataEditor.Data.ColorInfo.BlankColor;

                // 全ステップ色情報を検査
                bool isBlank = LADataEditor.Data.ColorInfo.IsBlankColor(r[stepNo], g[stepNo], b[stepNo]);
                if (false == isBlank)
                {
                    // カラーパレットを検査
                    int colorID = palette.GetColorID(r[stepNo], g[stepNo], b[stepNo]);
                    // A colour not in the palette is still shown, built directly from its RGB
                    // values, so out-of-palette data stays visible.
                    if (0 > colorID)
                    {
                        // パレットに存在しないのでR,G,Bから色を作成              
                        color = LADataEditor.Data.ColorInfo.CreateDisplayColor(r[stepNo], g[stepNo], b[stepNo]);
                    }
                    else
                    {
                        // パレットの表示色を使用
                        color = palette[colorID].DisplayColor;
                    }
                }
                // 表示色設定
                item.SetDisplayColor(stepNo, color.ToArgb());
            }
        }
        /// <summary>
        /// メンバの色情報を設定する(動作モード2、タイプ2)
        /// </summary>
        /// <param name="groupData">色情報を設定するグループ</param>
        /// <remarks></remarks>
        protected void setDisplayColor(Mode2ItemType2 groupData, int maxStepNo)
        {
            // A null group returns without changing any colours.
            if (groupData == null)
            {
                return;
            }

            // 該当グループのパレットを取得
            LADataEditor.Data.ColorInfoTable palette = null;
            // Stop patterns use a palette of their own, separate from the one used for the
            // lighting patterns below.
            palette = this.getMode2ItemType2StopDataPalette(groupData); // 停止点灯パターン

            // まず停止点灯パターンから
            for (int ptnNo = 0; ptnNo < groupData.StopConditionData.Count; ptnNo++)
            {
                // Stop patterns are coloured only up to the first null or unused entry.
                Mode2Type2Item item = groupData.StopConditionData[ptnNo];
                // The break leaves later stop entries untouched but still goes on to colour the
                // lighting patterns.
                if ((item == null) || (item.DataUse == false))
                {
                    // データ未設定
                    break;
                }

                int[] r = null;
                int[] g = null;
                int[] b = null;

                // ステップ数検査まで
                getStepColor(item, maxStepNo, out r, out g, out b);

                // Same step mapping as type 1: blank, then palette display colour, then a colour
                // built from RGB.
                for (int stepNo = maxStepNo; stepNo >= 1; stepNo--)
                {
                    System.Drawing.Color color = LADataEditor.Data.ColorInfo.BlankColor;

                    // 全ステップ色情報を検査
                    bool isBlank = LADataEditor.Data.ColorInfo.IsBlankColor(r[stepNo], g[stepNo], b[stepNo]);
                    if (false == isBlank)
                    {
                        // カラーパレットを検査
                        int colorID = palette.GetColorID(r[stepNo], g[stepNo], b[stepNo]);
                        if (0 > colorID)
                        {
                            // パレットに存在しないのでR,G,Bから色を作成              
                            color = LADataEditor.Data.ColorInfo.CreateDisplayColor(r[stepNo], g[stepNo], b[stepNo]);
                        }
                        else
                        {
                            // パレットの表示色を使用
                            color = palette[colorID].DisplayColor;
                        }
                    }
                    // メンバに表示色を設定
                    item.SetDisplayColor(stepNo, color.ToArgb());
                }
            }

            // The palette is switched before the lighting-pattern list is coloured.
            palette = this.getMode2ItemType2Palette(groupData);             // 点灯パターン 
            for (int ptnNo = 0; ptnNo < groupData.DataList.Count; ptnNo++)
            {
                Mode2Type2Item item = groupData.DataList[ptnNo];
                // A null entry ends the lighting-pattern loop.
                if (item == null)
                {
                    // データ未設定
                    break;
                }
                // An unused entry also ends colouring, and any entries after it are left
                // unchanged.
                if (item.DataUse == false)
                {
                    // 先頭から連続性の判定
                    // データ未設定以降は入力異常エラー
                    return;
                }
                int[] r = null;
                int[] g = null;
                int[] b = null;

                // ステップ数検査まで
                getStepColor(item, maxStepNo, out r, out g, out b);

                // Each step gets the palette's display colour if the colour is in the palette,
                // otherwise a colour built from its RGB.
                for (int stepNo = maxStepNo; stepNo >= 1; stepNo--)
                {
                    System.Drawing.Color color = LADataEditor.Data.ColorInfo.BlankColor;

                    // 全ステップ色情報を検査
                    bool isBlank = LADataEditor.Data.ColorInfo.IsBlankColor(r[stepNo], g[stepNo], b[stepNo]);
                    if (false == isBlank)
                    {
                        // カラーパレットを検査
                        int colorID = palette.GetColorID(r[stepNo], g[stepNo], b[stepNo]);
                        if (0 > colorID)
                        {
                            // パレットに存在しないのでR,G,Bから色を作成              
                            color = LADataEditor.Data.ColorInfo.CreateDisplayColor(r[stepNo], g[stepNo], b[stepNo]);
                        }
                        else
                        {
                            // パレットの表示色を使用
                            color = palette[colorID].DisplayColor;
                        }
                    }
                    // メンバに表示色を設定
                    item.SetDisplayColor(stepNo, color.ToArgb());
                }
            }
        }
        /// <summary>
        /// メンバの色情報を設定する(動作モード2、タイプ3)
        /// </summary>
        /// <param name="groupData">色情報を設定するグループ</param>
        /// <remarks></remarks>
        protected void setDisplayColor(Mode2ItemType3 groupData, int maxStepNo)
        {
            // A null group returns without changing any colours.
            if (groupData == null)
            {
                return;
            }

            // 該当グループのパレットを取得
            LADataEditor.Data.ColorInfoTable palette = null;
            // Type 3 has one palette for its whole pattern list and no stop patterns.
            palette = this.getMode2ItemPalette(groupData);

            for (int ptnNo = 0; ptnNo < groupData.DataList.Count; ptnNo++)
            {
                // Patterns are coloured from index 0 until the first null or unused entry.
                Mode2Type3Item item = groupData.DataList[ptnNo];
                if (item == null)
                {
                    // データ未設定
                    break;
                }
                // Returns at the first unused pattern, so later patterns keep their old display
                // colours.
                if (item.DataUse == false)
                {
                    // 先頭から連続性の判定
                    // データ未設定以降は入力異常エラー
                    return;
                }
                int[] r = null;
                int[] g = null;
                int[] b = null;

                // ステップ数検査まで
                getStepColor(item, maxStepNo, out r, out g, out b);

                // Blank steps get BlankColor; non-blank steps get the palette colour or one built
                // from RGB.
                for (int stepNo = maxStepNo; stepNo >= 1; stepNo--)
                {
                    System.Drawing.Color color = LADataEditor.Data.ColorInfo.BlankColor;

                    // 全ステップ色情報を検査
                    bool isBlank = LADataEditor.Data.ColorInfo.IsBlankColor(r[stepNo], g[stepNo], b[stepNo]);
                    if (false == isBlank)
                    {
                        // カラーパレットを検査
                        int colorID = palette.GetColorID(r[stepNo], g[stepNo], b[stepNo]);
                        if (0 > colorID)
                        {
                            // パレットに存在しないのでR,G,Bから色を作成              
                            color = LADataEditor.Data.ColorInfo.CreateDisplayColor(r[stepNo], g[stepNo], b[stepNo]);
                        }
                        else
                        {
                            // パレットの表示色を使用
                            color = palette[colorID].DisplayColor;
                        }
                    }
                    // メンバに表示色を設定
                    item.SetDisplayColor(stepNo, color.ToArgb());
                }
            }
        }
        #endregion

        /// <summary>
        /// サイン速度・ラジオボタン変更時。サインカーブの単色サンプルパターンをクリック時に発生
        /// </summary>
        private void radioCycleSpeed_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            ColorInfoTable sineCurvePalette = null;
            // The slow radio button selects the slow table; any other state selects the fast one.
            if (this.radioCycleSpeedSlow.Checked == true)
            {
                // 低速サインカーブ
                sineCurvePalette = this.colorPaletteManager.GetPalette(ColorPaletteManager.PaletteType.SineCurveSlow);
            }
            else
            {
                // 高速サインカーブ
                sineCurvePalette = this.colorPaletteManager.GetPalette(ColorPaletteManager.PaletteType.SineCurveFast);
            }
            // The preview picture box's Tag must hold the selected colour ID as integer text, or
            // the parse throws. That same ID is then looked up in the newly chosen table.
            int colorId = int.Parse(this.picSineColorPalette.Tag.ToString());
            this.picSineColorPalette.BackColor = sineCurvePalette[colorId].DisplayColor;
        }

        /// <summary>
        /// 設定言語変更処理
        /// </summary>
        /// <remarks>設定言語変更処理</remarks>
        private Result changeLanguage(System.Globalization.CultureInfo cultureInfo)
        {
            // Returns OK unless saving the culture fails.
            Result result = Result.OK;

            // カルチャー情報を更新
            bool isSuccess = this.appSettings.UpdateLanguage(cultureInfo);
            // If the language update fails, the settings file is not saved and the form stays
            // open.
            if (false == isSuccess)
            {
                result = new Result(Result.Code.Exception, "[changeLanguage] Exception.");
                return result;
            }

            // 設定ファイル保存
            XmlControl xmlControlObj = new XmlControl();
            // The settings are saved before closing so that the restarted process starts with the
            // new culture.
            xmlControlObj.Save(this.appSettings);

            // 再起動処理
            this.Close();
            // Restart is called only when Close actually disposed the form. If closing is
            // cancelled, nothing restarts and OK is still returned.
            if (this.IsDisposed == true)
            {
                // 再起動
                Application.Restart();
            }

            return result;
        }

        /// <summary>
        /// エラーコードからのエラーメッセージ編集
        /// </summary>
        /// <param name="checkResult">処理結果情報</param>
        /// <returns>エラーメッセージ</returns>
        /// <remarks></remarks>
        protected string getDataCheckErrorMessageDetails(Result checkResult)
        {
            // An empty string is returned when the error code has no template or when both detail
            // codes are 0.
            string errorMessageDetails = string.Empty;
            if (this.errorMessageDictionary.ContainsKey(checkResult.ErrorCode) == true)
            {
                // 詳細コード２が存在していればグループと点灯パターンでの
                // 詳細メッセージ作成
                if (checkResult.DetailCode2 != 0)
                {
                    // DetailCode2 takes priority. A template with {1} is filled as {0}=DetailCode
                    // and {1}=DetailCode2, so "Group {0} pattern {1}" with 2 and 3 gives "Group 2
                    // pattern 3". A template without {1} is returned as it stands.
                    string errorMsgTemplate = this.errorMessageDictionary[checkResult.ErrorCode];
                    if (errorMsgTemplate.Contains("{1}") == true)
                    {
                        errorMessageDetails
                                            = string.Format(errorMsgTemplate
                                                            , checkResult.DetailCode
                                                            , checkResult.DetailCode2);
                    }
                    else
                    {
                        errorMessageDetails = errorMsgTemplate;
                    }
                }
                else if (checkResult.DetailCode != 0)
                {
                    string errorMsgTemplate = this.errorMessageDictionary[checkResult.ErrorCode];
                    // With only DetailCode set, the template is formatted only if it contains {0}.
                    if (errorMsgTemplate.Contains("{0}") == true)
                    {
                        errorMessageDetails
                                            = string.Format(errorMsgTemplate
                                                            , checkResult.DetailCode);
                    }
                    else
                    {
                        errorMessageDetails = errorMsgTemplate;
                    }
                }
            }
            return errorMessageDetails;
        }

        /// <summary>
        /// デフォルトステータスチェック
        /// </summary>
        /// <param name="changeGrpIndex">エラーとなるダークパターンのグループ
        /// (無しに変更想定、メンバ。点灯方法切換えタイミング時データ取得のタイミングで無しに変更済みなので無しで返ることも考えられる)
        /// 無し:0, A~E:1~5</param>
        /// <param name="changePtnIndex">エラーとなるダークパターン</param>
        /// <returns>チェック結果オブジェクト</returns>
        /// <remarks></remarks>
        private bool checkDefaultStatus(out int changeGrpIndex, out int changePtnIndex)
        {
            // Stays true if Mode2Type is not 1, 2 or 3 or if there are no groups.
            bool checkRet = true;

            // 変更が必要なパターンのグループと通し番号
            changeGrpIndex = 0;
            // Both outputs are 0 on success, so callers must check the return value before
            // trusting the indexes.
            changePtnIndex = 0;

            // モード２タイプ１のステータスチェック
            if (this.settingData.Mode2Data.Mode2Type == 1)
            {
                // グループ数取得
                for (int grpCnt = 0; grpCnt < this.settingData.Mode2Data.DataList.Count; grpCnt++)
                {
                    // Every DataList entry must be of the class that matches Mode2Type, or the
                    // cast throws.
                    checkRet = ((Mode2ItemType1)this.settingData.Mode2Data.DataList[grpCnt]).CheckDefaultStatus();

                    if (checkRet == false)
                    {
                        // changeGrpIndex is the zero-based loop index of the first group that
                        // failed, and checking stops there.
                        changeGrpIndex = grpCnt;
                        break;
                    }
                }
            }
            // モード２タイプ２のステータスチェック
            else if (this.settingData.Mode2Data.Mode2Type == 2)
            {
                // グループ数取得
                for (int grpCnt = 0; grpCnt < this.settingData.Mode2Data.DataList.Count; grpCnt++)
                {
                    // changePtnIndex is overwritten by every group checked. After a failure it
                    // holds the failing group's value; after success it holds the last group's.
                    checkRet = ((Mode2ItemType2)this.settingData.Mode2Data.DataList[grpCnt]).CheckDefaultStatus(out changePtnIndex);

                    if (checkRet == false)
                    {
                        changeGrpIndex = grpCnt;
                        break;
                    }
                }
            }
            // モード２タイプ３のステータスチェック
            else if (this.settingData.Mode2Data.Mode2Type == 3)
            {
                // グループ数取得
                for (int grpCnt = 0; grpCnt < this.settingData.Mode2Data.DataList.Count; grpCnt++)
                {
                    // Type-3 groups report a failing pattern index the same way as type 2.
                    checkRet = ((Mode2ItemType3)this.settingData.Mode2Data.DataList[grpCnt]).CheckDefaultStatus(out changePtnIndex);

                    if (checkRet == false)
                    {
                        changeGrpIndex = grpCnt;
                        break;
                    }
                }
            }

            return checkRet;
        }

        /// <summary>
        /// グループのデフォルトステータスチェック
        /// </summary>
        /// <param name="groupNo">チェック対象のグループ</param>
        /// <param name="changePtnIndex">エラーとなるダークパターン</param>
        /// <returns>チェック結果オブジェクト</returns>
        /// <remarks></remarks>
        private bool checkDefaultStatusGroup(int groupNo, out int changePtnIndex)
        {
            // True is returned when Mode2Type is not 1, 2 or 3.
            bool checkRet = true;

            // 変更が必要なパターンの通し番号
            changePtnIndex = 0;

            // モード２タイプ１のステータスチェック
            if (this.settingData.Mode2Data.Mode2Type == 1)
            {
                // groupNo indexes DataList directly, so it must be in range and its entry must
                // match the current type.
                checkRet = ((Mode2ItemType1)this.settingData.Mode2Data.DataList[groupNo]).CheckDefaultStatus();
            }
            // モード２タイプ２のステータスチェック
            else if (this.settingData.Mode2Data.Mode2Type == 2)
            {
                // The type-2 check also reports which pattern needs changing.
                checkRet = ((Mode2ItemType2)this.settingData.Mode2Data.DataList[groupNo]).CheckDefaultStatus(out changePtnIndex);
            }
            // モード２タイプ３のステータスチェック
            else if (this.settingData.Mode2Data.Mode2Type == 3)
            {
                // The type-3 check reports the failing pattern in the same way.
                checkRet = ((Mode2ItemType3)this.settingData.Mode2Data.DataList[groupNo]).CheckDefaultStatus(out changePtnIndex);
            }

            return checkRet;
        }

        /// <summary>
        /// Fires when the grid's current cell becomes dirty. The only aim is to commit the "use"
        /// checkbox at once and reset any pending copy or cut when it changes.
        /// </summary>
        private void dataGridPattern_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Only the "use" row is handled; other rows commit through the grid's normal editing.
            if (this.dataGridPattern.CurrentCell.RowIndex == (int)GridRowIndex.Use)
            {
                // This reads the value before the commit. It must be a bool, or the cast throws.
                bool isChecked = (bool)this.dataGridPattern.CurrentCell.Value;
                // If the cell is not dirty, this stays false, so the comparison below reports a
                // change exactly when the stored value is true.
                bool isCheckedNow = false;
                if (this.dataGridPattern.IsCurrentCellDirty)
                {
                    // ＤｅｔａｉｌＶｉｅｗ上でのチェックボックスの状態変更に伴い
                    // CurrentCellDirtyStateChanged再度実施でループが発生するので
                    // 当該イベントハンドルを削除してから評価実施
                    this.dataGridPattern.CurrentCellDirtyStateChanged -= this.dataGridPattern_CurrentCellDirtyStateChanged;
                    // ＤｅｔａｉｌＶｉｅｗ上でのチェックボックスの状態を強制変更
                    this.dataGridPattern.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    // The handler is detached for the commit and reattached after it, so
                    // CommitEdit can't raise this event again and loop.
                    this.dataGridPattern.CurrentCellDirtyStateChanged += this.dataGridPattern_CurrentCellDirtyStateChanged;

                    // After the commit, the cell holds the checkbox's new state.
                    isCheckedNow = (bool)this.dataGridPattern.CurrentCell.Value;
                }
                
                // A change in the use flag clears any copy or cut selection so that a later paste
                // can't act on data that has changed.
                if (isChecked != isCheckedNow)
                {
                    // チェック状態が変更された場合
                    // 現在の操作をリセット
                    this.releaseCopyStatus();
                }
            }            
        }

        #region アイコンクリックイベント
        /// <summary>
        /// Each toolbar handler just calls the matching menu handler with null sender and args, so
        /// the menu handlers must not depend on either.
        /// </summary>
        private void toolStripButton_New_Click(object sender, EventArgs e)
        {
            //  新規作成処理実行
            this.toolStripMenuItemCreateNewData_Click(null, null);
        }

        private void toolStripButton_Open_Click(object sender, EventArgs e)
        {
            // ファイルオープン（読み込む）処理実行
            this.toolStripMenuItemRead_Click(null, null);
        }

        private void toolStripButton_Save_Click(object sender, EventArgs e)
        {
            // データ書込み処理実行
            this.toolStripMenuItemSave_Click(null, null);
        }

        private void toolStripButton_Inport_Click(object sender, EventArgs e)
        {
            // 外部ファイルインポート処理実行
            this.toolStripMenuItemImport_Click(null, null);
        }

        private void toolStripButton_Export_Click(object sender, EventArgs e)
        {
            // ファイルエクスポート処理実行
            this.toolStripMenuItemExport_Click(null, null);
        }

        private void toolStripButton_PtnCopy_Click(object sender, EventArgs e)
        {
            // 点灯パターンコピー処理実行
            this.copyPtnToolStripMenuItem_Click(null, null);
        }

        private void toolStripButton_PtnCut_Click(object sender, EventArgs e)
        {
            // 点灯パターンカット処理実行
            this.cutPtnToolStripMenuItem_Click(null, null);
        }

        private void toolStripButton_PtnPaste_Click(object sender, EventArgs e)
        {
            // 点灯パターンペースト処理実行
            this.pastePtnToolStripMenuItem_Click(null, null);
        }

        private void toolStripButton_PtnInsrt_Click(object sender, EventArgs e)
        {
            // 点灯パターン挿入処理実行
            this.insertPtnToolStripMenuItem_Click(null, null);
        }

        private void toolStripButton_PtnDel_Click(object sender, EventArgs e)
        {
            // 点灯パターン削除処理実行
            this.deletePtnToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// Copy-insert shares the menu path in the same way as the other toolbar buttons.
        /// </summary>
        private void toolStripButton_PtnCpyInsrt_Click(object sender, EventArgs e)
        {
            // 点灯パターンコピー挿入処理実行
            this.insertCopyPtnToolStripMenuItem_Click(null, null);
        }
        #endregion

        #region クラス・メソッド変数
        /// <summary>
        ///  ステップ数
        /// </summary>
        /// <remarks>ステップ数</remarks>
        public enum StepCount
        {
            // ドロップダウンリストの設定順序に注意
            Step1 = 1
            , Step2 = 2
            , Step3 = 3
            , Step4 = 4
            , Step5 = 5
            , MaxCount = Step5
        }

        /// <summary>
        /// ステップ切換え状態種別
        /// </summary>
        private enum StepChange : int
        {
            /// <summary>
            /// Records whether a step-count change went from 5 to 3 steps or from 3 to 5.
            /// </summary>
            None = 0
            , Step3FromStep5 // ５ステップから３
            , Step5FromStep3 // ３ステップから５
        }

        /// <summary>
        /// 選択状態種別
        /// </summary>
        /// <remarks>選択状態種別</remarks>
        private enum SelectState : int
        {
            /// <summary>
            /// Tracks a pending cut or copy, either of a single cell or a whole column; None means
            /// nothing is pending.
            /// </summary>
            None = 0
            ,CellCut
            , CellCopy
            , ColCut
            , ColCopy
        }

        /// <summary>
        /// タブ選択ステータス
        /// </summary>
        /// <remarks>選択タブ管理値</remarks>
        private enum SelectTabIndex : int
        {
            /// <summary>
            /// Numbered from 0 in the order the values are declared.
            /// </summary>
            ProductCommonSetting = 0
            , SignalTowerModeSetting
            , SmartModeSetting
        }

        /// <summary>
        /// 選択種別
        /// </summary>
        /// <remarks></remarks>
        enum SelectedGridType : int
        {
            /// <summary>
            /// Stop is only meaningful for type-2 groups, which have a stop-pattern grid.
            /// </summary>
            None = 0
            , Pattern // パターン選択
            , Stop // 停止点灯選択（タイプ２のみ）
        }

        /// <summary>
        /// ＤＢＴ
        /// </summary>
        /// <remarks></remarks>
        enum DBT : int
        {
            /// <summary>
            /// These are the Windows device-broadcast event codes carried in wParam of
            /// WM_DEVICECHANGE; arrival and remove-complete are the usual insert and remove
            /// signals.
            /// </summary>
            DBT_DEVICEARRIVAL = 0X8000, // 双方
            DBT_DEVICEQUERYREMOVE = 0X8001, // サーバ
            DBT_DEVICEQUERYREMOVEFAILED = 0X8002, // サーバ
            DBT_DEVICEREMOVEPENDING = 0X8003, // サーバ
            DBT_DEVICEREMOVECOMPLETE = 0X8004, // 双方
        }

        /// <summary>
        /// 実施する処理を示す
        /// </summary>
        /// <remarks></remarks>
        protected enum WM : int
        {
            /// <summary>
            /// The Windows message number for device changes, as checked when handling window
            /// messages.
            /// </summary>
            WM_DEVICECHANGE = 0x0219
        }

        /// <summary>
        /// ファーム送信コマンド１バイト目インデックス
        /// </summary>
        /// <remarks></remarks>
        private enum FirmSendCmd1ByteIndex : int
        {
            /// <summary>
            /// Byte offsets in the type-1 command buffer. Counting from 0, LEDData1..LEDData10 take
            /// offsets 3 to 12, BuzzerData is 13, BitSet2 is 14, GroupNo is 15, and the spare area
            /// runs from 16 to 60.
            /// </summary>
            ProtcolVersion = 0
            , CommandNo
            , BitSet1
            , LEDData1
            , LEDData2
            , LEDData3
            , LEDData4
            , LEDData5
            , LEDData6
            , LEDData7
            , LEDData8
            , LEDData9
            , LEDData10
            , BuzzerData
            , BitSet2
            , GroupNo
            , SpareStart
            , SpareEnd = 60
        }

        /// <summary>
        /// ファーム送信コマンド２バイト目（演出動作）インデックス
        /// </summary>
        /// <remarks></remarks>
        private enum FirmSendCmd2ByteIndex
        {
            /// <summary>
            /// In the type-2 command buffer, only version, command number and one bit-set byte come
            /// before spare offsets 3 to 60.
            /// </summary>
            ProtcolVersion = 0
            , CommandNo
            , BitSet
            , SpareStart
            , SpareEnd = 60
        }

        /// <summary>
        /// ビットセット_１バイト目
        /// </summary>
        /// <remarks></remarks>
        [Flags()]
        private enum Cmd1BitSet1Value : int
        {
            /// <summary>
            /// Bit flags for the BitSet1 byte: bit 0, bit 2 and bit 3, with bit 1 left unassigned.
            /// ComUse together with Mode gives 0x09.
            /// </summary>
            ComUse = 0x01
            , Buzzer = 0x04
            , Mode = 0x08
        }

        /// <summary>
        /// パターン設定メンバのインデックス
        /// </summary>
        /// <remarks></remarks>
        private enum GridRowIndex : int
        {
            /// <summary>
            /// Grid rows run from top to bottom: Use at 0, Light5 down to Light1 at 1 to 5, then
            /// FlashRate 6, HoldTime 7, Buzzer 8 and Addon 9. MaxIndex is 10, the row count.
            /// </summary>
            Use = 0
            , Light5
            , Light4
            , Light3
            , Light2
            , Light1
            , FlashRate
            , HoldTime
            , Buzzer
            , Addon
            , MaxIndex
        }

        /// <summary>
        /// ビットセット_２バイト目
        /// </summary>
        /// <remarks></remarks>
        [Flags()]
        private enum Cmd2BitSet1Value : int
        {
            /// <summary>
            /// The top bit of the bit-set byte.
            /// </summary>
            BSLStart = 0x80
        }

        /// <summary>
        /// ステップカラー保持インデックス指定値
        /// 演出光デバイスに送信する場合
        ///  0bit:ステップ１...7bit:ステップ８[LEDONNo1~4]
        /// 16bit:ステップ１...23bit:ステップ８[LEDONNo5~8]
        /// 24bit:ステップ９...31bit:ステップ１０[LEDONNo9~10]
        /// の順序に並び直して送信する
        /// </summary>
        /// <remarks></remarks>
        [Flags()]
        private enum StepInputSelectBit : uint
        {
            /// <summary>
            /// The step bits sit at positions 7, 13, 19, 25 and 31, six bits apart, with Step1
            /// lowest.
            /// </summary>
            Step5 = 0x80000000
            , Step4 = 0x2000000
            , Step3 = 0x80000
            , Step2 = 0x2000
            , Step1 = 0x80
        }

        /// <summary>
        /// ステップカラー感応インデックス指定値
        /// 演出光デバイスに送信する場合
        ///  0bit:ステップ１...7bit:ステップ８[LEDONNo1~4]
        /// 16bit:ステップ１...23bit:ステップ８[LEDONNo5~8]
        /// 24bit:ステップ９...31bit:ステップ１０[LEDONNo9~10]
        /// の順序に並び直して送信する
        /// </summary>
        /// <remarks></remarks>
        [Flags()]
        private enum StepColorSelectBit : uint
        {
            /// <summary>
            /// Same bit positions as StepInputSelectBit, 7, 13, 19, 25 and 31, for the colour
            /// selection.
            /// </summary>
            Step5 = 0x80000000
            , Step4 = 0x2000000
            , Step3 = 0x80000
            , Step2 = 0x2000
            , Step1 = 0x80
        }
        #endregion

        #region フィールド
        /// <summary>
        /// A static field, so every FrmMain instance shares it. Only radioButton1's handler changes
        /// it here.
        /// </summary>
        public static bool PC_Standard = true;
        #endregion

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both check and uncheck, so the flag always follows
            // radioButton1's current state.
            if (this.radioButton1.Checked)
            {
                PC_Standard = true;
            }
            else
            {
                PC_Standard = false;
            }
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {

        }


    }
}
