// Stand-in for DenshiMaster2.dll (another product's library that can't be had). The tool only reads the file's
// version (FileVersionInfo) for its debug system report, so this assembly holds nothing but its version.
namespace DenshiMaster2
{
    internal static class StandIn
    {
    }
}
