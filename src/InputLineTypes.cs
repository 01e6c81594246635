namespace DordaFen {
	/// <summary>
	/// Values follow declaration order, so an unassigned field reads as Header.
	/// </summary>
	public enum InputLineTypes {
		Header,
		Data,
		/// <summary>
		/// weder Header noch Data
		/// </summary>
		Skipped
	}
}
