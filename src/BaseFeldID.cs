namespace DordaFen {
	/// <summary>
	/// Base ids (BaseFieldId in the format descriptions) of the fields that FileInspector treats
	/// on their own: character sets and the names around the Adressattyp. The name fields take
	/// the ids that FormatHelper uses for them.
	/// </summary>
	public enum BaseFeldID {
		V41_Soll_Haben_Kz = 102,
		V41_Kurs = 104,
		V41_Rechnungsnummer = 110,
		V41_Kost_1 = 136,
		V41_Kost_2 = 137,
		V41_Unternehmensname = FormatHelper.BaseId_Unternehmensname,
		V41_Unternehmensgegenstand = FormatHelper.BaseId_UnternehmensGegenstand,
		V41_Nachname = FormatHelper.BaseId_Nachname,
		V41_Vorname = FormatHelper.BaseId_Vorname,
		V41_Anrede = 636
	}
}
