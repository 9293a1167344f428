/*
 * Holds the Win32 message code WM_SYSCOMMAND and its SC_CLOSE command value.
 */
namespace Hand.Fendevio.MynumberAdminTool
{
    /// <summary>
    /// Win32 メッセージ定数
    /// </summary>
    public static class Win32API
    {
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_CLOSE = 0xF060;
    }
}
