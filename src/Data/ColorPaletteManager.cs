/*
 * Builds four palettes and two sets of sine-curve tables once, in the constructor, from one list
 * of base colors; later calls only look them up. The base color at list position n gets color ID
 * n+1, so the IDs run from 1 to 8. Normal and Reduce also hold ID 0 for no color, but the two
 * sine-curve palettes do not. Each base color also gets a slow table of 16 entries and a fast
 * table of 8, both looked up by the same ID.
 */
using System.Collections.Generic;
using System.Drawing;

namespace LADataEditor.Data
{
    /// <summary>
    /// カラーパレット管理（通常・減色・サインカーブ低速・高速）
    /// </summary>
    public class ColorPaletteManager
    {
        public enum PaletteType
        {
            Normal
            , Reduce
            , SineCurveSlow
            , SineCurveFast
        }

        /// <summary>
        /// サインカーブのエントリ数（低速・高速）
        /// </summary>
        public const int SlowSineCurveCount = 16;
        public const int FastSineCurveCount = 8;

        // 基本色（カラーＩＤ１から）
        private static readonly Color[] baseColors =
        {
            Color.FromArgb(255, 0, 0), Color.FromArgb(0, 255, 0), Color.FromArgb(0, 0, 255),
            Color.FromArgb(255, 255, 0), Color.FromArgb(0, 255, 255), Color.FromArgb(255, 0, 255),
            Color.FromArgb(255, 255, 255), Color.FromArgb(255, 128, 0),
        };

        private readonly Dictionary<PaletteType, ColorInfoTable> palettes = new Dictionary<PaletteType, ColorInfoTable>();
        private readonly Dictionary<int, SineCurveColorTable> slowSineCurves = new Dictionary<int, SineCurveColorTable>();
        private readonly Dictionary<int, SineCurveColorTable> fastSineCurves = new Dictionary<int, SineCurveColorTable>();

        public ColorPaletteManager()
        {
            ColorInfoTable normal = new ColorInfoTable();
            ColorInfoTable reduce = new ColorInfoTable();
            ColorInfoTable slow = new ColorInfoTable();
            ColorInfoTable fast = new ColorInfoTable();
            normal.Add(ColorInfo.BlankColorID, new ColorInfo(ColorInfo.BlankColor, ColorInfo.BlankColor));
            reduce.Add(ColorInfo.BlankColorID, new ColorInfo(ColorInfo.BlankColor, ColorInfo.BlankColor));

            for (int index = 0; index < baseColors.Length; index++)
            {
                // ID 0 is taken by the blank entry, so the base colors start at ID 1.
                int colorID = index + 1;
                // The reduce entries below use integer division, which truncates: a color (200,
                // 100, 3) becomes product (50, 25, 0) and display (100, 50, 1).
                Color color = baseColors[index];
                normal.Add(colorID, new ColorInfo(color, color));
                // 減色は製品色を1/4、表示色を1/2の明るさにする
                reduce.Add(colorID, new ColorInfo(Color.FromArgb(color.R / 4, color.G / 4, color.B / 4)
                                                , Color.FromArgb(color.R / 2, color.G / 2, color.B / 2)));
                // The sine-curve palettes hold the full base colors; the brightness steps live in
                // the separate tables built next.
                slow.Add(colorID, new ColorInfo(color, color));
                fast.Add(colorID, new ColorInfo(color, color));
                slowSineCurves.Add(colorID, new SineCurveColorTable(color, color, SlowSineCurveCount));
                fastSineCurves.Add(colorID, new SineCurveColorTable(color, color, FastSineCurveCount));
            }

            palettes.Add(PaletteType.Normal, normal);
            palettes.Add(PaletteType.Reduce, reduce);
            palettes.Add(PaletteType.SineCurveSlow, slow);
            palettes.Add(PaletteType.SineCurveFast, fast);
        }

        public ColorInfoTable GetPalette(PaletteType type)
        {
            // The constructor adds every PaletteType value, so only a value cast from outside the
            // enum throws KeyNotFoundException.
            return palettes[type];
        }

        /// <returns>サインカーブ、ＩＤがなければnull</returns>
        public SineCurveColorTable GetSlowSineCurvePalette(int colorID)
        {
            SineCurveColorTable table;
            // TryGetValue turns an unknown ID, such as 0 or -1, into null instead of an exception,
            // so callers must check for null.
            return slowSineCurves.TryGetValue(colorID, out table) ? table : null;
        }

        /// <returns>サインカーブ、ＩＤがなければnull</returns>
        public SineCurveColorTable GetFastSineCurvePalette(int colorID)
        {
            SineCurveColorTable table;
            return fastSineCurves.TryGetValue(colorID, out table) ? table : null;
        }
    }
}
