/*
 * Names six horizontal alignment codes, each given an explicit value from zero through five.
 */
namespace LanlaZa
{
    public enum HorizontalAlignment
    {
        vicHorizontalAlignmentLeft = 0,
        vicHorizontalAlignmentCenter = 1,
        vicHorizontalAlignmentRight = 2,
        vicHorizontalAlignmentAligned = 3,
        vicHorizontalAlignmentMiddle = 4,
        vicHorizontalAlignmentFit = 5
    }
}
