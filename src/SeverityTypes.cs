namespace DordaFen {
	/// <summary>
	/// Values rise with severity; None is 0, the default when unset.
	/// </summary>
	public enum SeverityTypes {
		None = 0,
		Information = 10,
		/// <summary>
		/// PRUEFERGEBNIS-WARNING
		/// </summary>
		Warning = 20,
		/// <summary>
		/// PRUEFERGEBNIS-ERROR (FEHLER)
		/// </summary>
		Error = 30
	}
}
