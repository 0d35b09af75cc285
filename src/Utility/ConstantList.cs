/*
 * Fixed option tables for the editor's combo boxes. Each entry pairs a display label with a
 * number, and the array index is the stored setting value. Labels fills a combo in table order, so
 * a selected index maps straight to a setting, and IndexOf maps a label back to that index.
 * SimulationEngine reads the values of BlinkingCycle2, RepeatList and IntervalList to time the
 * preview.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LADataEditor.Utility
{
    /// <summary>
    /// 設定値の一覧（添え字が設定値、Labelが画面表示）
    /// </summary>
    public static class ConstantList
    {
        /// <summary>
        /// An immutable label-and-value pair. In several tables Value equals the index, but
        /// LightTimeList is offset by one (index 0 holds 1), and the blink and interval tables hold
        /// milliseconds and percentages instead.
        /// </summary>
        public class Item
        {
            public string Label { get; private set; }

            /// <summary>
            /// 一覧ごとの数値（点滅周期ms、リピート回数など）
            /// </summary>
            public int Value { get; private set; }

            public Item(string label, int value)
            {
                Label = label;
                Value = value;
            }
        }

        /// <summary>
        /// スマートモードのタイプ（添え字+1がタイプ）
        /// </summary>
        public static readonly Item[] SmartModeList =
        {
            new Item("Type 1 (single pattern)", 1), new Item("Type 2 (patterns and stop)", 2), new Item("Type 3 (multi pattern)", 3),
        };

        /// <summary>
        /// 信号灯モードの点滅（Value: 点滅周期ms、0は点灯）
        /// </summary>
        public static readonly Item[] BlinkingCycle =
        {
            new Item("Steady", 0), new Item("Flash", 1000), new Item("Fast flash", 500),
        };

        /// <summary>
        /// 点灯パターンの点滅（Value: 点滅周期ms、0は点灯）
        /// </summary>
        public static readonly Item[] BlinkingCycle2 =
        {
            new Item("OFF", 0), new Item("1 Hz", 1000), new Item("2 Hz", 500), new Item("4 Hz", 250),
        };

        /// <summary>
        /// ブザー（0は鳴らさない）
        /// </summary>
        public static readonly Item[] BuzzerList =
            new[] { new Item("OFF", 0) }.Concat(Enumerable.Range(1, 13).Select(no => new Item(no.ToString(), no))).ToArray();

        /// <summary>
        /// アドオン出力
        /// </summary>
        public static readonly Item[] LightingAddonPowerList =
        {
            new Item("OFF", 0), new Item("ON", 1),
        };

        /// <summary>
        /// 点灯保持時間（点灯時間単位の数）
        /// </summary>
        public static readonly Item[] LightTimeList =
            Enumerable.Range(1, 50).Select(no => new Item(no.ToString(), no)).ToArray();

        /// <summary>
        /// グループの繰返し回数（0は無限）
        /// </summary>
        public static readonly Item[] RepeatList =
            new[] { new Item("Endless", 0) }.Concat(Enumerable.Range(1, 10).Select(no => new Item(no.ToString(), no))).ToArray();

        /// <summary>
        /// 停止点灯パターンの再生（タイプ２）
        /// </summary>
        public static readonly Item[] StopPatternList =
        {
            new Item("None", 0), new Item("Once", 1), new Item("Repeat", 2),
        };

        /// <summary>
        /// プレビュー速度（Value: 時間の倍率 %）
        /// </summary>
        public static readonly Item[] IntervalList =
        {
            new Item("x1", 100), new Item("x1/2", 200), new Item("x1/4", 400), new Item("x1/10", 1000),
        };

        /// <summary>
        /// Returns the labels in list order, so a combo filled from them has a SelectedIndex equal
        /// to the setting value.
        /// </summary>
        public static string[] Labels(IEnumerable<Item> list)
        {
            return list.Select(item => item.Label).ToArray();
        }

        /// <summary>
        /// 表示から設定値（添え字）を求める。一覧になければ-1。
        /// </summary>
        public static int IndexOf(Item[] list, string label)
        {
            // Compares labels exactly with ==, so a difference in case or spacing gives -1. If
            // labels are duplicated, the first index wins.
            return Array.FindIndex(list, item => item.Label == label);
        }
    }
}
