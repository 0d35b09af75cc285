/*
 * Pairs the RGB sent to the product with the color shown on screen, and gives the RGB tests the
 * palettes use; black (0,0,0) stands for no color and has ID 0.
 */
using System.Drawing;

namespace LADataEditor.Data
{
    /// <summary>
    /// カラー情報（製品へ送る色と画面表示色）
    /// </summary>
    public class ColorInfo
    {
        /// <summary>
        /// 色なし（消灯）
        /// </summary>
        public static readonly Color BlankColor = Color.FromArgb(0, 0, 0);

        /// <summary>
        /// 色なしのカラーＩＤ
        /// </summary>
        public const int BlankColorID = 0;

        /// <summary>
        /// 製品へ送信するＲＧＢ
        /// </summary>
        public Color ProductColor { get; private set; }

        /// <summary>
        /// 画面表示色
        /// </summary>
        public Color DisplayColor { get; private set; }

        public ColorInfo(Color productColor, Color displayColor)
        {
            ProductColor = productColor;
            DisplayColor = displayColor;
        }

        public bool IsSameProductColor(int r, int g, int b)
        {
            // Only R, G and B are compared and alpha is ignored, so a transparent color and an
            // opaque color with the same channels match.
            return (ProductColor.R == r) && (ProductColor.G == g) && (ProductColor.B == b);
        }

        public static bool IsBlankColor(int r, int g, int b)
        {
            return (BlankColor.R == r) && (BlankColor.G == g) && (BlankColor.B == b);
        }

        /// <summary>
        /// パレットにない色の表示色をＲＧＢから作成する
        /// </summary>
        public static Color CreateDisplayColor(int r, int g, int b)
        {
            // Color.FromArgb throws ArgumentException for any channel outside 0 to 255.
            return Color.FromArgb(r, g, b);
        }
    }
}
