namespace SNGenerator {
	/// <summary>Characters in an alphanumeric serial (taken from a 32-character GUID).</summary>
	public enum LicenseLength {
		SN16 = 16,
		SN20 = 20,
		SN24 = 24,
		SN28 = 28,
		SN32 = 32
	}

	/// <summary>Digits in a numeric serial.</summary>
	public enum LicenseNumLength {
		SN4 = 4,
		SN6 = 6,
		SN8 = 8,
		SN10 = 10,
		SN12 = 12
	}
}
