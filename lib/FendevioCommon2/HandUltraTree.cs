using Infragistics.Win.UltraWinTree;

namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>フォルダツリー用の UltraTree</summary>
    public class HandUltraTree : UltraTree
    {
    }
}
