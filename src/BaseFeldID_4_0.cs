namespace DordaFen {
	/// <summary>
	/// Base ids of the same fields in the 4.0 descriptions; FileInspector looks them up when the
	/// current id is not in the format. The name fields take FormatHelper's division ids.
	/// </summary>
	public enum BaseFeldID_4_0 {
		V41_Kurs = 2104,
		V41_Rechnungsnummer = 2110,
		V41_Name1 = FormatHelper.BaseId_Unternehmensname_Div,
		V41_Name2 = FormatHelper.BaseId_UnternehmensGegenstand_Div,
		V41_Nachname = FormatHelper.BaseId_Nachname_Div,
		V41_Vorname = FormatHelper.BaseId_Vorname_Div,
		V41_Anrede = 2733
	}
}
