/*
 * Plays back one smart-mode group in simulated time. The constructor lists the indexes of the used
 * patterns and, for a Type 2 group with a stop-pattern mode set, the used stop patterns.
 * sequenceNo walks one of these lists, chosen by IsStopPattern, while elapsedMilliSecond measures
 * time within the current pattern. Tick scales real time by the speed percent and advances once
 * the hold time passes. next counts passes against the repeat setting until finish switches to the
 * stop patterns or stops. PatternIndex, CurrentItem and IsLampOn derive the shown state from these
 * fields on every read.
 */
using System.Collections.Generic;
using LADataEditor.Data;
using LADataEditor.Utility;

namespace Simulation
{
    /// <summary>
    /// スマートモード１グループの画面プレビュー。使用中のパターンを保持時間ごとに進め、点滅を計算する。
    /// </summary>
    public class SimulationEngine
    {
        private readonly Mode2Item group;
        /// <summary>
        /// Indexes into group.Patterns of the patterns marked in use, in grid order; sequenceNo
        /// points into this list while IsStopPattern is false.
        /// </summary>
        private readonly List<int> patternIndexes = new List<int>();
        /// <summary>
        /// Indexes into StopConditionData of the used stop patterns. It stays empty unless the
        /// group is a Mode2ItemType2 with a non-zero StopPattern_val, which is what keeps the casts
        /// to Mode2ItemType2 below valid.
        /// </summary>
        private readonly List<int> stopIndexes = new List<int>();
        private readonly int unitMilliSecond;
        private readonly int speedPercent;
        private int sequenceNo;
        /// <summary>
        /// Simulated milliseconds since the current pattern started. It is reset on every pattern
        /// change, so each pattern's blink begins in its lit half.
        /// </summary>
        private int elapsedMilliSecond;
        /// <summary>
        /// Completed passes through the used patterns, compared against the repeat setting in next.
        /// </summary>
        private int repeatCount;

        /// <param name="group">プレビューするグループ</param>
        /// <param name="speedPercent">時間の倍率（100で実時間、200で半分の速さ）</param>
        public SimulationEngine(Mode2Item group, int speedPercent)
        {
            this.group = group;
            this.speedPercent = speedPercent;
            // A LightTimeUnit_val of 1 counts hold times in seconds, and any other value counts
            // them in tenths of a second. A LightTimeNum_val of 25 therefore holds either 25 s or
            // 2.5 s.
            unitMilliSecond = (group.LightTimeUnit_val == 1) ? 1000 : 100;
            for (int index = 0; index < group.Patterns.Count; index++)
            {
                if (group.Patterns[index].DataUse)
                {
                    patternIndexes.Add(index);
                }
            }
            Mode2ItemType2 groupType2 = group as Mode2ItemType2;
            // A StopPattern_val of 0 leaves the stop list empty, so finish goes straight to Stop.
            if ((groupType2 != null) && (groupType2.StopPattern_val != 0))
            {
                for (int index = 0; index < groupType2.StopConditionData.Count; index++)
                {
                    if (groupType2.StopConditionData[index].DataUse)
                    {
                        stopIndexes.Add(index);
                    }
                }
            }
            Command = SimulationCommand.STOP;
        }

        public SimulationCommand Command { get; private set; }

        /// <summary>
        /// 停止点灯パターンを再生中
        /// </summary>
        public bool IsStopPattern { get; private set; }

        /// <summary>
        /// 表示中のパターン番号（０から、グループのパターンまたは停止点灯パターン）。消灯中は-1。
        /// </summary>
        public int PatternIndex
        {
            get
            {
                List<int> indexes = IsStopPattern ? stopIndexes : patternIndexes;
                // -1 covers both STOP and a sequence past the end of the list, for example a group
                // with no used pattern.
                return ((Command == SimulationCommand.STOP) || (sequenceNo >= indexes.Count)) ? -1 : indexes[sequenceNo];
            }
        }

        /// <summary>
        /// 表示中のパターン。消灯中はnull。
        /// </summary>
        public Mode2TypeItem CurrentItem
        {
            get
            {
                int index = PatternIndex;
                if (index < 0)
                {
                    return null;
                }
                // The cast holds because IsStopPattern only becomes true in finish when
                // stopIndexes is non-empty, and only a Mode2ItemType2 group fills that list.
                return IsStopPattern ? ((Mode2ItemType2)group).StopConditionData[index] : group.Patterns[index];
            }
        }

        /// <summary>
        /// 点滅の点灯側
        /// </summary>
        public bool IsLampOn
        {
            get
            {
                Mode2TypeItem item = CurrentItem;
                if (item == null)
                {
                    return false;
                }
                int cycle = ConstantList.BlinkingCycle2[item.BlinkCycle_val].Value;
                // A cycle of 0 lights the lamp steadily. Otherwise the lamp is lit for the first
                // half of each cycle: at 2 Hz the cycle is 500 ms, so 300 ms into the pattern
                // gives 300 % 500 = 300, which is not below 250, and the lamp is off.
                // BlinkCycle_val indexes BlinkingCycle2 directly.
                return (cycle == 0) || ((elapsedMilliSecond % cycle) < (cycle / 2));
            }
        }

        /// <summary>
        /// 再生（一時停止からは再開）
        /// </summary>
        public void Play()
        {
            // From STOP, playback starts over through restart. From PAUSE or PLAY only the state
            // changes, so position and elapsed time are kept.
            if (Command == SimulationCommand.STOP)
            {
                restart();
            }
            else
            {
                Command = SimulationCommand.PLAY;
            }
        }

        public void Pause()
        {
            // Only a playing engine can pause; other states are left as they are.
            if (Command == SimulationCommand.PLAY)
            {
                Command = SimulationCommand.PAUSE;
            }
        }

        public void Stop()
        {
            Command = SimulationCommand.STOP;
            // Clearing IsStopPattern means the main pattern list is used again once playback
            // restarts.
            IsStopPattern = false;
        }

        /// <summary>
        /// すぐに次のパターンへ
        /// </summary>
        public void Skip()
        {
            if (Command != SimulationCommand.STOP)
            {
                next();
            }
        }

        /// <summary>
        /// クリア入力：グループを終える（停止点灯パターンがあれば再生してから消灯）
        /// </summary>
        public void ClearInput()
        {
            if (Command != SimulationCommand.STOP)
            {
                finish();
            }
        }

        /// <summary>
        /// その他入力：グループを最初の使用パターンからやり直す
        /// </summary>
        public void OtherInput()
        {
            // Works from any state, including STOP. It resets the repeat count and elapsed time as
            // well as the position.
            restart();
        }

        /// <summary>
        /// 時間を進める
        /// </summary>
        /// <param name="milliSecond">経過した実時間</param>
        public void Tick(int milliSecond)
        {
            if (Command != SimulationCommand.PLAY)
            {
                return;
            }
            // At x1/2 (200), a 50 ms tick adds 50*100/200 = 25 ms. At x1/4 (400), integer division
            // gives 12 ms rather than 12.5.
            elapsedMilliSecond += milliSecond * 100 / speedPercent;
            Mode2TypeItem item = CurrentItem;
            // タイプ１の１パターンは点灯し続ける
            if ((item != null) && !(group is Mode2ItemType1) && (elapsedMilliSecond >= item.LightTimeNum_val * unitMilliSecond))
            {
                // The limit is LightTimeNum_val times the unit. With 100 ms units and a value of
                // 3, at x1 the sixth 50 ms tick reaches 300 ms and advances. Any time past the
                // limit is dropped, because next resets the elapsed time to zero.
                next();
            }
        }

        private void restart()
        {
            // A group without used patterns goes straight back to STOP, so playing it shows
            // nothing.
            Command = (patternIndexes.Count == 0) ? SimulationCommand.STOP : SimulationCommand.PLAY;
            IsStopPattern = false;
            sequenceNo = 0;
            elapsedMilliSecond = 0;
            repeatCount = 0;
        }

        private void next()
        {
            elapsedMilliSecond = 0;
            sequenceNo++;
            if (IsStopPattern)
            {
                // Past the last stop pattern, any StopPattern_val other than 2 ends the preview
                // instead of looping.
                if (sequenceNo >= stopIndexes.Count)
                {
                    // 1: 一度だけ、2: 繰返し
                    if (((Mode2ItemType2)group).StopPattern_val == 2)
                    {
                        sequenceNo = 0;
                    }
                    else
                    {
                        Stop();
                    }
                }
                return;
            }
            if (sequenceNo >= patternIndexes.Count)
            {
                repeatCount++;
                // Repeat_val indexes RepeatList, whose Value of 0 means endless. For Repeat_val 3
                // the Value is 3, so the third completed pass calls finish instead of wrapping to
                // the first pattern.
                int repeat = ConstantList.RepeatList[group.Repeat_val].Value;
                if ((repeat != 0) && (repeatCount >= repeat))
                {
                    finish();
                    return;
                }
                sequenceNo = 0;
            }
        }

        private void finish()
        {
            elapsedMilliSecond = 0;
            sequenceNo = 0;
            // With stop patterns, the engine continues in PLAY on the first of them, even when
            // ClearInput arrived during PAUSE.
            if (stopIndexes.Count > 0)
            {
                IsStopPattern = true;
                Command = SimulationCommand.PLAY;
            }
            else
            {
                Stop();
            }
        }
    }
}
