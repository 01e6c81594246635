/*
 * Lists four data categories with implicit values; Debitoren_Kreditoren is zero, so it is the
 * default.
 */
namespace DordaFen {
	public enum DataType {
		Debitoren_Kreditoren,
		Kontenbeschriftungen,
		Buchungsstapel,
		Textschlüssel
	}
}
