/*
 * Platform kinds with fixed integer values from 0 to 4, Unknown last.
 */
namespace org.ElvoMex.ToolsWebGL
{
    public enum PlatformType
    {
        PC = 0,
        Android = 1,
        iOS = 2,
        OtherMobile = 3,
        Unknown = 4,
    }
}
