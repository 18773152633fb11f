/*
 * Lists the selection modes that Select and SelectByPolygon take as Type. Each mode crosses COM as
 * its fixed int value from 0 to 12, so renumbering a member changes what the COM side receives.
 */
namespace LanlaZa {
    public enum SelectionSetType : int {
        vicSelectionSetCrossingPolygon = 0,
        vicSelectionSetOutsidePolygon = 1,
        vicSelectionSetInsidePolygon = 2,
        vicSelectionSetCrossingCircle = 3,
        vicSelectionSetOutsideCircle = 4,
        vicSelectionSetInsideCircle = 5,
        vicSelectionSetCrossingWindow = 6,
        vicSelectionSetOutsideWindow = 7,
        vicSelectionSetInsideWindow = 8,
        vicSelectionSetPrevious = 9,
        vicSelectionSetLast = 10,
        vicSelectionSetAll = 11,
        vicSelectionSetFence = 12,
    }
}
