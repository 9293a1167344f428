/*
 * Wraps a Windows DDE client session with Adobe Acrobat or Reader so that a PDF can be opened at a
 * given page. The constructor reads the Acrobat executable path and the DDE service and topic
 * names from the registry, then initializes DDE and creates string handles that last for the
 * object's lifetime. Open connects with those handles, retrying until a server answers, sends the
 * document commands and disconnects. Dispose or the finalizer frees the two string handles and
 * uninitializes the instance, so Open must not be called after disposal.
 */
namespace Hand.Fendevio.MynumberAdminTool;

using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Text;
using Microsoft.Win32;

/// <summary>
/// Owns one DDE instance identifier and two string handles created in the constructor; only Dispose
/// releases them.
/// </summary>
public class AdobeDdeClient : IDisposable
{
    private readonly string adobeExePath;
    private readonly string acroDdeServer;
    private readonly string acroDdeTopic;
    private readonly UInt32 pidInst;
    private readonly IntPtr hServer;
    private readonly IntPtr hTopic;
    /// <summary>
    /// The delegate is stored in a field so it stays reachable for as long as native DDE code may
    /// hold a pointer to it.
    /// </summary>
    private readonly DdeDelegate callback;
    private bool disposedValue;
    private static readonly int ConnectionMillisecondsTimeout = 3000;
    /// <summary>
    /// Connect sleeps this long between failed attempts and adds the same amount to its elapsed
    /// counter.
    /// </summary>
    private static readonly int ReconnectionMillisecondsInterval = 200;
    private static readonly UInt32 TransactionMillisecondsTimeout = 3000;
    private const int APPCLASS_CLIENTONLY = 0x00000010;
    private const int DMLERR_NO_ERROR = 0;
    private const int DMLERR_NO_CONV_ESTABLISHED = 0x0000400A;
    private const int DMLERR_NOTPROCESSED = 0x00004009;
    private const int DMLERR_REENTRANCY = 0x0000400D;
    private const int CP_WINUNICODE = 0x000004B0;
    private const int XTYP_EXECUTE = 0x00004050;
    [DllImport("user32.dll", CharSet = CharSet.Unicode)]
    private static extern UInt32 DdeInitialize(ref UInt32 pidInst, DdeDelegate pfnCallback, uint afCmd, uint ulRes);
    [DllImport("user32.dll", CharSet = CharSet.Unicode)]
    private static extern IntPtr DdeCreateStringHandle(UInt32 idInst, string psz, int iCodePage);
    [DllImport("user32.dll", CharSet = CharSet.Unicode)]
    private static extern IntPtr DdeConnect(UInt32 idInst, IntPtr hszService, IntPtr hszTopic, IntPtr pCC);
    [DllImport("user32.dll", CharSet = CharSet.Unicode)]
    private static extern IntPtr DdeClientTransaction(byte[] pData, UInt32 cbData, IntPtr hConv, IntPtr hszItem, uint wFmt, uint wType, UInt32 dwTimeout, ref UInt32 pdwResult);
    [DllImport("user32.dll", CharSet = CharSet.Unicode)]
    private static extern bool DdeFreeDataHandle(IntPtr hData);
    [DllImport("user32.dll", CharSet = CharSet.Unicode)]
    private static extern bool DdeDisconnect(IntPtr hConv);
    [DllImport("user32.dll", CharSet = CharSet.Unicode)]
    private static extern IntPtr DdeFreeStringHandle(UInt32 pidInst, IntPtr hsz);
    [DllImport("user32.dll", CharSet = CharSet.Unicode)]
    private static extern UInt32 DdeUninitialize(UInt32 pidInst);
    [DllImport("user32.dll", CharSet = CharSet.Unicode)]
    private static extern UInt32 DdeGetLastError(UInt32 pidInst);

    /// <summary>
    /// Throws AdobeNotFoundException when any of the three registry values is missing or empty, or
    /// when a registry read throws, in which case the original exception is kept as the inner
    /// exception.
    /// </summary>
    public AdobeDdeClient()
    {
        try
        {
            using (var acrobatKey = Registry.ClassesRoot.OpenSubKey(@"SOFTWARE\Adobe\Acrobat\Exe"))
            {
                this.adobeExePath = acrobatKey?.GetValue(string.Empty) as string;
            }
            using (var ddeExecKey = Registry.ClassesRoot.OpenSubKey(@"acrobat\shell\open\ddeexec\application"))
            {
                this.acroDdeServer = ddeExecKey?.GetValue(string.Empty) as string;
                // Only the AcroViewR10 service name gets special handling: if Reader 11 is
                // installed, the service name becomes AcroViewR11.
                if (this.acroDdeServer == "AcroViewR10")
                {
                    var processorArchitecture = System.Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE");
                    var processorArchitew6432 = System.Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432");
                    // The 32-bit registry view under WOW6432Node is chosen unless both environment
                    // variables are empty or x86; for example, PROCESSOR_ARCHITECTURE=AMD64
                    // selects SOFTWARE\WOW6432Node.
                    var RegsoftRootpath = (string.IsNullOrEmpty(processorArchitecture) || processorArchitecture == "x86")
                        && (string.IsNullOrEmpty(processorArchitew6432) || processorArchitew6432 == "x86")
                        ? "SOFTWARE" : @"SOFTWARE\WOW6432Node";
                    using var softKey = Registry.LocalMachine.OpenSubKey(RegsoftRootpath);
                    // If the SOFTWARE key cannot be opened, softKey is null and this call throws,
                    // which the catch turns into AdobeNotFoundException.
                    using var reader11Key = softKey.OpenSubKey(@"Adobe\Acrobat Reader\11.0\InstallPath");
                    if (reader11Key != null)
                    {
                        this.acroDdeServer = "AcroViewR11";
                    }
                }
            }
            using (var ddeExecKey = Registry.ClassesRoot.OpenSubKey(@"acrobat\shell\open\ddeexec\topic"))
            {
                this.acroDdeTopic = ddeExecKey?.GetValue(string.Empty) as string;
            }
        }
        catch (Exception e)
        {
            throw new AdobeNotFoundException("", e);
        }
        if (string.IsNullOrEmpty(this.adobeExePath) || string.IsNullOrEmpty(this.acroDdeServer) || string.IsNullOrEmpty(this.acroDdeTopic))
        {
            throw new AdobeNotFoundException();
        }
        this.callback = new DdeDelegate(this.DdeCallBack);
        // 0x10 is the client-only application flag, so this instance never acts as a DDE server.
        if (DdeInitialize(ref this.pidInst, this.callback, 0x00000010, DMLERR_NO_ERROR) != DMLERR_NO_ERROR)
        {
            throw new Exception("DDEの初期化に失敗しました。");
        }
        this.hServer = DdeCreateStringHandle(this.pidInst, this.acroDdeServer, CP_WINUNICODE);
        if (this.hServer == IntPtr.Zero)
        {
            // Each failure path frees only what was already created, because the constructor
            // throws and Dispose is not reached through a using block.
            DdeUninitialize(this.pidInst);
            throw new Exception("DDEサーバーのハンドルを作成できませんでした。");
        }
        this.hTopic = DdeCreateStringHandle(this.pidInst, this.acroDdeTopic, CP_WINUNICODE);
        if (this.hTopic == IntPtr.Zero)
        {
            DdeFreeStringHandle(this.pidInst, this.hServer);
            DdeUninitialize(this.pidInst);
            throw new Exception("DDEトピックのハンドルを作成できませんでした。");
        }
    }

    private delegate IntPtr DdeDelegate(
        uint uType,
        uint uFmt,
        IntPtr hconv,
        IntPtr hsz1,
        IntPtr hsz2,
        IntPtr hdata,
        nuint dwData1,
        nuint dwData2);

    /// <summary>
    /// pdfの指定ページを表示する。
    /// </summary>
    /// <remarks>
    /// http://partners.adobe.com/public/developer/acrobat/sdk/doc/32014/PDFOpenParams/index_openparams.html
    /// </remarks>
    public void Open(string filePath, int page)
    {
        // The Acrobat COM document object is created before the DDE connection is opened and
        // released only after the connection has been closed.
        var axAcro = Activator.CreateInstance(Type.GetTypeFromProgID("AcroExch.Document"));
        try
        {
            // DDEの接続を開始する
            var hConv = this.Connect(this.pidInst, this.hServer, this.hTopic);
            try
            {
                // Readerにファイルを開くコマンドを送る
                var commands = new[]
                {
                    "[DocOpen(\"" + filePath + "\")]\0",
                    string.Format("[DocGoTo(\"{0}\", {1})]\0", filePath, page - 1),
                };
                foreach (var command in commands)
                {
                    var data = Encoding.Unicode.GetBytes(command);
                    UInt32 res = 0;
                    // An execute transaction returns a non-zero data handle on success; that
                    // handle is freed at once because it carries no useful data.
                    IntPtr hData = DdeClientTransaction(data, (UInt32)data.Length, hConv, IntPtr.Zero, 0, XTYP_EXECUTE, TransactionMillisecondsTimeout, ref res);
                    if (hData != IntPtr.Zero)
                    {
                        DdeFreeDataHandle(hData);
                        continue;
                    }
                    // error
                    uint lastError = DdeGetLastError(this.pidInst);
                    if (lastError == DMLERR_NOTPROCESSED)
                    {
                        // バージョンが異なる場合に発生するのでひとまず無視する
                        continue;
                    }
                    if (lastError == DMLERR_REENTRANCY)
                    {
                        // 関数がコールバック内で実行されているか、
                        // コールバック関数が呼び出された時点で他の DDE 関数を実行しているかいずれかの場合に発生するので無視する
                        continue;
                    }
                    if (lastError == DMLERR_NO_CONV_ESTABLISHED)
                    {
                        // DDEクライアントとサーバー間の会話を終了する直前に呼び出したコマンドでも発生するので無視する。
                        continue;
                    }
                    // 失敗した
                    throw new Exception(string.Format("DDE実行トランザクションの開始に失敗しました。\r\nerror=0x{0:x}", lastError));
                }
            }
            finally
            {
                // Runs even when a command throws, so the conversation is always closed before the
                // COM object is released.
                DdeDisconnect(hConv);
            }
        }
        finally
        {
            Marshal.FinalReleaseComObject(axAcro);
        }
    }

    /// <summary>
    /// Retries DdeConnect every 200 ms. Once the accumulated count goes past 3000, which first
    /// happens at 3200 after 16 sleeps, a failed attempt throws if DDE reports an error.
    /// </summary>
    private IntPtr Connect(UInt32 pidInst, IntPtr hServer, IntPtr hTopic)
    {
        int count = 0;
        while (true)
        {
            var ptrConn = DdeConnect(pidInst, hServer, hTopic, IntPtr.Zero);
            if (ptrConn != IntPtr.Zero)
            {
                return ptrConn;
            }
            if (ConnectionMillisecondsTimeout < count)
            {
                uint lastError = DdeGetLastError(pidInst);
                if (lastError != DMLERR_NO_ERROR)
                {
                    throw new Exception(string.Format("DDEサーバーへの接続に失敗しました。\r\nerror=0x{0:x}", lastError));
                }
            }
            System.Threading.Thread.Sleep(ReconnectionMillisecondsInterval);
            count += ReconnectionMillisecondsInterval;
            // Reading the last error here clears it, so the check after the timeout sees only
            // errors from later attempts.
            DdeGetLastError(pidInst);
        }
    }

    /// <summary>
    /// Returns zero for every transaction type; a client-only instance has no server transactions
    /// to handle.
    /// </summary>
    private IntPtr DdeCallBack(uint uType, uint uFmt, IntPtr hconv, IntPtr hsz1, IntPtr hsz2, IntPtr hdata, nuint dwData1, nuint dwData2)
    {
        return IntPtr.Zero;
    }

    protected virtual void Dispose(bool disposing)
    {
        // The flag keeps the handles from being freed twice when both Dispose and the finalizer
        // run; a constructor that threw before DdeInitialize (pidInst 0) has nothing to free.
        if (!this.disposedValue && this.pidInst != 0)
        {
            // Topic and server handles are freed before DdeUninitialize because they belong to
            // this instance.
            DdeFreeStringHandle(this.pidInst, this.hTopic);
            DdeFreeStringHandle(this.pidInst, this.hServer);
            DdeUninitialize(this.pidInst);
            this.disposedValue = true;
        }
    }

    ~AdobeDdeClient()
    {
        // このコードを変更しないでください。クリーンアップ コードを 'Dispose(bool disposing)' メソッドに記述します
        Dispose(disposing: false);
    }

    public void Dispose()
    {
        // このコードを変更しないでください。クリーンアップ コードを 'Dispose(bool disposing)' メソッドに記述します
        Dispose(disposing: true);
        // After an explicit Dispose the finalizer has nothing left to do, so it is suppressed.
        GC.SuppressFinalize(this);
    }
}

/// <summary>
/// AdobeAcrobat、またはAdobeReaderがインストールされていない場合に発生する例外です。
/// </summary>
[Serializable]
public class AdobeNotFoundException : Exception
{
    /// <summary>
    /// Thrown by the AdobeDdeClient constructor with no message when a required registry value is
    /// missing.
    /// </summary>
    public AdobeNotFoundException() : base()
    {
    }

    public AdobeNotFoundException(string message) : base(message)
    {
    }

    /// <summary>
    /// Used when a registry access fails, so that the caught exception is kept as the inner
    /// exception.
    /// </summary>
    public AdobeNotFoundException(string message, Exception innerException) : base(message, innerException)
    {
    }

    /// <summary>
    /// Serialization constructor that rebuilds the exception from SerializationInfo when it is
    /// deserialized.
    /// </summary>
    private AdobeNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }
}
