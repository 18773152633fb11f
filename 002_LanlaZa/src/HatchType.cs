/*
 * Names the pattern types that SetPattern takes as its Type argument.
 */
namespace LanlaZa
{
    public enum HatchType
    {
        vicHatchPatternTypeUserDefined = 0,
        vicHatchPatternTypePreDefined = 1,
        vicHatchPatternTypeCustomDefined = 2
    }
}
