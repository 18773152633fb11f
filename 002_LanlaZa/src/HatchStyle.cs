/*
 * Names three hatch style codes, valued zero to two.
 */
namespace LanlaZa
{
    public enum HatchStyle
    {
        vicHatchStyleNormal = 0,
        vicHatchStyleOuter = 1,
        vicHatchStyleIgnore = 2
    }
}
