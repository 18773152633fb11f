namespace LanlaZa
{
	public enum DimTextMovement
	{
		/// <summary>The IcDimLineWithText</summary>
		vicDimLineWithText,
		/// <summary>The IcMoveTextAddLeader</summary>
		vicMoveTextAddLeader,
		/// <summary>The IcMoveTextNoLeader</summary>
		vicMoveTextNoLeader,
	}

	public enum DimToleranceJustify
	{
		/// <summary>The IcTolTop</summary>
		vicTolTop,
		/// <summary>The IcTolMiddle</summary>
		vicTolMiddle,
		/// <summary>The IcTolBottom</summary>
		vicTolBottom,
	}

	public enum DimToleranceMethod
	{
		/// <summary>The IcTolNone</summary>
		vicTolNone,
		/// <summary>The IcTolSymmetrical</summary>
		vicTolSymmetrical,
		/// <summary>The IcTolDeviation</summary>
		vicTolDeviation,
		/// <summary>The IcTolLimits</summary>
		vicTolLimits,
		/// <summary>The IcTolBasic</summary>
		vicTolBasic,
	}

	public enum DimVerticalJustification
	{
		/// <summary>The IcVertCentered</summary>
		vicVertCentered,
		/// <summary>The IcAbove</summary>
		vicAbove,
		/// <summary>The IcOutside</summary>
		vicOutside,
		/// <summary>The IcJIS</summary>
		vicJIS,
	}

	public enum DistanceUnits
	{
		/// <summary>The IcScientific</summary>
		vicScientific = 1,
		/// <summary>The IcDecimal</summary>
		vicDecimal = 2,
		/// <summary>The IcEngineering</summary>
		vicEngineering = 3,
		/// <summary>The IcArchitectural</summary>
		vicArchitectural = 4,
		/// <summary>The IcFractional</summary>
		vicFractional = 5,
	}
}
