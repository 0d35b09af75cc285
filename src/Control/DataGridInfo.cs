/*
 * Fixes the grid at 10 rows per column and names the rows that hold no color by index, keeping
 * values 1 to 5 out of the enum for the step color rows.
 */
namespace EDITORforLA.Control
{
    /// <summary>
    /// 設定グリッドの情報
    /// </summary>
    public static class DataGridInfo
    {
        /// <summary>
        /// １列あたりの行数（使用・ライト５～１・点滅・保持時間・ブザー・アドオン）
        /// </summary>
        public const int ColumnSettingsCount = 10;
    }

    /// <summary>
    /// 色データ以外の設定行（色データ行１～５の外に置く）
    /// </summary>
    public enum ColumnGridSettingValueIndex : int
    {
        EnableBit = 0
        , SineWave = 6
        , RepeatCnt = 7
        , StepCnt = 8
        , Fade = 9
    }
}
