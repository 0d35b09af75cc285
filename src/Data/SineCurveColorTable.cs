/*
 * Holds one color's brightness curve as ColorInfo entries numbered from 1. Each channel is scaled
 * by a raised-cosine level that rises toward the middle entry and falls back symmetrically.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace LADataEditor.Data
{
    /// <summary>
    /// １色分のサインカーブ（エントリ番号１～Count、暗→最大→暗）
    /// </summary>
    public class SineCurveColorTable
    {
        private readonly List<ColorInfo> entries = new List<ColorInfo>();

        public SineCurveColorTable(Color productColor, Color displayColor, int count)
        {
            for (int index = 1; index <= count; index++)
            {
                // 0 にはならない明るさ（消灯パターンを作らない）
                double level = (1.0 - Math.Cos(2.0 * Math.PI * index / (count + 1))) / 2.0;
                // Example with count 8: entry 1 has level (1 - cos 40°)/2 ≈ 0.117, so a channel of
                // 255 becomes 30. Entry 4 has level ≈ 0.970, giving 247. Entries 5 to 8 mirror
                // entries 4 to 1.
                entries.Add(new ColorInfo(scale(productColor, level), scale(displayColor, level)));
            }
        }

        public int Count
        {
            get { return entries.Count; }
        }

        /// <summary>
        /// エントリ（１から）
        /// </summary>
        public ColorInfo this[int entryNo]
        {
            get { return entries[entryNo - 1]; }
        }

        private static Color scale(Color color, double level)
        {
            return Color.FromArgb(scale(color.R, level), scale(color.G, level), scale(color.B, level));
        }

        private static int scale(int value, double level)
        {
            // A nonzero channel never drops below 1, so no entry becomes blank, while a zero
            // channel stays 0 and the hue is kept.
            return (value == 0) ? 0 : Math.Max(1, (int)Math.Round(value * level));
        }
    }
}
