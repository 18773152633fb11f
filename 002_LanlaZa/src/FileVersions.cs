/*
 * Lists file format versions as integer codes 0 through 12, one per entry and rising down the
 * list, so later entries compare greater.
 */
namespace LanlaZa
{
    public enum FileVersions
    {
        vicVersionR2_5 = 0,
        vicVersionR2_6 = 1,
        vicVersionR9 = 2,
        vicVersionR10 = 3,
        vicVersionR11_12 = 4,
        vicVersionR13 = 5,
        vicVersionR14 = 6,
        vicVersionR2000 = 7,
        vicVersionR2004 = 8,
        vicVersionR2007 = 9,
        vicVersionR2010 = 10,
        vicVersionR2013 = 11,
        vicVersionR2018 = 12,
    }
}
