// 名前空間だけが using されていて、型は使われていないもの(using をコンパイルさせるための型を1つずつ置く)

namespace Hand.Fendevio.MynumberAdminTool.controls
{
    // FormMyNumberLogCSV.cs
    internal static class ControlsNamespace
    {
    }
}

namespace Hand.Fendevio.MynumberAdminTool.Log
{
    // FormMyNumberLogCSV.cs
    internal static class LogNamespace
    {
    }
}

namespace Hand.Fendevio.Common
{
    // FormOpen.cs, FormDeleteDetail.cs
    internal static class CommonNamespace
    {
    }
}

namespace Hand.Fendevio.Utility
{
    // FormDeleteDetail.cs (Utility は MynumberAdminTool.Utility クラスに解決される)
    internal static class UtilityNamespace
    {
    }
}
