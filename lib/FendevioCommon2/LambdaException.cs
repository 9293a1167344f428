/*
 * An exception type that wraps a cause in InnerException and turns the exception chain into
 * display codes. Message falls back to the inner message when its own is empty. JudgmentException
 * returns "" for a cancellation anywhere in the chain; otherwise it classifies only the innermost
 * exception, using Win32 codes for IOException. GetExceptionDetailString lists each exception in
 * the chain, then adds the innermost stack trace.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;

namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>魔法陣共通の例外(原因の例外を InnerException に持つ)</summary>
    public class LambdaException : Exception
    {
        // Win32 エラーコード(IOException.HResult の下位16ビット)
        private const int ERROR_ACCESS_DENIED = 5;
        private const int ERROR_WRITE_PROTECT = 19;
        private const int ERROR_NOT_READY = 21;
        private const int ERROR_HANDLE_DISK_FULL = 39;
        private const int ERROR_REM_NOT_LIST = 51;
        private const int ERROR_BAD_NETPATH = 53;
        private const int ERROR_NETWORK_BUSY = 54;
        private const int ERROR_DEV_NOT_EXIST = 55;
        private const int ERROR_UNEXP_NET_ERR = 59;
        private const int ERROR_NETNAME_DELETED = 64;
        private const int ERROR_NETWORK_ACCESS_DENIED = 65;
        private const int ERROR_BAD_NET_NAME = 67;
        private const int ERROR_DISK_FULL = 112;
        private const int ERROR_NETWORK_UNREACHABLE = 1231;

        public LambdaException()
            : base()
        {
        }

        public LambdaException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>メッセージ(空のときは原因の例外のメッセージ)</summary>
        public override string Message
        {
            get
            {
                // base.Message skips this override, so it gives the text passed to the
                // constructor, not the inner message.
                string message = base.Message;
                if (string.IsNullOrEmpty(message) && InnerException != null)
                {
                    return InnerException.Message;
                }
                return message;
            }
        }

        /// <summary>例外の原因を判定し、表示するメッセージのコードを返す</summary>
        /// <param name="situation_">例外が起きた場面</param>
        /// <returns>
        /// "" : 何も表示しない(中断), "M17" : 致命的なエラー, "M18" : 書き込み権限・書き込み禁止・ドライブの準備,
        /// "M19" : ネットワーク, "M20" : 空き容量不足, "M21" : その他のデータエラー
        /// </returns>
        public string JudgmentException(ExceptionSituation situation_)
        {
            // 一番内側の原因から順に見る
            Exception ex = this;
            while (ex.InnerException != null) ex = ex.InnerException;

            // Cancellation is checked along the whole chain and takes priority over every other
            // code, even when the innermost exception is something else.
            for (Exception e = this; e != null; e = e.InnerException)
            {
                if (e is ThreadAbortException || e is OperationCanceledException) return "";
            }

            // Runtime failures that cannot be recovered from give M17.
            if (ex is OutOfMemoryException || ex is StackOverflowException || ex is AccessViolationException
                || ex is InvalidProgramException || ex is BadImageFormatException
                || ex is System.Runtime.InteropServices.SEHException)
            {
                return "M17";
            }

            if (ex is UnauthorizedAccessException || ex is System.Security.SecurityException || ex is DriveNotFoundException)
            {
                return "M18";
            }

            if (ex is System.Net.WebException || ex is System.Net.Sockets.SocketException)
            {
                return "M19";
            }

            // Wrapper types are ignored; for example, a LambdaException around an IOException
            // whose HResult is 0x80070070 has a low word of 112 and gives M20.
            if (ex is IOException)
            {
                switch (ex.HResult & 0xFFFF)
                {
                    case ERROR_ACCESS_DENIED:
                    case ERROR_WRITE_PROTECT:
                    case ERROR_NOT_READY:
                        return "M18";
                    case ERROR_REM_NOT_LIST:
                    case ERROR_BAD_NETPATH:
                    case ERROR_NETWORK_BUSY:
                    case ERROR_DEV_NOT_EXIST:
                    case ERROR_UNEXP_NET_ERR:
                    case ERROR_NETNAME_DELETED:
                    case ERROR_NETWORK_ACCESS_DENIED:
                    case ERROR_BAD_NET_NAME:
                    case ERROR_NETWORK_UNREACHABLE:
                        return "M19";
                    case ERROR_HANDLE_DISK_FULL:
                    case ERROR_DISK_FULL:
                        return "M20";
                }
            }

            // Every other exception, including an IOException with a code not listed above, gives
            // M21.
            return "M21";
        }

        /// <summary>例外の詳細(種類、メッセージ、原因の例外、スタックトレース)</summary>
        public string GetExceptionDetailString()
        {
            StringBuilder sb = new StringBuilder();
            Exception innermost = this;
            for (Exception e = this; e != null; e = e.InnerException)
            {
                // Uses BaseMessage for LambdaException so that its empty-message fallback does not
                // repeat the inner message, which gets its own line.
                sb.Append(e.GetType().FullName).Append(" : ").Append(e is LambdaException ? ((LambdaException)e).BaseMessage : e.Message).Append("\r\n");
                innermost = e;
            }
            // Only the innermost exception's stack trace is added, after the type and message
            // lines.
            if (innermost.StackTrace != null)
            {
                // Converts LF to CRLF, then collapses any doubled CR created from text that
                // already had CRLF.
                sb.Append(innermost.StackTrace.Replace("\n", "\r\n").Replace("\r\r\n", "\r\n"));
            }
            // TrimEnd removes the line break left after the last line.
            return sb.ToString().TrimEnd();
        }

        /// <summary>
        /// Lets the detail text read the constructor message without going through the Message
        /// override.
        /// </summary>
        private string BaseMessage
        {
            get { return base.Message; }
        }
    }
}
