/*
 * Drives the smart-mode screen preview of the selected group through a SimulationEngine. Playback
 * builds an engine for the current group, and a 50 ms timer feeds real time into the engine's
 * Tick. After every action or tick, displaySimulation repaints the five lamp labels, the buzzer
 * and the pattern number from the engine, then sets the buttons for the engine's state. When the
 * engine reaches STOP the timer is halted, and changes to the pattern-number label move the
 * pattern grid's current column. The next and back buttons step through used grid columns while no
 * preview runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using LADataEditor.Data;
using LADataEditor.Utility;
using Simulation;

namespace LADataEditor
{
    /// <summary>
    /// スマートモード画面のプレビュー
    /// </summary>
    public partial class FrmMain : Form
    {
        /// <summary>
        /// プレビューの時間刻み（ms）
        /// </summary>
        private const int SimulationInterval = 50;

        /// <summary>
        /// Null until the first playback. The pause, skip and input handlers dereference it without
        /// a check, and setPreviewButtons(STOP) keeps those buttons disabled until playback has
        /// created it; stopPreview checks for null itself.
        /// </summary>
        private SimulationEngine simulationEngine;

        private void initializePreview()
        {
            // The timer's interval is also the amount handed to the engine on each tick, so the
            // engine's clock advances by 50 ms of real time per tick before speed scaling.
            timerSimScan.Interval = SimulationInterval;
            setPreviewButtons(SimulationCommand.STOP);
        }

        /// <summary>
        /// In PLAY, pause, stop, skip and both inputs are usable. In PAUSE, playback takes the
        /// place of pause. In STOP, only playback and the pattern-stepping buttons are usable, so
        /// stepping through patterns is never possible while a preview is running or paused.
        /// </summary>
        private void setPreviewButtons(SimulationCommand command)
        {
            btnPreviwPlayback.Enabled = (command != SimulationCommand.PLAY);
            btnPreviwPause.Enabled = (command == SimulationCommand.PLAY);
            btnPreviwStop.Enabled = (command != SimulationCommand.STOP);
            btnPreviwSkip.Enabled = (command != SimulationCommand.STOP);
            btnPreviwClearInput.Enabled = (command != SimulationCommand.STOP);
            btnPreviwOtherInput.Enabled = (command != SimulationCommand.STOP);
            btnNextPattern.Enabled = (command == SimulationCommand.STOP);
            btnBackPattern.Enabled = (command == SimulationCommand.STOP);
        }

        private void btnPreviwPlayback_Click(object sender, EventArgs e)
        {
            // A paused engine is resumed with its position and elapsed time kept. Only when there
            // is no engine, or the engine is stopped, is a fresh one built from the current group,
            // so a new preview starts from the first used pattern.
            if ((simulationEngine == null) || (simulationEngine.Command == SimulationCommand.STOP))
            {
                resetSelectState();
                // Runs before the engine is built, because the engine lists the group's used
                // patterns once, in its constructor; later data changes do not alter that list.
                updateSettingParameter();
                // SelectedIndex is -1 when the combo has no selection. Math.Max then falls back to
                // index 0, whose Value of 100 runs the preview at real time.
                int speedPercent = ConstantList.IntervalList[Math.Max(comboInterval.SelectedIndex, 0)].Value;
                simulationEngine = new SimulationEngine(settingData.Mode2Data.DataList[smartModeDataIndex], speedPercent);
            }
            // Play on a fresh engine goes through its restart, which leaves it in STOP when the
            // group has no used pattern. The displaySimulation call below then stops the timer
            // again and shows the lamps off.
            simulationEngine.Play();
            timerSimScan.Start();
            displaySimulation();
        }

        private void btnPreviwPause_Click(object sender, EventArgs e)
        {
            simulationEngine.Pause();
            displaySimulation();
        }

        private void btnPreviwStop_Click(object sender, EventArgs e)
        {
            stopPreview();
        }

        private void btnPreviwSkip_Click(object sender, EventArgs e)
        {
            simulationEngine.Skip();
            displaySimulation();
        }

        private void btnPreviwClearInput_Click(object sender, EventArgs e)
        {
            simulationEngine.ClearInput();
            displaySimulation();
        }

        private void btnPreviwOtherInput_Click(object sender, EventArgs e)
        {
            simulationEngine.OtherInput();
            displaySimulation();
        }

        private void timerSimScan_Tick(object sender, EventArgs e)
        {
            // Each tick hands the engine 50 ms, which the engine scales by the speed percent.
            // Repainting after every tick makes blinking and pattern changes visible within one
            // interval.
            simulationEngine.Tick(timerSimScan.Interval);
            displaySimulation();
        }

        /// <summary>
        /// プレビューを止めて、グリッドで選択中のパターンの表示に戻す
        /// </summary>
        private void stopPreview()
        {
            // Returning early when nothing is playing makes a second stop, or a stop before any
            // playback, a no-op.
            if ((simulationEngine == null) || (simulationEngine.Command == SimulationCommand.STOP))
            {
                return;
            }
            simulationEngine.Stop();
            timerSimScan.Stop();
            setPreviewButtons(SimulationCommand.STOP);
            setPreviewPicColor();
        }

        /// <summary>
        /// プレビューの状態をランプ・ブザー・パターン番号に表示する。終了したら消灯する。
        /// </summary>
        private void displaySimulation()
        {
            // item is null whenever the engine is stopped or has no pattern to show, and IsLampOn
            // is then false. The conditional reads below therefore only touch item when it exists.
            Mode2TypeItem item = simulationEngine.CurrentItem;
            bool isLampOn = simulationEngine.IsLampOn;
            Label[] steps = getPreviewLampLabels();
            for (int stepNo = 1; stepNo <= 5; stepNo++)
            {
                // Labels are indexed from zero while steps count from 1 to 5, so step n paints
                // label n-1. During the off half of a blink, every label gets the blank colour.
                steps[stepNo - 1].BackColor = isLampOn ? item.GetDisplayColor(stepNo) : ColorInfo.BlankColor;
            }
            // The buzzer follows the blink: the pattern's buzzer value is shown only in the lit
            // half, and 0 otherwise.
            setPreviewBuzzer(isLampOn ? item.Buzzer_val : 0);
            if (item != null)
            {
                // The third used stop pattern, at index 2, shows "S3"; a normal pattern at index 4
                // shows "5". The "S" prefix makes lbPatternNo_TextChanged fail to parse, so only
                // normal patterns move the grid selection. When item is null, the label keeps its
                // last text.
                lbPatternNo.Text = (simulationEngine.IsStopPattern ? "S" : string.Empty) + (simulationEngine.PatternIndex + 1);
            }
            // The engine can stop by itself, after the last repeat when there is no stop pattern
            // or after a stop pattern played once. The timer is therefore halted here rather than
            // only in stopPreview.
            if (simulationEngine.Command == SimulationCommand.STOP)
            {
                timerSimScan.Stop();
            }
            setPreviewButtons(simulationEngine.Command);
        }

        private void btnNextPattern_Click(object sender, EventArgs e)
        {
            showUsedPattern(1);
        }

        private void btnBackPattern_Click(object sender, EventArgs e)
        {
            showUsedPattern(-1);
        }

        /// <summary>
        /// 前後の使用パターンをプレビューに表示する
        /// </summary>
        private void showUsedPattern(int direction)
        {
            int count = dataGridPattern.ColumnCount;
            for (int offset = 1; offset <= count; offset++)
            {
                // Adding count keeps the dividend non-negative for direction -1, because offset
                // never exceeds count. With 16 columns, going forward from column 15 at offset 1
                // gives (15+1+16)%16 = 0, and going back from column 0 gives (0-1+16)%16 = 15. The
                // last offset lands on the start column itself, so if no other column is in use,
                // the index stays where it was.
                int col = (smartModeCycleDataIndex + (direction * offset) + count) % count;
                if ((bool)dataGridPattern[col, (int)GridRowIndex.Use].Value)
                {
                    smartModeCycleDataIndex = col;
                    break;
                }
            }
            setPreviewPicColor();
        }

        /// <summary>
        /// 表示中のパターン番号に合わせて、グリッドのその列を選択する
        /// </summary>
        private void lbPatternNo_TextChanged(object sender, EventArgs e)
        {
            int patternNo;
            // Ignores changes made while the display is being updated, and text that is not a
            // plain number, such as "S2" for a stop pattern. It also ignores numbers outside
            // 1..ColumnCount and cases where the grid's current column already matches, so the
            // current cell is reassigned only when it would actually move.
            if (isUpdatingDisplay || !int.TryParse(lbPatternNo.Text, out patternNo)
                || (patternNo < 1) || (patternNo > dataGridPattern.ColumnCount)
                || ((dataGridPattern.CurrentCell != null) && (dataGridPattern.CurrentCell.ColumnIndex == patternNo - 1)))
            {
                return;
            }
            smartModeCycleDataIndex = patternNo - 1;
            // Keeps the row of the current cell so that only the column changes; with no current
            // cell, the Use row is selected.
            int row = (dataGridPattern.CurrentCell == null) ? (int)GridRowIndex.Use : dataGridPattern.CurrentCell.RowIndex;
            dataGridPattern.CurrentCell = dataGridPattern[smartModeCycleDataIndex, row];
        }
    }
}
