/*
 * Each member's integer equals the count in its name, running 0 through 8; casting an int outside
 * that range still compiles and yields an unnamed value.
 */
#pragma warning disable 1591

namespace LanlaZa {
    
    
    public enum DimPrecision {
        
        vicDimPrecisionZero = 0,
        
        vicDimPrecisionOne = 1,
        
        vicDimPrecisionTwo = 2,
        
        vicDimPrecisionThree = 3,
        
        vicDimPrecisionFour = 4,
        
        vicDimPrecisionFive = 5,
        
        vicDimPrecisionSix = 6,
        
        vicDimPrecisionSeven = 7,
        
        vicDimPrecisionEight = 8,
    }
}
#pragma warning restore 1591
