/*
 * Bit flags selecting which layer properties a layer state covers. Combine them with OR: for
 * example, acLsOn | acLsLocked = 5. acLsAll sets all sixteen low bits.
 */
namespace SeltevelApp
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("059B8E04-CBFB-4B23-944A-D299ACA97440")]
    public enum AcLayerStateMask
    {
        acLsNone = 0,
        acLsOn = 1,
        acLsFrozen = 2,
        acLsLocked = 4,
        acLsPlot = 8,
        acLsNewViewport = 16,
        acLsColor = 0x20,
        acLsLineType = 0x40,
        acLsLineWeight = 0x80,
        acLsPlotStyle = 0x100,
        acLsAll = 0xffff
    }
}
