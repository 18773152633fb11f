/*
 * Attribute mode values; the nonzero members are distinct bits, so Invisible|Verify gives 5.
 */
namespace LanlaZa
{
    public enum AttributeMode
    {
        vicAttributeModeNormal = 0,
        vicAttributeModeInvisible = 1,
        vicAttributeModeConstant = 2,
        vicAttributeModeVerify = 4,
        vicAttributeModePreset = 8,
    }
}
