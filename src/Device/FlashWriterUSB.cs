/*
 * Talks to the product over USB HID in fixed 64-byte request and answer pairs, either through a
 * device path given by the caller or through a device HidSharp finds by vendor and product ID.
 * Connect opens the stream, decides whether a report ID byte goes in front, and reads the model
 * name and firmware version. The other calls all go through exchange, which fails with
 * Code.Exception while no stream is open. WriteData and ReadData move data in 60-byte blocks, and
 * a timeout or I/O error anywhere closes the connection.
 */
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;

using HidSharp;
using LADataEditor.Data;

namespace LADataEditor.Device
{
    /// <summary>
    /// 製品（ＵＳＢ ＨＩＤ）との通信。64バイトのレポートで要求し、要求ごとに64バイトの応答を受ける。
    /// 要求：[0]プロトコルバージョン [1]コマンド番号 [2～]データ
    /// 応答：[0]プロトコルバージョン [1]コマンド番号 [2]ACK/NAK [3～]データ
    /// </summary>
    public class FlashWriterUSB
    {
        /// <summary>
        /// プレビュー要求の種別
        /// </summary>
        public enum SendKind
        {
            Preview = 0
            , Stop
        }

        /// <summary>
        /// コマンド番号
        /// </summary>
        public enum Command : byte
        {
            DeviceInfo = 0x01
            , WriteBegin = 0x10
            , WriteBlock = 0x11
            , WriteEnd = 0x12
            , ReadLength = 0x20
            , ReadBlock = 0x21
            , Preview = 0x30
        }

        public const int VendorID = 0xF055;
        public const int ProductID = 0x4C41;
        public const byte ProtocolVersion = 1;
        public const int ReportSize = 64;
        /// <summary>１ブロックのデータ長（レポートの[4]から）</summary>
        public const int BlockSize = 60;
        public const byte ACK = 0x06;
        public const byte NAK = 0x15;
        public const int TimeoutMilliSecond = 2000;

        /// <summary>
        /// A null or empty path selects the HID search; any other value is opened as a plain file.
        /// </summary>
        private readonly string devicePath;
        /// <summary>
        /// This is null whenever the device is disconnected; IsConnected and exchange test it, and
        /// Close resets it.
        /// </summary>
        private Stream stream;
        /// <summary>ＨＩＤのレポートＩＤ（1バイト）を前に付ける</summary>
        private bool hasReportID;

        /// <param name="devicePath">デバイスのパス（hidrawなど）。空のときはＵＳＢ ＨＩＤを検索する。</param>
        public FlashWriterUSB(string devicePath)
        {
            this.devicePath = devicePath;
        }

        public bool IsConnected
        {
            get { return stream != null; }
        }

        public string ModelName { get; private set; }

        public string FirmwareVersion { get; private set; }

        /// <summary>
        /// 製品を探して接続し、機種名とバージョンを読む。見つからなければfalse。
        /// </summary>
        public bool Connect()
        {
            // Closing first makes a repeat call drop any earlier stream before it opens a new one.
            Close();
            try
            {
                if (!string.IsNullOrEmpty(devicePath))
                {
                    if (!File.Exists(devicePath))
                    {
                        return false;
                    }
                    // A buffer size of 1 turns off FileStream buffering, so each Write and Read
                    // goes straight to the device.
                    stream = new FileStream(devicePath, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
                    // Reports on a device path carry no report ID byte, while HidSharp streams get
                    // one at [0], which exchange leaves as 0.
                    hasReportID = false;
                }
                else
                {
                    HidDevice device = DeviceList.Local.GetHidDeviceOrNull(VendorID, ProductID);
                    if (device == null)
                    {
                        return false;
                    }
                    stream = device.Open();
                    hasReportID = true;
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is DllNotFoundException || ex is TypeInitializationException)
            {
                // Any of these exception types means the open failed; the method reports false and
                // leaves no stream.
                Close();
                return false;
            }

            byte[] answer;
            if (exchange(newRequest(Command.DeviceInfo), out answer).ErrorCode != Result.Code.OK)
            {
                Close();
                return false;
            }
            // The DeviceInfo answer holds the model name at bytes 3 to 32 and the version at bytes
            // 33 to 62, as ASCII padded with NUL bytes that readText trims from the end.
            ModelName = readText(answer, 3, 30);
            FirmwareVersion = readText(answer, 33, 30);
            return true;
        }

        /// <summary>
        /// 接続中の製品がまだある（デバイスパスの場合はパスの有無）
        /// </summary>
        public bool IsDevicePresent()
        {
            if (!string.IsNullOrEmpty(devicePath))
            {
                // For a device path, presence means only that the path still exists.
                return File.Exists(devicePath);
            }
            try
            {
                return DeviceList.Local.GetHidDeviceOrNull(VendorID, ProductID) != null;
            }
            catch (Exception ex) when (ex is IOException || ex is DllNotFoundException || ex is TypeInitializationException)
            {
                return false;
            }
        }

        public void Close()
        {
            if (stream != null)
            {
                stream.Dispose();
                stream = null;
            }
        }

        /// <summary>
        /// データを製品に書き込む（開始・ブロック・終了）
        /// </summary>
        /// <param name="progress">(送信済みバイト数, 全バイト数)</param>
        public Result WriteData(byte[] data, Action<int, int> progress)
        {
            byte[] request = newRequest(Command.WriteBegin);
            // The total length goes in bytes 2 to 5, in the machine's byte order as produced by
            // BitConverter.
            BitConverter.GetBytes(data.Length).CopyTo(request, 2);
            byte[] answer;
            Result result = exchange(request, out answer);
            // The loop stops at the first failed answer, WriteEnd is then skipped, and the
            // returned Result is that failure.
            for (int offset = 0; (result.ErrorCode == Result.Code.OK) && (offset < data.Length); offset += BlockSize)
            {
                request = newRequest(Command.WriteBlock);
                int length = Math.Min(BlockSize, data.Length - offset);
                // Byte 2 holds the block length and the data starts at byte 4, so 4 + 60 fills the
                // 64-byte report; byte 3 stays 0.
                request[2] = (byte)length;
                Array.Copy(data, offset, request, 4, length);
                result = exchange(request, out answer);
                // Example with 130 bytes: blocks of 60, 60 and 10 at offsets 0, 60 and 120 report
                // progress of 60, 120 and 130 out of 130. progress is called after each exchange,
                // including one that failed, and must not be null when data is non-empty.
                progress(offset + length, data.Length);
            }
            if (result.ErrorCode == Result.Code.OK)
            {
                result = exchange(newRequest(Command.WriteEnd), out answer);
            }
            return result;
        }

        /// <summary>
        /// 製品のデータを読む（長さ・ブロック）
        /// </summary>
        public Result ReadData(out byte[] data, Action<int, int> progress)
        {
            data = null;
            byte[] answer;
            Result result = exchange(newRequest(Command.ReadLength), out answer);
            if (result.ErrorCode != Result.Code.OK)
            {
                return result;
            }
            // The ReadLength answer gives the total as four bytes from index 3; a total of 0 skips
            // the loop and returns an empty array.
            byte[] buffer = new byte[BitConverter.ToInt32(answer, 3)];
            for (int offset = 0; offset < buffer.Length; offset += BlockSize)
            {
                byte[] request = newRequest(Command.ReadBlock);
                // Each block request names its starting offset in bytes 2 to 5.
                BitConverter.GetBytes(offset).CopyTo(request, 2);
                result = exchange(request, out answer);
                if (result.ErrorCode != Result.Code.OK)
                {
                    return result;
                }
                // The answer gives the block length at byte 3 and the data from byte 4, and the
                // copy is capped at what the buffer still needs.
                Array.Copy(answer, 4, buffer, offset, Math.Min(answer[3], buffer.Length - offset));
                // Example with 130 bytes: progress reports 60, 120 and 130 out of 130.
                progress(Math.Min(offset + BlockSize, buffer.Length), buffer.Length);
            }
            // data is left null on every failure path and is assigned only after all blocks
            // arrive.
            data = buffer;
            return Result.OK;
        }

        /// <summary>
        /// プレビュー要求
        /// </summary>
        /// <param name="kind">プレビュー・停止</param>
        /// <param name="autoTriggerInputData">自動トリガ入力のデータ</param>
        /// <param name="isAutoTriggerInput">自動トリガ入力あり</param>
        /// <param name="patternIndex">グループ番号（０から）、-1はシーケンス</param>
        /// <param name="isOperationEnd">操作終了</param>
        public Result SendPreviewRequest(SendKind kind, bool autoTriggerInputData, bool isAutoTriggerInput, int patternIndex, bool isOperationEnd)
        {
            byte[] request = newRequest(Command.Preview);
            request[2] = (byte)kind;
            request[3] = (byte)(isAutoTriggerInput ? 1 : 0);
            request[4] = (byte)(autoTriggerInputData ? 1 : 0);
            // Casting through sbyte keeps the low byte, so -1 (the whole sequence) is sent as 0xFF
            // and group 3 is sent as 3.
            request[5] = (byte)(sbyte)patternIndex;
            request[6] = (byte)(isOperationEnd ? 1 : 0);
            byte[] answer;
            return exchange(request, out answer);
        }

        /// <summary>
        /// Every request starts zeroed, with the protocol version at [0] and the command at [1];
        /// callers fill in bytes from [2].
        /// </summary>
        private static byte[] newRequest(Command command)
        {
            byte[] request = new byte[ReportSize];
            request[0] = ProtocolVersion;
            request[1] = (byte)command;
            return request;
        }

        private static string readText(byte[] answer, int offset, int length)
        {
            // The bytes are read as ASCII and only trailing NULs are trimmed, so NULs in the
            // middle stay.
            return Encoding.ASCII.GetString(answer, offset, length).TrimEnd('\0');
        }

        /// <summary>
        /// 要求を送って応答を受ける。未接続・タイムアウト・ＮＡＫはエラー（タイムアウトでは切断する）。
        /// </summary>
        private Result exchange(byte[] request, out byte[] answer)
        {
            answer = null;
            if (stream == null)
            {
                return new Result(Result.Code.Exception, "not connected");
            }
            // With a report ID the report is 65 bytes: byte 0 stays 0 and the 64-byte request
            // follows it.
            int offset = hasReportID ? 1 : 0;
            byte[] report = new byte[ReportSize + offset];
            Array.Copy(request, 0, report, offset, ReportSize);
            byte[] received = new byte[ReportSize + offset];
            try
            {
                stream.Write(report, 0, report.Length);
                stream.Flush();
                int count = 0;
                // A read may return fewer bytes than asked for, so reads repeat until the whole
                // report is in.
                while (count < received.Length)
                {
                    Task<int> read = stream.ReadAsync(received, count, received.Length - count);
                    // Each read gets 2000 ms. A timeout or a read returning 0 bytes closes the
                    // connection, so later calls fail with "not connected" until Connect is called
                    // again.
                    if (!read.Wait(TimeoutMilliSecond) || (read.Result <= 0))
                    {
                        Close();
                        return new Result(Result.Code.Exception, "timeout");
                    }
                    count += read.Result;
                }
            }
            catch (Exception ex) when (ex is IOException || ex is AggregateException || ex is ObjectDisposedException || ex is TimeoutException)
            {
                // Wait wraps exceptions from the read in AggregateException, which is caught here
                // along with the others; the connection is closed and the exception's message is
                // returned.
                Close();
                return new Result(Result.Code.Exception, ex.Message);
            }
            answer = new byte[ReportSize];
            Array.Copy(received, offset, answer, 0, ReportSize);
            // An answer must echo the request's command and carry ACK; otherwise the result is
            // "NAK", but the connection stays open.
            if ((answer[1] != request[1]) || (answer[2] != ACK))
            {
                return new Result(Result.Code.Exception, "NAK");
            }
            return Result.OK;
        }
    }
}
