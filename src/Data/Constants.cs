namespace LADataEditor.Data
{
    /// <summary>
    /// データ全体で使用する定数
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// スマートモードのグループ数（全タイプ共通）
        /// </summary>
        public const int GroupCount = 8;

        /// <summary>
        /// グループ内の点灯パターン数（タイプ２・３）
        /// </summary>
        public const int PatternCount = 16;

        /// <summary>
        /// 停止点灯パターン数（タイプ２）
        /// </summary>
        public const int StopPatternCount = 4;

        /// <summary>
        /// 点灯保持時間（点灯時間単位の数）
        /// </summary>
        public enum LightTime : int
        {
            OneMilliSecond = 1
            , TenMilliSecond = 2
        }

        /// <summary>
        /// サインカーブの変化速度
        /// </summary>
        public enum SineCurveCycle : int
        {
            None = 0
            , Slow
            , Fast
        }
    }
}
