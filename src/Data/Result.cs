/*
 * Carries the outcome of an operation: an error code, up to two numeric details, and a message.
 * CheckData fills in the numbers, and the device code uses the message constructor with
 * Code.Exception.
 */
namespace LADataEditor.Data
{
    /// <summary>
    /// 処理結果（エラーコードと詳細コード）
    /// </summary>
    public class Result
    {
        /// <summary>
        /// エラーコード
        /// </summary>
        public enum Code : int
        {
            OK = 0
            , InvalidArgument
            , Exception
            , PatternDiscontinuous   // 未使用パターンの後に使用パターンがある
        }

        /// <summary>
        /// 正常終了
        /// </summary>
        public static readonly Result OK = new Result(Code.OK, 0);

        public Code ErrorCode { get; private set; }

        /// <summary>
        /// 詳細コード（データチェックではグループ番号、１から）
        /// </summary>
        public int DetailCode { get; private set; }

        /// <summary>
        /// 詳細コード２（データチェックではパターン番号、１から）
        /// </summary>
        public int DetailCode2 { get; private set; }

        public string Message { get; private set; }

        public Result(Code errorCode, int detailCode, int detailCode2 = 0)
        {
            ErrorCode = errorCode;
            DetailCode = detailCode;
            DetailCode2 = detailCode2;
            // This constructor sets Message to an empty string, never null, so callers can show it
            // without a null check.
            Message = string.Empty;
        }

        public Result(Code errorCode, string message)
        {
            ErrorCode = errorCode;
            // DetailCode and DetailCode2 stay 0 with this constructor.
            Message = message;
        }
    }
}
