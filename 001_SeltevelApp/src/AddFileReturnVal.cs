/*
 * Numbered outcomes of adding a file, with a Guid for COM; an unset value equals eFileAdded (0).
 */
using System;
using System.Runtime.InteropServices;


namespace SeltevelApp
{
    [Guid("6A70811F-6D95-49C1-AEB7-751D6AF649EF")]
    public enum AddFileReturnVal
    {
        eFileAdded = 0,
        eRelationshipAdded = 1,
        eFileNotAdded = 2,
        eFileNotAddedToPreventCycle = 3,
        eFileNotAddedBadArg = 4,
        eFileAlreadyAdded = 5,
    }
}
