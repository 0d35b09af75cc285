/*
 * Checks how SimulationEngine times patterns, blinking, repeats, stop patterns and inputs, then
 * checks the form's preview buttons, lamps and timer. The group helper builds a type-2 group whose
 * used patterns hold 1, 2, 3… units of 100 ms. The tick helper advances the engine in 50 ms steps.
 * The engine's second constructor argument scales time: at 200, a pattern of 3 units lasts 600 ms
 * instead of 300. The form tests drive the preview by calling the click and timer handlers
 * directly.
 */
using System.Drawing;
using System.Windows.Forms;
using LADataEditor.Data;
using Simulation;
using Xunit;

namespace LADataEditor.Tests
{
    public class PreviewTests
    {
        /// <summary>
        /// 使用パターン数 count、保持時間 1,2,3… 単位（100ms）のタイプ２グループ
        /// </summary>
        private static Mode2ItemType2 group(int count, int stopCount, int stopPattern, int repeat)
        {
            // CreateNew(2) yields the type-2 subclass, so the cast is needed to reach the
            // stop-condition and repeat fields.
            Mode2ItemType2 result = (Mode2ItemType2)Mode2Item.CreateNew(2);
            for (int index = 0; index < count; index++)
            {
                result.DataList[index].DataUse = true;
                result.DataList[index].LightTimeNum_val = index + 1;
            }
            for (int index = 0; index < stopCount; index++)
            {
                result.StopConditionData[index].DataUse = true;
                // Every stop pattern holds 1 unit, 100 ms at speed 100.
                result.StopConditionData[index].LightTimeNum_val = 1;
            }
            result.StopPattern_val = stopPattern;
            result.Repeat_val = repeat;
            return result;
        }

        private static void tick(SimulationEngine engine, int milliSecond)
        {
            // Time advances in 50 ms steps, so a duration that is not a multiple of 50 is rounded
            // up. For example, 120 gives three ticks, 150 ms.
            for (int time = 0; time < milliSecond; time += 50)
            {
                engine.Tick(50);
            }
        }

        [Fact]
        public void PatternsFollowTheirHoldTimesRepeatAndThenTheStopPatterns()
        {
            // Pattern 0 holds 100 ms and pattern 1 holds 200 ms, played twice, followed by one
            // stop pattern. Trace: pattern 1 starts at 100 ms, is still running at 250, and at 300
            // the second run starts at pattern 0. At 600 the stop pattern starts, and at 700 the
            // engine stops with no current item.
            SimulationEngine engine = new SimulationEngine(group(2, 1, 1, 2), 100);
            engine.Play();
            Assert.Equal(0, engine.PatternIndex);
            tick(engine, 100);
            Assert.Equal(1, engine.PatternIndex);
            tick(engine, 150);
            Assert.Equal(1, engine.PatternIndex);
            tick(engine, 50);
            Assert.Equal(0, engine.PatternIndex);
            tick(engine, 300);
            Assert.True(engine.IsStopPattern);
            Assert.Equal(0, engine.PatternIndex);
            tick(engine, 100);
            Assert.Equal(SimulationCommand.STOP, engine.Command);
            Assert.Null(engine.CurrentItem);
        }

        [Fact]
        public void SpeedSlowsTimeAndFlashRateBlinks()
        {
            Mode2ItemType2 data = group(2, 0, 0, 0);
            data.DataList[0].BlinkCycle_val = 3;
            data.DataList[0].LightTimeNum_val = 3;
            // Pattern 0 holds 3 units, so at speed 200 it lasts 600 ms. The lamp, on at the start,
            // is off at 300 ms. The pattern is still 0 at 550 and changes to 1 at 600.
            SimulationEngine engine = new SimulationEngine(data, 200);
            engine.Play();
            Assert.True(engine.IsLampOn);
            tick(engine, 300);
            Assert.False(engine.IsLampOn);
            tick(engine, 250);
            Assert.Equal(0, engine.PatternIndex);
            tick(engine, 50);
            Assert.Equal(1, engine.PatternIndex);
        }

        [Fact]
        public void InputsPauseAndSkipChangeTheRunningGroup()
        {
            SimulationEngine engine = new SimulationEngine(group(3, 2, 2, 0), 100);
            engine.Play();
            // Skip moves straight to the next pattern. While paused, a full second of ticks leaves
            // the pattern unchanged.
            engine.Skip();
            Assert.Equal(1, engine.PatternIndex);
            engine.Pause();
            tick(engine, 1000);
            Assert.Equal(1, engine.PatternIndex);
            engine.Play();
            // Another input restarts at pattern 0, and clearing the input switches to the stop
            // patterns.
            engine.OtherInput();
            Assert.Equal(0, engine.PatternIndex);
            engine.ClearInput();
            Assert.True(engine.IsStopPattern);
            // Two stop patterns of 100 ms each, with stop pattern setting 2: at 100 ms index 1, at
            // 200 index 0, at 300 index 1, and the command is still PLAY.
            tick(engine, 300);
            // 繰返しの停止パターンは止まらない
            Assert.Equal(SimulationCommand.PLAY, engine.Command);
            Assert.Equal(1, engine.PatternIndex);
        }

        [Fact]
        public void PlayShowsEachUsedPatternOnTheLampsAndStopReturnsToTheGrid()
        {
            using (FrmMain form = FormAccess.OpenMain())
            {
                FormAccess.PaintCell(form, 0, 5, 1);
                // Column 1 is marked used and given buzzer number "4" in row 8. Then its row 5 is
                // painted with color 2, so the preview has two used patterns.
                FormAccess.PatternGrid(form)[1, 0].Value = true;
                FormAccess.PatternGrid(form)[1, 8].Value = "4";
                FormAccess.PaintCell(form, 1, 5, 2);
                Label lamp1 = FormAccess.Get<Label>(form, "lbSmartModeStep1");

                FormAccess.Call(form, "btnPreviwPlayback_Click", null, null);
                Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), lamp1.BackColor.ToArgb());
                // While the preview plays, the play button stays disabled.
                Assert.False(FormAccess.Get<Button>(form, "btnPreviwPlayback").Enabled);
                for (int count = 0; count < 20; count++)
                {
                    // Twenty timer ticks are enough to move from the first used pattern to the
                    // second.
                    FormAccess.Call(form, "timerSimScan_Tick", null, null);
                }
                Assert.Equal(Color.FromArgb(0, 255, 0).ToArgb(), lamp1.BackColor.ToArgb());
                Assert.Equal("2", FormAccess.Get<Label>(form, "lbPatternNo").Text);
                Assert.Equal("4", FormAccess.Get<Label>(form, "lbSmartModeBuzzerNo").Text);

                FormAccess.Call(form, "btnPreviwStop_Click", null, null);
                Assert.True(FormAccess.Get<Button>(form, "btnNextPattern").Enabled);
                // With two used patterns, Next from pattern 2 wraps to pattern 1, and Back returns
                // to pattern 2 and selects its grid column.
                FormAccess.Call(form, "btnNextPattern_Click", null, null);
                Assert.Equal("1", FormAccess.Get<Label>(form, "lbPatternNo").Text);
                Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), lamp1.BackColor.ToArgb());
                FormAccess.Call(form, "btnBackPattern_Click", null, null);
                Assert.Equal("2", FormAccess.Get<Label>(form, "lbPatternNo").Text);
                Assert.Equal(1, FormAccess.PatternGrid(form).CurrentCell.ColumnIndex);
            }
        }

        [Fact]
        public void SwitchingGroupStopsThePreview()
        {
            using (FrmMain form = FormAccess.OpenMain())
            {
                FormAccess.PaintCell(form, 0, 5, 1);
                FormAccess.Call(form, "btnPreviwPlayback_Click", null, null);
                // Changing the selected group during playback re-enables the play button and stops
                // the scan timer.
                FormAccess.Get<ComboBox>(form, "comboSmartModeGroupNo").SelectedIndex = 1;
                Assert.True(FormAccess.Get<Button>(form, "btnPreviwPlayback").Enabled);
                Assert.False(FormAccess.Get<Timer>(form, "timerSimScan").Enabled);
            }
        }
    }
}
