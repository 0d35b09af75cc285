/*
 * Palette keyed by color ID, which SortedDictionary keeps in ascending order.
 */
using System.Collections.Generic;

namespace LADataEditor.Data
{
    /// <summary>
    /// カラーパレット（カラーＩＤ → カラー情報、ＩＤ順）
    /// </summary>
    public class ColorInfoTable : SortedDictionary<int, ColorInfo>
    {
        /// <summary>
        /// 製品色からカラーＩＤを求める
        /// </summary>
        /// <returns>カラーＩＤ、見つからないときは-1</returns>
        public int GetColorID(int r, int g, int b)
        {
            // Iteration is ascending by key, so when several entries share a product color the
            // lowest ID wins.
            foreach (KeyValuePair<int, ColorInfo> pair in this)
            {
                if (pair.Value.IsSameProductColor(r, g, b))
                {
                    return pair.Key;
                }
            }
            return -1;
        }
    }
}
