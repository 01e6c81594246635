/*
 * Validates delimited accounting export files against a Format description and a Header record.
 * Static helpers split raw text into FieldValue records, either from a string or character by
 * character from a StreamReader, and note whether each field was quoted. ValidateHeader builds the
 * expected header field list for the parsed version number. It then runs one check per header
 * position, and several checks store parsed values (format marker, version, data category, dates,
 * account length) on the Header they are given. The constructor derives number and date formatting
 * from the Format. ValidateLine checks the field count, each field by its format type and
 * character set, and rules across fields; the Konto length and date checks read accountLength and
 * wjBeginn from the Header given to the constructor, which the header checks fill in.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace DordaFen
{
	/// <summary>
	/// One instance binds a Format and a Header; its instance members validate data lines and the
	/// header, while the static members can be used without an instance.
	/// </summary>
	public class FileInspector
	{
		/// <summary>
		/// Letters that may appear in a short date pattern. Trimming them off both ends of the
		/// pattern leaves the separator first, e.g. "dd.MM.yyyy" trims to ".MM." and '.' is taken.
		/// </summary>
		private static readonly char[] dateChars = "dDtTmMyYjJ".ToCharArray();

		/// <summary>
		/// Allowed characters for Konto fields: digits only, no separators.
		/// </summary>
		private readonly char[] digits = "0123456789".ToCharArray();
		/// <summary>
		/// Digits plus the format's decimal and group separators, used for Betrag and Zahl fields;
		/// assigned only when the constructor receives a Format.
		/// </summary>
		private readonly char[] digitsAndNumberSeparators;

		private readonly Format format;

		private readonly Header header;

		/// <summary>
		/// Leading zeros are trimmed off Konto values with this set, so "0300" and "300" both
		/// become "300".
		/// </summary>
		private readonly char[] zero = "0".ToCharArray();

		/// <summary>
		/// Built in the constructor from the format's date mask; stays null when the format is
		/// null.
		/// </summary>
		private readonly DateTimeFormatInfo dateTimeFormatInfo;
		/// <summary>
		/// Built in the constructor with the format's separators; stays null when the format is
		/// null.
		/// </summary>
		private readonly NumberFormatInfo numberFormatInfo;

		/// <summary>
		/// Returns the expected header field names in file order, grown by version thresholds:
		/// versions below 5 get 25 names, 5 to 499 get 26, 500 to 509 get 30, and 510 and up get
		/// 31. The list positions must match the case numbers in CheckHeaderFieldsV3 and
		/// CheckHeaderFields, which index header fields directly.
		/// </summary>
		public static string[] GetHeaderFields(int version)
		{
			// Das Gedöns mag keine bestehenden Methoden aufrufen, damit es von außen bearbeitet werden kann

			var fields = new List<string>
			             {
				             Properties.Resources.Headerfeld_Torderel_Format_KZ,
				             Properties.Resources.Headerfeld_Versionsnummer,
				             Properties.Resources.Headerfeld_Datenkategorie,
				             Properties.Resources.Headerfeld_Formatname,
				             Properties.Resources.Headerfeld_Formatversion,
				             Properties.Resources.Headerfeld_Erzeugt_am,
				             Properties.Resources.Headerfeld_Importiert_am,
				             Properties.Resources.Headerfeld_Exportiert_von,
				             Properties.Resources.Headerfeld_Importiert_von,
				             Properties.Resources.Headerfeld_Berater,
				             Properties.Resources.Headerfeld_Mandant,
				             Properties.Resources.Headerfeld_WJ_Beginn,
				             Properties.Resources.Headerfeld_Sachkontenlänge,
				             Properties.Resources.Headerfeld_Datum_Von,
				             Properties.Resources.Headerfeld_Datum_Bis,
				             Properties.Resources.Headerfeld_Bezeichnung,
				             Properties.Resources.Headerfeld_Diktatkuerzel,
				             Properties.Resources.Headerfeld_Buchungstyp,
				             Properties.Resources.Headerfeld_Rechnungslegungszweck,
				             Properties.Resources.Headerfeld_ReserviertFelderNeutral,
				             Properties.Resources.Headerfeld_WKZ,				             
				             Properties.Resources.Headerfeld_ReserviertFelderNeutral,
				             Properties.Resources.Headerfeld_ReserviertFelderNeutral,
				             Properties.Resources.Headerfeld_ReserviertFelderNeutral,
				             Properties.Resources.Headerfeld_ReserviertFelderNeutral,
			             };
			// Inserting at 7 shifts every later name one place to the right, which is why
			// CheckHeaderFields uses case numbers one higher than CheckHeaderFieldsV3 from
			// position 7 onward.
			if(version >= 5)
				fields.Insert(7, Properties.Resources.Headerfeld_Herkunftskennzeichen);
			// Four trailing names are appended, so a version 500 header has 30 names.
			if(version >= 500)
			{
				fields.Add(Properties.Resources.Headerfeld_SKR);
				fields.Add(Properties.Resources.Headerfeld_BranchenloesungId);
				fields.Add(Properties.Resources.Headerfeld_ReserviertFelderNeutral);
				fields.Add(Properties.Resources.Headerfeld_ReserviertFelderNeutral);				
			}
		    // The indexes below refer to positions after the insert at 7; slot 20 is the one
		    // CheckHeaderFields checks as Festschreibeinfo and slot 23 the one it checks as
		    // Derivatskennzeichen.
		    if (version >= 510)
		    {
		        // Adds the 31st name, matched by case 30 in CheckHeaderFields.
		        fields.Add(Properties.Resources.Headerfeld_Anwendungsinformation);
		        fields[20] = Properties.Resources.Headerfeld_Festschreibeinformation;
		        fields[23] = Properties.Resources.Headerfeld_Derivatskennzeichen;
		    }
		    return fields.ToArray();
		}

		/// <summary>
		/// Splits one text line into fields. The text qualifier opens and closes quoted content and
		/// is never copied into Inhalt; the field separator ends a field only outside quotes. With
		/// doubleTextSeperator, two qualifiers inside quoted content yield one literal qualifier.
		/// Example with '"', doubling on and ';': the input "a""b";c gives field 0 with Inhalt a"b,
		/// InhaltInHochkommas and HochkommasImInhalt set, and field 1 with Inhalt c.
		/// </summary>
		public static FieldValue[] SplitLine(string line, char? seperatorText, bool doubleTextSeperator, char seperatorField)
		{
			var curField = new StringBuilder();
			var inhaltInHochkommas = false;
			var chars = line.ToCharArray();
			var retList = new List<FieldValue>();
			var curFieldValue = new FieldValue();

			// Single pass over the characters; state is only the quote flag plus the field being
			// built.
			for(var i = 0; i < chars.Length; i++)
			{
				// Falls Format Hochkommas kennt
				if(seperatorText.HasValue)
				{
					// Only reached when a qualifier is configured; a null seperatorText turns off
					// all quote handling and qualifiers become ordinary content.
					if(chars[i] == seperatorText)
					{
						// einfaches Auftreten von Hochkommas, 
						// öffnet bzw schließt den Inhaltsblock
						if(!inhaltInHochkommas)
						{
							inhaltInHochkommas = true;
							curFieldValue.InhaltInHochkommas = true;
						}
						else
						{
							// Zu beachten:
							// bei Formaten, die doppelte Hochkommas innerhalb kennen, dürfen
							// Doppelte Hochkommas nicht als schließende Hochkommas für ein Einfaches interpretiert werden
							// Folgezeichen muss ausgewertet werden
							if(doubleTextSeperator && chars.Length > i + 1 && chars[i + 1] == seperatorText)
							{
								// Skips the second qualifier of the pair so the next pass does not
								// read it as a closing or opening qualifier.
								++i;
								curField.Append(seperatorText);
								curFieldValue.HochkommasImInhalt = true;
							}
							else
							{
								// After the closing qualifier any further characters are still
								// appended to the same field until the next separator.
								inhaltInHochkommas = false;
							}
						}
						// Qualifier characters are never appended here; only the doubled case
						// above adds one.
						continue;
					}
				}

				// falls ein Feld trennzeichen, wird das hier gehandhabt (immer wenn nicht innerhalb von Hochkommen)
				if(!inhaltInHochkommas && chars[i] == seperatorField)
				{
					// Field completed; a fresh FieldValue keeps the quote flags of one field from
					// leaking into the next.
					curFieldValue.Inhalt = curField.ToString();
					retList.Add(curFieldValue);
					curFieldValue = new FieldValue();
					curField = new StringBuilder();
					continue;
				}

				// wird gemacht wenns nichts effektives gab
				curField.Append(chars[i]);
			}

			// The last field is always added, so n separators give n + 1 fields; an empty line
			// gives one empty field and "a;b;" gives three, the last empty.
			curFieldValue.Inhalt = curField.ToString();
			retList.Add(curFieldValue);
			return retList.ToArray();
		}

		/// <summary>
		/// Reads one logical record from the reader using the same quoting rules as SplitLine. Line
		/// breaks inside quoted content are kept as field content, so a record can span several
		/// physical lines. The record ends at CR, LF, CR LF or 0x1A outside quotes, or at end of
		/// stream. ret.line gets only the characters taken by the Read at the top of the loop,
		/// including the terminating CR or LF.
		/// </summary>
		public static InputLineAndValidationResult ReadAndSplitLine(StreamReader reader, char? seperatorText, bool doubleTextSeperator, char seperatorField)
		{
			var ret = new InputLineAndValidationResult();
			var curField = new StringBuilder();
			var curLine = new StringBuilder();

			var inhaltInHochkommas = false;
			var retList = new List<FieldValue>();
			var curFieldValue = new FieldValue();

			// The EndOfStream guard keeps Read from returning -1 before the conversion to char.
			while(!reader.EndOfStream)
			{
				// Reads one UTF-16 code unit at a time.
				var c = Convert.ToChar(reader.Read());
				curLine.Append(c);

				// Falls Format Hochkommas kennt
				if(c == seperatorText)
				{
					// einfaches Auftreten von Hochkommas, 
					// öffnet bzw schließt den Inhaltsblock
					if(!inhaltInHochkommas)
					{
						inhaltInHochkommas = true;
						curFieldValue.InhaltInHochkommas = true;
					}
					else
					{
						// Zu beachten:
						// bei Formaten, die doppelte Hochkommas innerhalb kennen, dürfen
						// Doppelte Hochkommas nicht als schließende Hochkommas für ein Einfaches interpretiert werden
						// Folgezeichen muss ausgewertet werden
						if(doubleTextSeperator && reader.Peek() != -1 && Convert.ToChar(reader.Peek()) == seperatorText)
						{
							// Consumes the second qualifier of a doubled pair; it is not appended
							// to curLine.
							reader.Read();
							curField.Append(seperatorText);
							curFieldValue.HochkommasImInhalt = true;
						}
						else
						{
							// Closing qualifier; characters after it but before the separator
							// still belong to this field.
							inhaltInHochkommas = false;
						}
					}
				}
				// falls ein Feld trennzeichen, wird das hier gehandhabt (immer wenn nicht innerhalb von Hochkommen)
				else if(!inhaltInHochkommas && c == seperatorField)
				{
					// A separator outside quotes finishes the field and resets the per-field
					// state.
					curFieldValue.Inhalt = curField.ToString();
					retList.Add(curFieldValue);
					curFieldValue = new FieldValue();
					curField = new StringBuilder();
				}
				else
				{
					// abfrage auf normales zeilenende (\r oder \r\n)
					if(!inhaltInHochkommas && (c == '\r' || c == '\n' || c == 0x1A)) // hex 1A steht für strg+Z
					{
						if(c == '\r')
						{
							// CR followed by LF consumes both so the next call starts on the next
							// record; a CR at end of stream just stops.
							var nextChar = reader.Peek();
							if(nextChar == -1)
								break;
							if(nextChar == '\n')
								reader.Read();
						}

						// The terminator is never added to the field content.
						break;
					}

					// hängt ein Zeichen dran
					curField.Append(c);
				}
			}

			// The last field is always added, so an empty record or a call at end of stream
			// returns one empty field.
			curFieldValue.Inhalt = curField.ToString();
			retList.Add(curFieldValue);

			ret.lineFields = retList.ToArray();
			ret.line = curLine.ToString();
			return ret;
		}

		/// <summary>
		/// Splits an amount into its value and a debit/credit sign. The value is trimmed and
		/// uppercased first. A format expression starting with lowercase "x" means the sign is a
		/// suffix, otherwise a prefix; H or - gives haben, S or + gives soll, and no sign gives
		/// soll. Examples: "-12,50" with a prefix format gives umsatz "12,50" and "H"; "12,50s"
		/// with an "x" format gives "12,50" and "S". Only the sign character is removed, so spaces
		/// between sign and digits stay. Always returns true.
		/// </summary>
		public static bool SplitUmsatz(string tempValue, string formatExpression, out string umsatz, out string shKennzeichen)
		{
			var shKennzeichenPrefix = true;

			tempValue = tempValue.Trim();
			tempValue = tempValue.ToUpperInvariant();
			// umsatz starts as the whole cleaned value and loses only the sign character below.
			umsatz = tempValue;
			// Leere Formatbeschreibung
			if(formatExpression == null)
			{
				// Without a format expression no sign is stripped and the amount counts as soll.
				shKennzeichen = FileInspector.soll;
				return true;
			}
				

			// FormatBeschreibungen, die mit x beginnen, haben ein nachgestelltes Sh-Kennzeichen
			if(formatExpression.StartsWith("x"))
			{
				// nachgestelltes Sh-Kennzeichen
				shKennzeichenPrefix = false;
			}

			// wenn Prefix
			if(shKennzeichenPrefix)
			{
				// The value is already uppercased, so these case-insensitive tests match lowercase
				// input too.
				if(tempValue.StartsWith("H", StringComparison.CurrentCultureIgnoreCase) || tempValue.StartsWith("-", StringComparison.CurrentCultureIgnoreCase))
				{
					shKennzeichen = haben;
					umsatz = umsatz.Remove(0, 1);
				}
				else if(tempValue.StartsWith("S", StringComparison.CurrentCultureIgnoreCase) || tempValue.StartsWith("+", StringComparison.CurrentCultureIgnoreCase))
				{
					shKennzeichen = soll;
					umsatz = umsatz.Remove(0, 1);
				}
				else
				{
					shKennzeichen = soll;
				}
			}
			// ansonsten ist Suffix
			else
			{
				if(tempValue.EndsWith("H", StringComparison.CurrentCultureIgnoreCase) || tempValue.EndsWith("-", StringComparison.CurrentCultureIgnoreCase))
				{
					shKennzeichen = haben;
					umsatz = umsatz.Remove(umsatz.Length - 1, 1);
				}
				else if(tempValue.EndsWith("S", StringComparison.CurrentCultureIgnoreCase) || tempValue.EndsWith("+", StringComparison.CurrentCultureIgnoreCase))
				{
					shKennzeichen = soll;
					umsatz = umsatz.Remove(umsatz.Length - 1, 1);
				}
				else
				{
					shKennzeichen = soll;
				}
			}

			return true;
		}

		/// <summary>
		/// Checks an amount string against its allowed integer and decimal lengths. Empty input
		/// passes. The number is split into integer and fractional parts, then the fractional
		/// length and the integer digit count with group layout are checked. Example with group
		/// ".", decimal ",", length 6 and 2 decimals: "1.234,56" splits into "1.234" and "56"; 2
		/// decimals fit, groups "1" and "234" are valid, and 4 integer digits do not exceed 6, so
		/// the result is true.
		/// </summary>
		public static bool CheckUmsatzFormat(string numberToCheck, string numberGroupSeparator, string numberDecimalSeparator, int length, int lengthDecimals)
		{
			if(string.IsNullOrEmpty(numberToCheck))
				return true;

			string vorkommateil;
			string nachkommateil;

			// Fails when the separator occurs more than once.
			if(!SplitNumberToIntegerAndFractional(numberToCheck, numberDecimalSeparator, out vorkommateil, out nachkommateil, lengthDecimals))
				return false;

			if(!CheckFractional(lengthDecimals, nachkommateil))
				return false;

			// The length limit applies to integer digits only; group separators are not counted.
			if(!CheckInteger(vorkommateil, numberGroupSeparator, length))
				return false;

			return true;
		}

		/// <summary>
		/// An empty fraction always passes; the fraction may be shorter than lengthDecimals.
		/// </summary>
		private static bool CheckFractional(int lengthDecimals, string nachkommateil)
		{
			if(nachkommateil.Length > lengthDecimals)
				return false;
			return true;
		}

		/// <summary>
		/// Chooses the split method: with no separator, or the literal "kein", the fraction is
		/// taken by position from the right and the split always succeeds; otherwise the decimal
		/// separator decides.
		/// </summary>
		private static bool SplitNumberToIntegerAndFractional(string numberToCheck, string numberDecimalSeparator, out string vorkommateil, out string nachkommateil, int lengthDecimals)
		{
			if(string.IsNullOrEmpty(numberDecimalSeparator) || numberDecimalSeparator == "kein")
				// Trennzeichen ist unbekannt
				// Zahl wird von rechts in den Nachkommaanteil geschoben
				SplitNumberByPosition(numberToCheck, out vorkommateil, out nachkommateil, lengthDecimals);
			else
				return SplitNumberBySeparator(numberToCheck, numberDecimalSeparator, out vorkommateil, out nachkommateil);
			return true;
		}

		/// <summary>
		/// Splits on every character of the separator string. More than two parts returns false,
		/// although the out values are still set from the first two parts.
		/// </summary>
		private static bool SplitNumberBySeparator(string numberToCheck, string numberDecimalSeparator, out string vorkommateil, out string nachkommateil)
		{
			var numbers = numberToCheck.Split(numberDecimalSeparator.ToCharArray());
			vorkommateil = numbers[0];
			nachkommateil = string.Empty;
			if(numbers.Length > 1)
				nachkommateil = numbers[1];
			if(numbers.Length > 2)
				return false;
			return true;
		}

		/// <summary>
		/// Takes the last lengthDecimals characters as the fraction. Example with 2 decimals:
		/// "12345" gives "123" and "45"; "7" is not longer than 2, so it becomes the whole fraction
		/// and the integer part is empty.
		/// </summary>
		private static void SplitNumberByPosition(string numberToCheck, out string vorkommateil, out string nachkommateil, int lengthDecimals)
		{
			if(numberToCheck.Length <= lengthDecimals)
			{
				nachkommateil = numberToCheck;
				vorkommateil = string.Empty;
			}
			else
			{
				nachkommateil = numberToCheck.Substring(numberToCheck.Length - lengthDecimals);
				vorkommateil = numberToCheck.Substring(0, numberToCheck.Length - lengthDecimals);
			}
		}

		/// <summary>
		/// Counts integer digits and checks the grouping. Without a group separator, or with
		/// "kein", every character counts, so "1234" has 4. With a separator each group must have a
		/// valid size and only group characters count: "12.345.678" gives groups "12", "345", "678"
		/// and a count of 8.
		/// </summary>
		private static bool CheckInteger(string numberToCheck, string numberGroupSeparator, int maxLength)
		{
			if(string.IsNullOrEmpty(numberToCheck))
				return true;

			var cntNumber = numberToCheck.Length;
			if(!string.IsNullOrEmpty(numberGroupSeparator) && numberGroupSeparator != "kein")
			{
				// Splits on any character of the separator string, as in SplitNumberBySeparator.
				var groups = numberToCheck.Split(numberGroupSeparator.ToCharArray());
				cntNumber = 0;
				for(var i = 0; i < groups.Length; i++)
				{
					var groupPartOfNumber = groups[i];
					if(!CheckNumberGroup(groupPartOfNumber, i, groups.Length))
						return false;
					cntNumber = cntNumber + groupPartOfNumber.Length;
				}
			}
			if(cntNumber > maxLength)
				return false;
			return true;
		}

		/// <summary>
		/// Every group after the first must have exactly this many characters.
		/// </summary>
		private static readonly int maxGroupSize = 3;

		/// <summary>
		/// With one group anything passes. With several, the first group must have 1 to 3
		/// characters and every later group exactly 3. Examples: "1234.567" fails because the first
		/// group has 4; "1.23" fails because the last group has 2; "12.345" passes.
		/// </summary>
		private static bool CheckNumberGroup(string groupPartOfNumber, int indexOfGroup, int countOfGroups)
		{
			if(countOfGroups > 1)
			{
				if(indexOfGroup == 0)
				{
					if(groupPartOfNumber.Length == 0 || groupPartOfNumber.Length > FileInspector.maxGroupSize)
						return false;
				}
				else
				{
					if(indexOfGroup < countOfGroups - 1 && groupPartOfNumber.Length != FileInspector.maxGroupSize)
						return false;
				}
			}
			// The last group gets the same exact-size test as the middle groups; for two groups
			// the last one is checked only here.
			if(indexOfGroup == countOfGroups - 1 && countOfGroups > 1 && groupPartOfNumber.Length != FileInspector.maxGroupSize)
				return false;
			return true;
		}

		/// <summary>
		/// Reads a date without separators by position. Mask letters T, M and J select day, month
		/// and year characters. Input of odd length gets one leading zero so it lines up with
		/// even-length masks, e.g. a 5-digit value against "TTMMJJ". A missing year part uses
		/// defaultYear, and years below 100 are mapped with a pivot at 50. Any invalid combination,
		/// including parts that do not parse and so stay 0, returns DateTime.MinValue.
		/// </summary>
		public static DateTime ConvertDateFromMask(string date, string format, bool germanMask, int defaultYear)
		{
			date = date.Trim();
			// Masks that are not German use d and y; only those two are mapped, because M is the
			// same in both.
			if(!germanMask)
			{
				format = format.Replace("d", "T");
				format = format.Replace("y", "J");
			}
			if(date.Length % 2 != 0)
			{
				// Pads on the left only, since the missing character is assumed to be a leading
				// zero of the day or month.
				date = date.PadLeft(date.Length + 1, '0');
			}
			
			var subDay = GetSubstringFromMask(format, 'T', date);
			var subMonth = GetSubstringFromMask(format, 'M', date);
			var subYear = GetSubstringFromMask(format, 'J', date);

			int day;
			int month;
			int year;
			int.TryParse(subDay, out day);
			int.TryParse(subMonth, out month);
			// A mask without J yields an empty year part, and the default year is used.
			if(subYear.Length > 0)
			{
				int.TryParse(subYear, out year);
			}
			else
			{
				year = defaultYear;
			}
			// Two-digit years: 51 to 99 become 1951 to 1999, and 0 to 50 become 2000 to 2050.
			// defaultYear goes through the same mapping.
			if(year < 100)
			{
				if(year > 50)
					year = year + 1900;
				else
					year = year + 2000;
			}
			try
			{
				// Impossible dates such as month 13 or day 0 throw ArgumentException, which
				// becomes MinValue.
				return new DateTime(year, month, day);
			}
			catch(ArgumentException)
			{
				return DateTime.MinValue;
			}
		}

		/// <summary>
		/// Collects the characters of propertyValue at every position where the mask has finder.
		/// Example: mask "TTMMJJ", value "123456" and 'M' give "34". Mask positions past the end of
		/// the value are skipped, so a short value yields a short or empty part.
		/// </summary>
		public static string GetSubstringFromMask(string mask, char finder, string propertyValue)
		{
			// extrahiert aus dem Wert die Zeichen an den Positionen, an denen die Eingabemaske das gesuchte Zeichen hat
			var subString = new StringBuilder();
			var lengthMask = mask.Length;
			var lengthValue = propertyValue.Length;

			for(var i = 0; i < lengthMask; i++)
			{
				if(mask[i] == finder)
				{
					if(lengthValue > i)
						// etwaige führende Leerstellen müssen vorher entfernt werden
						subString.Append(propertyValue[i]);
				}
			}
			// ggf. vorhandenen abschließenden Leerstellen können so vorerst stehen bleiben. Werden dann bei Konvertierung in Zahl umgewandelt
			return subString.ToString();
		}

		/// <summary>
		/// Reads a date that has separators by matching components. Format and value are split on
		/// the separator, and each format component's first letter (T, M, J, either case) decides
		/// how the value component at the same index is parsed. Example with "TT.MM.JJ" and
		/// "5.3.7": day 5, month 3 and year 7, which the pivot turns into 2007. Extra value
		/// components are ignored and missing ones leave their part unset.
		/// </summary>
		public static DateTime ConvertDateWithSeparator(string date, string format, char separator, bool germanMask, int defaultYear)
		{
			if(!germanMask)
			{
				format = format.Replace("d", "T");
				format = format.Replace("y", "J");
			}
			var formatComponents = format.Split(new[] { separator });
			var dateComponents = date.Split(new[] { separator });
			var countDateComponents = dateComponents.Length;
			int day = 0;
			int month = 0;
			// -1 marks a year that is missing or unparsable, so defaultYear can be used for it
			// below.
			int year = -1;

			for(var i = 0; i < formatComponents.Length; i++)
			{
				if(countDateComponents > i)
				{
					if(formatComponents[i].Length > 0)
					{
						switch(formatComponents[i][0])
						{
							case 'T':
							case 't':
								// A day or month that does not parse stays 0, and the DateTime
								// constructor then rejects it.
								int.TryParse(dateComponents[i], out day);
								break;
							case 'M':
							case 'm':
								int.TryParse(dateComponents[i], out month);
								break;
							case 'J':
							case 'j':
								if(!int.TryParse(dateComponents[i], out year))
								{
									year = -1;
								}
								break;
						}
					}
				}
			}

			if(year == -1)
			{
				year = defaultYear;
			}
			// Same pivot as in ConvertDateFromMask: 51 and above go to the 1900s, 50 and below to
			// the 2000s.
			if(year < 100)
			{
				if(year > 50)
					year = year + 1900;
				else
					year = year + 2000;
			}
			DateTime retDate;

			try
			{
				// An invalid day, month or year makes the constructor throw, and the caught
				// exception becomes MinValue.
				retDate = new DateTime(year, month, day);
			}
			catch(ArgumentException)
			{
				retDate = DateTime.MinValue;
			}

			return retDate;
		}

		/// <summary>
		/// Shifts each character of a header field by a key taken from the day of month of dt. Only
		/// the DTVF and DVTF markers with a header version below 200 are shifted; every other field
		/// comes back unchanged. The key is -(day + 25), negated when verfremden is true. Example:
		/// day 3 gives -28, so with verfremden false each character code drops by 28, and true
		/// raises it by 28; one call undoes the other.
		/// </summary>
		private static string FeldVerfremdung(string feld, bool verfremden, DateTime dt, string torderelKz, int headerVersion)
		{
			if(torderelKz != FileInspector.TorderelKzTorderelFormat && torderelKz != FileInspector.TorderelKzTorderelFormatBis10d)
				// wenn die Felder im Header erklärt werden, sind die Kennzeichen sichtbar und müssen genau so behandelt
				// werden, wie sie im Datei stehen
				return feld;

			// Version 200 and above return the field as it is.
			if(headerVersion >= 200)
				// in neueren Formatversionen wird nicht mehr verfremdet (Umlaute sind wieder drin)
				return feld;

			var retString = string.Empty;
			// der Wert der dazugezählt wird (der tag ist der schlüssel)
			var keyOfDate = (dt.Day + 25) * -1;

			// bei entschlüsseln invertieren
			if(verfremden)
				keyOfDate *= -1;

			foreach(var c in feld)
			{
				// The char arithmetic is done in int and cast back, one character at a time.
				retString += ((Char)(c + keyOfDate)).ToString();
			}

			return retString;
		}

		/// <summary>
		/// Sign values returned by SplitUmsatz.
		/// </summary>
		private const string soll = "S";
		private const string haben = "H";


		/// <summary>
		/// Compared with Field.formatType exactly and case-sensitively; any other type is validated
		/// as text.
		/// </summary>
		private const string formatType_Betrag = "Betrag";
		private const string formatType_Zahl = "Zahl";
		private const string formatType_Konto = "Konto";
		private const string formatType_Text = "Text";
		private const string formatType_Datum = "Datum";

		// Erfolgt keine verbindliche Zuordnung, wird ein Feld mit -1 als OrdinalNumber angelegt
		public const int ordinalForDataSet = -1;
		// wird für Felder gebraucht die manuell (also nicht durch Nichtvorhandensein) einem Header 
		// zugeordnet werden sollen, z.B. Handlungsanweisungen
		public const int ordinalNeutral = -10;

		/// <summary>
		/// The four markers accepted in header field 0. The first two enable FeldVerfremdung; these
		/// two plus EXTF also enable the data category and format name lists, while DVAX is
		/// accepted without those list checks.
		/// </summary>
		private const string TorderelKzTorderelFormat = "DTVF";
		private const string TorderelKzTorderelFormatBis10d = "DVTF";
		private const string TorderelKzTorderelFormatVonExtern = "EXTF";
		private const string TorderelKzAsciiExport = "DVAX";

		/// <summary>
		/// Keys looked up in format.charSets by ValidateFieldCharacterSet.
		/// </summary>
		private const string CharSetNameBelegfelder = "Belegfelder";
		private const string CharSetNameKostfelder = "Kostfelder";
		private const string CharSetNameSollHaben = "SollHaben";

		/// <summary>
		/// Data category numbers from header field 2. Check_Datenkategorie accepts exactly these 14
		/// under the EXTF, DVTF and DTVF markers; category 21 also enables the detailed date, text
		/// and currency header checks, and 16 and 48 mark master data formats.
		/// </summary>
		private const int DatenkategorieBuchungsstapel = 21;
		private const int DatenkategorieDebKred = 16;
		private const int DatenkategorieTextschluessel = 44;
		private const int DatenkategorieKontenbeschriftungen = 20;
		private const int DatenkategorieZahlungsbedingungen = 46;
		private const int DatenkategorieDiverseAdressen = 48;
		private const int DatenkategorieBuchungstextkonstanten = 67;
		private const int DatenkategorieKontoNotiz = 47;
		private const int DatenkategorieKontenfunktionen = 76;
		private const int DatenkategorieUmsatzsteuerschluessel = 75;
		private const int DatenkategorieMandantendaten = 33;
		private const int DatenkategorieAnlagFilialen = 62;
		private const int DatenkategorieAnlagBuchungssaetze = 63;
		private const int DatenkategorieWiederkehrendeBuchungen = 65;

		/// <summary>
		/// Display name of a field: its labelAlias, else the label of its template base field, else
		/// its own label. When any of these comes out empty, the fallback is the resource text for
		/// a field without a name. A template hit with an empty label goes straight to that
		/// resource text; field.label is not tried in that case.
		/// </summary>
		public static string GetFieldName(Field field, Format format)
		{
			var name = field.labelAlias;
			if(string.IsNullOrEmpty(name))
			{
				Field baseField;
				name = format.fieldsFromTemplate.TryGetValue(field.baseFieldId, out baseField)
					? baseField.label
					: field.label;
				if(string.IsNullOrEmpty(name))
					name = Properties.Resources.Feldname_ohne_Namen;
			}
			return name;
		}

		/// <summary>
		/// True only for categories 16 and 48; used both for header category values and for
		/// format.formatTemplateId.
		/// </summary>
		public static bool IsStammdatenFormat(int datenKategorie)
		{
			return datenKategorie == DatenkategorieDebKred || datenKategorie == DatenkategorieDiverseAdressen;
		}

		/// <summary>
		/// Precomputes what line validation needs from the format. A null format leaves the
		/// separator set, number info and date info null. ValidateLine and the field checks read
		/// format directly, so they need a non-null one.
		/// </summary>
		public FileInspector(Format format, Header header)
		{
			this.format = format;
			this.header = header;

			if(format != null)
			{
				// Berechnet Zeichenkette der für ein Schlüsselfeld genutzt werde darf 
				var allowedChars = "0123456789";
				// Adding a null separator string adds nothing, so only the digits remain allowed.
				allowedChars += format.decimalSeperator;
				allowedChars += format.groupSeperator;
				this.digitsAndNumberSeparators = allowedChars.ToCharArray();

				// A new NumberFormatInfo has invariant defaults, so a separator the format leaves
				// empty keeps the default "." or ",".
				numberFormatInfo = new NumberFormatInfo();
				// ErzeugtNumberFormatInfo
				if(!string.IsNullOrEmpty(format.decimalSeperator))
				{
					numberFormatInfo.NumberDecimalSeparator = format.decimalSeperator;
				}
				if(!string.IsNullOrEmpty(format.groupSeperator))
				{
					numberFormatInfo.NumberGroupSeparator = format.groupSeperator;
				}

				// Maps German mask letters to .NET pattern letters, so "TT.MM.JJJJ" becomes
				// "dd.MM.yyyy"; dateFormatExpression must not be null.
				var shortDatePattern = this.format.dateFormatExpression.Replace('T', 'd');
				shortDatePattern = shortDatePattern.Replace('J', 'y');

				dateTimeFormatInfo = new DateTimeFormatInfo {ShortDatePattern = shortDatePattern};

				// Drops the year letters, so "dd.MM.yyyy" gives "dd.MM.".
				dateTimeFormatInfo.MonthDayPattern = dateTimeFormatInfo.ShortDatePattern.Replace("y", "");

				// A mask without separators such as "TTMMJJ" trims to nothing, the separator
				// becomes empty, and ConvertValue then reads dates by position.
				var trimmedDateTimePattern = dateTimeFormatInfo.ShortDatePattern.Trim(FileInspector.dateChars);

				dateTimeFormatInfo.DateSeparator = trimmedDateTimePattern.Length > 0
				                                   	? trimmedDateTimePattern[0].ToString(CultureInfo.InvariantCulture)
				                                   	: "";
			}
		}

		/// <summary>
		/// Resets the header's result list, reads the version from field 1 and runs the matching
		/// set of checks. Returns false only when the version cannot be read; check failures are
		/// added to headerParameter.validationResultCollection while the method still returns true,
		/// so callers must inspect that collection.
		/// </summary>
		public bool ValidateHeader(Header headerParameter)
		{
			if(headerParameter.validationResultCollection == null)
			{
				headerParameter.validationResultCollection = new ValidationResultCollection();
			}
			else
			{
				headerParameter.validationResultCollection.Clear();
			}

			int version;
			// Einlesene Versionsnummer (Datei) auf richtigkeit überprüfen
			// A line with fewer than two fields has no version number and gets the same error.
			if(headerParameter.fields.Length > 1 && int.TryParse(headerParameter.fields[1].Inhalt, out version))
			{
				// HeaderFld aktualisieren
				header.fieldNames = GetHeaderFields(version);
				// Every version of 5 or higher, including 121 and 141, uses the layout with
				// Herkunftskennzeichen; only versions below 5 use the older one.
				if(version >= 5)
					CheckHeaderFields(headerParameter, version);
				else
					CheckHeaderFieldsV3(headerParameter);
			}
			else
			{
				headerParameter.validationResultCollection.Add(new ValidationResult(-1, Properties.Resources.Message0100_HeaderVersionFalsch, SeverityTypes.Error));
				return false;
			}
			return true;
		}

		/// <summary>
		/// Validates one data line and returns a new collection. A count mismatch adds one error,
		/// but the per-field checks still run for every field; fields whose index is not a key in
		/// format.fields are skipped inside ValidateField. The checks across fields run last.
		/// </summary>
		public ValidationResultCollection ValidateLine(FieldValue[] fields)
		{
			var collection = new ValidationResultCollection();
			// Compares with the number of format fields.
			if(fields.Length > format.fields.Keys.Count)
			{
				// zu viele Felder in der Zeile, das kann nicht sein.
				var validationResult = string.Format(Properties.Resources.Message0006_zuVieleFelder,
				                                     "Datensatz",
				                                     fields.Length,
				                                     format.fields.Keys.Count
					);
				collection.Add(new ValidationResult(-1, validationResult, SeverityTypes.Error));
			}
			else if(fields.Length < format.fields.Keys.Count)
			{
				// zu wenig Felder in der Zeile, das kann nicht sein.
				// Bei gleichem Datensatzidentifier aber z.B. unterschiedlichem Format_Autor sind evtl oben zu viele/unten zu wenige in solchen Zeilen.
				var validationResult = string.Format(Properties.Resources.Message0007_zuWenigeFelder,
				                                     "Datensatz",
				                                     fields.Length,
				                                     format.fields.Keys.Count
					);
				collection.Add(new ValidationResult(-1, validationResult, SeverityTypes.Error));
			}

			for(var i = 0; i < fields.Length; i++)
			{
				// The index in the line is used as the field's ordinal key in format.fields.
				ValidateField(ref collection, fields[i], i);
			}

			DoAdditionalLineValidation(ref collection, fields);

			return collection;
		}

		/// <summary>
		/// Field pairs are checked first, then the addressee type; both add warnings only.
		/// </summary>
		private void DoAdditionalLineValidation(ref ValidationResultCollection validationResultCollection, FieldValue[] fields)
		{
			ValidateLineFieldMates(ref validationResultCollection, fields);
			ValidateAdressatTyp(ref validationResultCollection, fields);
		}

		/// <summary>
		/// Only for master data formats. Depending on the addressee type, the name fields of the
		/// other kind must be empty. A natural person may not have company name, company purpose or
		/// neutral name. A company may not have last, first or neutral name. Neutral may not have
		/// any of the four person and company fields. Warnings point to the type field. Helper
		/// indexes outside the line give null, which counts as empty.
		/// </summary>
		private void ValidateAdressatTyp(ref ValidationResultCollection validationResultCollection, FieldValue[] fields)
		{
			if(!IsStammdatenFormat(format.formatTemplateId))
			{
				return;
			}
			var adressatTypString = GetFieldValueFromArray(format.adressatTypHelper.indexAdressatTyp, fields);
			var msgFormat = Properties.Resources.Message0009_AdressatTypUndFelderPassenNichtZusammen;
			// A missing or non-numeric type is treated as Unternehmen.
			var adressatTyp = GetAdressatTyp(adressatTypString);
			switch(adressatTyp)
			{
				case (AdressatTypes.NatuerlichePerson):
					if(string.IsNullOrEmpty(GetFieldValueFromArray(format.adressatTypHelper.indexUnternehmensname, fields))
					   && string.IsNullOrEmpty(GetFieldValueFromArray(format.adressatTypHelper.indexUnternehmensGegenstand, fields))
					   && string.IsNullOrEmpty(GetFieldValueFromArray(format.adressatTypHelper.indexNameNeutral, fields)))
					{
						break;
					}
					validationResultCollection.Add(new ValidationResult(format.adressatTypHelper.indexAdressatTyp, string.Format(msgFormat, adressatTypString, GetRelevanteAdressatTypFelder(adressatTyp)), SeverityTypes.Warning));
					break;
				case (AdressatTypes.Unternehmen):
					if(string.IsNullOrEmpty(GetFieldValueFromArray(format.adressatTypHelper.indexNachname, fields))
					   && string.IsNullOrEmpty(GetFieldValueFromArray(format.adressatTypHelper.indexVorname, fields))
					   && string.IsNullOrEmpty(GetFieldValueFromArray(format.adressatTypHelper.indexNameNeutral, fields)))
					{
						break;
					}
					validationResultCollection.Add(new ValidationResult(format.adressatTypHelper.indexAdressatTyp, string.Format(msgFormat, adressatTypString, GetRelevanteAdressatTypFelder(adressatTyp)), SeverityTypes.Warning));
					break;
				case (AdressatTypes.Neutral):
					if(!string.IsNullOrEmpty(GetFieldValueFromArray(format.adressatTypHelper.indexNachname, fields))
					   || !string.IsNullOrEmpty(GetFieldValueFromArray(format.adressatTypHelper.indexVorname, fields))
					   || !string.IsNullOrEmpty(GetFieldValueFromArray(format.adressatTypHelper.indexUnternehmensname, fields))
					   || !string.IsNullOrEmpty(GetFieldValueFromArray(format.adressatTypHelper.indexUnternehmensGegenstand, fields)))
					{
						validationResultCollection.Add(new ValidationResult(format.adressatTypHelper.indexAdressatTyp, string.Format(msgFormat, adressatTypString, GetRelevanteAdressatTypFelder(adressatTyp)), SeverityTypes.Warning));
					}
					break;
			}
		}

		/// <summary>
		/// Parses the type number. Integers outside 0..2 are mapped to enum value 2, e.g. "7" gives
		/// 2; text that is not an integer, including an empty string, gives Unternehmen.
		/// </summary>
		private static AdressatTypes GetAdressatTyp(string adressatTypString)
		{
			int adressatTypInt;
			if(int.TryParse(adressatTypString, out adressatTypInt))
			{
				if(adressatTypInt < 0 || adressatTypInt > 2)
				{
					adressatTypInt = 2;
				}
				return (AdressatTypes)adressatTypInt;
			}
			return AdressatTypes.Unternehmen;
		}

		/// <summary>
		/// Builds the comma-separated list of field labels named in the warning for each type,
		/// looking up each field under its current base ID and then under its 4.0 ID.
		/// </summary>
		private string GetRelevanteAdressatTypFelder(AdressatTypes adressatTyp)
		{
			var retVal = new StringBuilder();

			switch(adressatTyp)
			{
				case (AdressatTypes.Neutral):
					retVal.Append(this.GetAdressatTypeFelderName((int)BaseFeldID.V41_Anrede, (int)BaseFeldID_4_0.V41_Anrede));
					break;
				case (AdressatTypes.NatuerlichePerson):
					retVal.Append(this.GetAdressatTypeFelderName((int)BaseFeldID.V41_Nachname, (int)BaseFeldID_4_0.V41_Nachname));
					retVal.Append(", ");
					retVal.Append(this.GetAdressatTypeFelderName((int)BaseFeldID.V41_Vorname, (int)BaseFeldID_4_0.V41_Vorname));
					break;
				case (AdressatTypes.Unternehmen):
					retVal.Append(this.GetAdressatTypeFelderName((int)BaseFeldID.V41_Unternehmensname, (int)BaseFeldID_4_0.V41_Name1));
					retVal.Append(", ");
					retVal.Append(this.GetAdressatTypeFelderName((int)BaseFeldID.V41_Unternehmensgegenstand, (int)BaseFeldID_4_0.V41_Name2));
					break;
				default:
					throw new ArgumentOutOfRangeException("adressatTyp: Beim Ermitteln für den AdressatTyp relevanten Feldnamen (GetRelevanteAdressatTypFelder)");
			}

			return retVal.ToString();
		}


		/// <summary>
		/// Returns the label of the first ID present in fieldsOnBaseId, or an empty string when
		/// neither is.
		/// </summary>
		private string GetAdressatTypeFelderName(int index1, int index2)
		{
			if(format.fieldsOnBaseId.ContainsKey(index1))
			{
				return this.format.fieldsOnBaseId[index1].label;
			}
			if(format.fieldsOnBaseId.ContainsKey(index2))
			{
				return this.format.fieldsOnBaseId[index2].label;
			}
			return string.Empty;
		}

		/// <summary>
		/// Returns the normalized value at index, or null when the index is negative or past the
		/// end of the line. Normalizing through GetFieldValue means a zero Betrag or an all-zero
		/// Konto counts as empty in the addressee checks.
		/// </summary>
		private string GetFieldValueFromArray(int index, FieldValue[] fields)
		{
			if(fields.Length > index && index >= 0)
				return GetFieldValue(fields[index].Inhalt, format.fields[index]);
			return null;
		}

		/// <summary>
		/// Each pair in format.fieldMates must be filled together. When exactly one side has
		/// content after trimming, a warning goes to the empty side's ordinal. Ordinals past the
		/// end of the line count as empty, so a short line with the first field filled warns about
		/// the second. Both empty or both filled produce nothing.
		/// </summary>
		private void ValidateLineFieldMates(ref ValidationResultCollection validationResultCollection, FieldValue[] fields)
		{
			if(format.fieldMates.Count > 0)
			{
				foreach(var fieldMate in format.fieldMates)
				{
					var ordinalNumber1 = fieldMate.field1.ordinalNumber;
					var ordinalNumber2 = fieldMate.field2.ordinalNumber;

					var value1 = fields.Length > ordinalNumber1 ? fields[ordinalNumber1].Inhalt.Trim() : null;
					var value2 = fields.Length > ordinalNumber2 ? fields[ordinalNumber2].Inhalt.Trim() : null;

					if(!string.IsNullOrEmpty(value1) && string.IsNullOrEmpty(value2))
					{
						var fieldName = GetFieldName(fieldMate.field2, format);
						var message = string.Format(Properties.Resources.Message0008_FieldMateMissing, GetFieldName(fieldMate.field1, format), fieldName);
						validationResultCollection.Add(new ValidationResult(fieldMate.field2.ordinalNumber, message, SeverityTypes.Warning));
					}
					if(string.IsNullOrEmpty(value1) && !string.IsNullOrEmpty(value2))
					{
						var fieldName = GetFieldName(fieldMate.field1, format);
						var message = string.Format(Properties.Resources.Message0008_FieldMateMissing, GetFieldName(fieldMate.field2, format), fieldName);
						validationResultCollection.Add(new ValidationResult(fieldMate.field1.ordinalNumber, message, SeverityTypes.Warning));
					}
				}
			}
		}

		/// <summary>
		/// Normalizes the value, reports a missing required value, runs the check for the field's
		/// type and then the character set check. Example: a required Betrag of "0,00" with decimal
		/// separator "," normalizes to "" and is reported as missing, and the later checks see "".
		/// </summary>
		private void ValidateField(ref ValidationResultCollection validationResultCollection, FieldValue fieldValue, int ordinalNumber)
		{
			Field field;
			if(format.fields.TryGetValue(ordinalNumber, out field))
			{
				// The stored value is replaced by its normalized form, so later checks on this
				// field see trimmed, zero-cleared or zero-stripped text.
				fieldValue.Inhalt = GetFieldValue(fieldValue.Inhalt, field);

				if(fieldValue.Inhalt.Length == 0 && field.necessary)
				{
					var validationResultText = string.Format(Properties.Resources.Message0003_ValidateMussfeld, GetFieldName(field, format));
					var validationResult = new ValidationResult(field.ordinalNumber, validationResultText, SeverityTypes.Error);
					validationResultCollection.Add(validationResult);
				}

				switch(field.formatType)
				{
					case formatType_Betrag:
						ValidateBetragField(ref validationResultCollection, field, fieldValue.Inhalt);
						break;

					case formatType_Konto:
						// In master data formats, a Konto-typed field whose display name does not
						// start with "Konto" is checked as a plain number, with no account length
						// limit.
						if(IsStammdatenFormat(format.formatTemplateId) && !GetFieldName(field, format).StartsWith(formatType_Konto, StringComparison.OrdinalIgnoreCase))
						{
							ValidateZahlField(ref validationResultCollection, field, fieldValue.Inhalt);
						}
						else
						{
							ValidateKontoField(ref validationResultCollection, field, fieldValue.Inhalt);
						}
						break;

					case formatType_Text:
						ValidateTextField(ref validationResultCollection, field, fieldValue);
						break;

					case formatType_Zahl:
						ValidateZahlField(ref validationResultCollection, field, fieldValue.Inhalt);
						break;

					case formatType_Datum:
						ValidateDatumField(ref validationResultCollection, field, fieldValue.Inhalt);
						break;

					default:
						ValidateTextField(ref validationResultCollection, field, fieldValue);
						break;
				}
				DoAdditionalFieldValidation(ref validationResultCollection, field, fieldValue);
			}
		}

		private void DoAdditionalFieldValidation(ref ValidationResultCollection validationResultCollection, Field field, FieldValue fieldValue)
		{
			ValidateFieldCharacterSet(ref validationResultCollection, field, fieldValue.Inhalt);
		}

		/// <summary>
		/// Looks up the field's set by base ID; no set name or no entry in format.charSets skips
		/// the check. Trimming allowed characters off both ends leaves text only when some
		/// character is outside the set, e.g. "12a4" against digits leaves "a" and is an error.
		/// Empty values pass.
		/// </summary>
		private void ValidateFieldCharacterSet(ref ValidationResultCollection validationResultCollection, Field field, string fieldValue)
		{
			var charSetName = GetCharSetValidationInfo(field.baseFieldId);
			CharacterSet charSet;
			if(!string.IsNullOrEmpty(charSetName) && format.charSets.TryGetValue(charSetName, out charSet) && fieldValue.Trim(charSet.charactersArray).Length > 0)
			{
				var validationResultText = string.Format(Properties.Resources.Message0005_ValidateFieldValueAndSuggestion, fieldValue, GetFieldName(field, format), charSet.characters);
				validationResultCollection.Add(new ValidationResult(field.ordinalNumber, validationResultText, SeverityTypes.Error));
			}
		}

		/// <summary>
		/// Maps base field IDs to character set names, under both the current and the 4.0 IDs where
		/// both are listed; every other ID returns null and gets no character set check.
		/// </summary>
		private static string GetCharSetValidationInfo(int baseFieldId)
		{
			string ret = null;
			switch(baseFieldId)
			{
				case ((int)BaseFeldID.V41_Rechnungsnummer):
				case ((int)BaseFeldID_4_0.V41_Rechnungsnummer):
					ret = FileInspector.CharSetNameBelegfelder;
					break;
				case ((int)BaseFeldID.V41_Kost_1):
				case ((int)BaseFeldID.V41_Kost_2):
					ret = FileInspector.CharSetNameKostfelder;
					break;
				case ((int)BaseFeldID.V41_Kurs):
				case ((int)BaseFeldID_4_0.V41_Kurs):
					// The Kurs fields are looked up under the resource text Headerfeld_WKZ as the
					// set name.
					ret = Properties.Resources.Headerfeld_WKZ;
					break;
				case ((int)BaseFeldID.V41_Soll_Haben_Kz):
					ret = FileInspector.CharSetNameSollHaben;
					break;
			}
			return ret;
		}

		/// <summary>
		/// Trims and then normalizes by format type. A Betrag that parses to zero with the format's
		/// NumberFormatInfo becomes empty, while nonzero or unparsable amounts stay as trimmed. A
		/// Konto loses its leading zeros, so "0300" gives "300" and "000" gives "". Other types are
		/// only trimmed.
		/// </summary>
		private string GetFieldValue(string fieldValue, Field field)
		{
			fieldValue = fieldValue.Trim();
			var typename = field.formatType;
			switch(typename)
			{
				case formatType_Betrag:
					// In Access ist es ein geschütztes Feld(automatische Formatierung bei eingabe)
					decimal decimalValue;
					// NumberStyles.Number allows surrounding whitespace, a leading or trailing
					// sign, group separators and one decimal separator.
					if(decimal.TryParse(fieldValue, NumberStyles.Number, numberFormatInfo, out decimalValue))
					{
						if(decimalValue == 0)
						{
							return string.Empty;
						}
					}
					break;

				case formatType_Konto:
					// Access speichert hingegen identsiche Zeichenfolgen(z.B. 0300 und 300 ). 
					// Das muss bei Trim beachtet werden.
					return fieldValue.TrimStart(zero);

				default:
					return fieldValue;
			}

			return fieldValue;
		}

		/// <summary>
		/// Each check returns null when it passes. The null is still passed to Add, which ignores
		/// it.
		/// </summary>
		private void ValidateBetragField(ref ValidationResultCollection validationResultCollection, Field field, string fieldValue)
		{
			validationResultCollection.Add(ValidateNumeric(fieldValue, field, digitsAndNumberSeparators));
			validationResultCollection.Add(ValidateNumberLength(fieldValue, field));
		}

		/// <summary>
		/// Account numbers allow digits only and are limited by the header's account length rather
		/// than the field length.
		/// </summary>
		private void ValidateKontoField(ref ValidationResultCollection validationResultCollection, Field field, string fieldValue)
		{
			validationResultCollection.Add(ValidateNumeric(fieldValue, field, digits));
			validationResultCollection.Add(ValidateKontoLength(fieldValue, field));
		}

		/// <summary>
		/// Same checks as Betrag: digits and separators, then length by CheckUmsatzFormat.
		/// </summary>
		private void ValidateZahlField(ref ValidationResultCollection validationResultCollection, Field field, string fieldValue)
		{
			validationResultCollection.Add(ValidateNumeric(fieldValue, field, digitsAndNumberSeparators));
			validationResultCollection.Add(ValidateNumberLength(fieldValue, field));
		}


		/// <summary>
		/// Runs the length check and the quoting check, each adding its result.
		/// </summary>
		private void ValidateTextField(ref ValidationResultCollection validationResultCollection, Field field, FieldValue fieldValue)
		{
			// Prüft ob Zeichenkette zu lang ist
			validationResultCollection.Add(ValidateTextLength(fieldValue.Inhalt, field));

			// Prüft ob Text in Anführungszeichen ist
			validationResultCollection.Add(ValidateQuotations(fieldValue, field));
		}

		/// <summary>
		/// Empty dates pass; any other value that ConvertValue cannot turn into a date is an error.
		/// </summary>
		private void ValidateDatumField(ref ValidationResultCollection validationResultCollection, Field field, string fieldValue)
		{
			if(fieldValue.Trim().Length > 0)
			{
				if(ConvertValue(fieldValue) == DateTime.MinValue)
				{
					var validationResultText = string.Format(Properties.Resources.Message0004_ValidateFieldValue, fieldValue, GetFieldName(field, format));
					validationResultCollection.Add(new ValidationResult(field.ordinalNumber, validationResultText, SeverityTypes.Error));
				}
			}
		}

		/// <summary>
		/// Uses the separator path when the constructor found a date separator, otherwise the
		/// position path. germanMask is true because the format's own mask uses T and J. The year
		/// of header.wjBeginn fills in missing years. Returns MinValue when there is no format.
		/// </summary>
		private DateTime ConvertValue(string originalValue)
		{
			var convertedValue = DateTime.MinValue;

			if(format != null)
			{
				if(dateTimeFormatInfo != null && dateTimeFormatInfo.DateSeparator.Length > 0)
				{
					convertedValue = ConvertDateWithSeparator(originalValue, format.dateFormatExpression, dateTimeFormatInfo.DateSeparator[0], true, header.wjBeginn.Year);
				}
				else
				{
					convertedValue = ConvertDateFromMask(originalValue, format.dateFormatExpression, true, header.wjBeginn.Year);
				}
			}
			return convertedValue;
		}

		/// <summary>
		/// Compares the trimmed, normalized length with field.length.
		/// </summary>
		private ValidationResult ValidateTextLength(string fieldValue, Field field)
		{
			if(fieldValue.Length > field.length)
			{
				var validationResultText = string.Format(Properties.Resources.Message0001_ValidateLength, GetFieldName(field, format), field.length, fieldValue);
				return new ValidationResult(field.ordinalNumber, validationResultText, SeverityTypes.Error);
			}

			return null;
		}

		/// <summary>
		/// On failure the allowed size is shown as "length.decimals", e.g. length 10 with 2
		/// decimals is shown as "10.2" and with 0 decimals as "10".
		/// </summary>
		private ValidationResult ValidateNumberLength(string fieldValue, Field field)
		{
			if(!CheckUmsatzFormat(fieldValue, format.groupSeperator, format.decimalSeperator, field.length, field.decimalPlaces))
			{
				var lengthFormatText = field.length.ToString(CultureInfo.InvariantCulture);
				if(field.decimalPlaces > 0)
				{
					lengthFormatText += ".";
					lengthFormatText += field.decimalPlaces.ToString(CultureInfo.InvariantCulture);
				}
				var validationResultText = string.Format(Properties.Resources.Message0001_ValidateLength, GetFieldName(field, format), lengthFormatText, fieldValue);
				return new ValidationResult(field.ordinalNumber, validationResultText, SeverityTypes.Error);
			}
			return null;
		}

		/// <summary>
		/// accountLength is -1 when the header value was missing or invalid, and the check is
		/// skipped. One character more than the header value is allowed: with 4, "12345" passes and
		/// "123456" fails. The length is measured after leading zeros were stripped.
		/// </summary>
		private ValidationResult ValidateKontoLength(string fieldValue, Field field)
		{
			if(header.accountLength == -1)
			{
				// Fehler bei Header-Anlyse -> es kann nicht geprüft werden
				return null;
			}
			if(fieldValue.Length > header.accountLength + 1)
			{
				var validationResultText = string.Format(Properties.Resources.Message0001_ValidateLength, GetFieldName(field, format), header.accountLength + 1, fieldValue);
				return new ValidationResult(field.ordinalNumber, validationResultText, SeverityTypes.Error);
			}
			return null;
		}

		/// <summary>
		/// TrimStart removes the leading run of allowed characters; whatever remains starts with a
		/// character outside the set. Example with digits: "12a" leaves "a" and is an error, and
		/// "-5" fails because the sign is not allowed. Empty values pass.
		/// </summary>
		private ValidationResult ValidateNumeric(string fieldValue, Field field, char[] allowedChars)
		{
			if(!string.IsNullOrEmpty(fieldValue.TrimStart(allowedChars)))
			{
				var validationResultText = string.Format(Properties.Resources.Message0002_ValidateNumeric, GetFieldName(field, format), fieldValue);
				return new ValidationResult(field.ordinalNumber, validationResultText, SeverityTypes.Error);
			}
			return null;
		}

		/// <summary>
		/// When the format has a text qualifier, every text field not read inside qualifiers gets a
		/// warning, empty fields included.
		/// </summary>
		private ValidationResult ValidateQuotations(FieldValue fieldValue, Field field)
		{
			if(!string.IsNullOrEmpty(format.seperatorText) && !fieldValue.InhaltInHochkommas)
			{
				var message = string.Format(Properties.Resources.Message0110_FeldNichtInHochkommas, field.label, format.seperatorText, this.format.seperatorField, this.format.seperatorText);
				return new ValidationResult(field.ordinalNumber, message, SeverityTypes.Warning);
			}
			return null;
		}


		#region Headerprüfroutinen


		// Formatversion < 5 (d.h. TORDEREL 3.0-XML_Headerstruktur!!)
		private void CheckHeaderFieldsV3(Header headerParameter)
		{
			var cnt = Math.Max(headerParameter.fieldNames.Length, headerParameter.fields.Length);

			for(var i = 0; i < cnt; i++)
			{
				ValidationResult v1 = null;

				if(i < headerParameter.fields.Length)
				{
					var s = headerParameter.fields[i].Inhalt;
					switch(i)
					{
						case 0:
							// Case 0 stores torderelFormatKz, which Check_Datenkategorie (case 2),
							// CheckFormatname (case 3) and FeldVerfremdung all read. The switch
							// runs in ascending index order, so this ordering must be kept.
							v1 = CheckTORDEREL_Format_KZ(headerParameter.fields[i], i, headerParameter);
							break;
						case 1:
							v1 = CheckVersionsnummer(s, i, headerParameter);
							break;
						case 2:
							v1 = Check_Datenkategorie(s, i, headerParameter);
							break;
						case 3:
							v1 = CheckFormatname(s, i, headerParameter);
							break;
						case 4:
							v1 = CheckFormatversion(s, i, headerParameter);
							break;
						case 5:
							v1 = CheckErzeugt_am(s, i, headerParameter);
							break;
						case 6:
							v1 = CheckImportiert(s, i);
							break;
						case 7:
							// herkunftskennzeichen entfällt in Version 3 !!
							v1 = CheckExportiert_von(s, i);
							break;
						case 8:
							v1 = CheckImportiert_von(s, i);
							break;
						case 9: // Beraternummer
							// Field content is decoded and written back before it is checked. The
							// decoding needs erzeugtAm from case 5, the marker from case 0 and
							// headerVersion from case 1, all of which run earlier in this loop.
							s = FeldVerfremdung(s, false, headerParameter.erzeugtAm, headerParameter.torderelFormatKz, headerParameter.headerVersion);
							headerParameter.fields[i].Inhalt = s;
							v1 = CheckBerater(s, i);
							break;
						case 10: // Mandantennummer
							s = FeldVerfremdung(s, false, headerParameter.erzeugtAm, headerParameter.torderelFormatKz, headerParameter.headerVersion);
							headerParameter.fields[i].Inhalt = s;
							v1 = CheckMandant(s, i);
							break;
						case 11: // Wj-Beginn
							s = FeldVerfremdung(s, false, headerParameter.erzeugtAm, headerParameter.torderelFormatKz, headerParameter.headerVersion);
							headerParameter.fields[i].Inhalt = s;
							v1 = CheckWjBeginn(s, i, headerParameter);
							break;
						case 12: // SachkontenLänge
							v1 = CheckSachkontenlaenge(s, i, headerParameter);
							break;
						case 13: // Datum von
							v1 = CheckDatum_von(s, i, headerParameter);
							break;
						case 14: // Datum bis
							v1 = CheckDatum_bis(s, i, headerParameter);
							break;
						case 15: // Bezeichnung, Version 3: 20 Stellenmax ..., Version 5: 30 Stellen max
							v1 = CheckBezeichnung(s, i, headerParameter);
							break;
						case 16: // Diktatkürzel
							v1 = CheckDiktatkuerzel(s, i, headerParameter);
							break;
						case 17: // Buchungstyp
							v1 = CheckBuchungstyp(s, i, headerParameter);
							break;
						case 18: // Rechnungslegungszweck
							v1 = CheckRechnungslegungszweck(s, i, headerParameter);
							break;
						case 19: // Festschreibeinfo	(Version 3)
							v1 = CheckStapelkategorie(s, i); // umbennent im Version 5 !				
							break;
						case 20: // Währung				
							v1 = CheckWKZ(s, i, headerParameter);
							break;
						case 21: // Kurs
							v1 = CheckKurs(s, i);
							break;
						case 22: // reserviert1
							v1 = CheckReserviert1(s, i);
							break;
						case 23: // reserviert 2
							v1 = CheckReserviert2(s, i);
							break;
						case 24: // reserviert 3
							v1 = CheckReserviert3(s, i);
							break;
					}
				}
				else
				{
					// One error per missing index, so a header three fields short reports three
					// errors.
					var validationResultText = string.Format(Properties.Resources.Message0007_zuWenigeFelder, Properties.Resources.HeaderText, headerParameter.fields.Length, headerParameter.fieldNames.Length);
					v1 = new ValidationResult(i, validationResultText, SeverityTypes.Error);
				}
				if(v1 != null)
					headerParameter.validationResultCollection.Add(v1);

				// Zu viel Felder nur prüfen, wenn die "normale" Überprüfung, ob die Felder fehlen, nicht ),d.h., wenn die Anzahl der Felder ok ist
				if(i >= headerParameter.fieldNames.Length)
				{
					var validationResultText = string.Format(Properties.Resources.Message0006_zuVieleFelder, Properties.Resources.HeaderText, headerParameter.fields.Length, headerParameter.fieldNames.Length);
					v1 = new ValidationResult(i, validationResultText, SeverityTypes.Error);
					headerParameter.validationResultCollection.Add(v1);
				}
			}
		}


		// Anlsyse der Feldinhalte
		private void CheckHeaderFields(Header headerParameter, int version)
		{
			// die Anzahl der Felder im Header ermitteln
			var cnt = Math.Max(headerParameter.fieldNames.Length, headerParameter.fields.Length);

			for(var i = 0; i < cnt; i++)
			{
				ValidationResult v1 = null;

				if(i < headerParameter.fields.Length)
				{
					var s = headerParameter.fields[i].Inhalt;
					switch(i)
					{
						case 0:
							v1 = CheckTORDEREL_Format_KZ(headerParameter.fields[i], i, headerParameter);
							break;
						case 1:
							v1 = CheckVersionsnummer(s, i, headerParameter);
							break;
						case 2:
							v1 = Check_Datenkategorie(s, i, headerParameter);
							break;
						case 3:
							v1 = CheckFormatname(s, i, headerParameter);
							break;
						case 4:
							v1 = CheckFormatversion(s, i, headerParameter);
							break;
						case 5:
							v1 = CheckErzeugt_am(s, i, headerParameter);
							break;
						case 6:
							v1 = CheckImportiert(s, i);
							break;
						case 7:
							v1 = CheckHerkunft(s, i);
							break;
						case 8:
							v1 = CheckExportiert_von(s, i);
							break;
						case 9:
							v1 = CheckImportiert_von(s, i);
							break;
						case 10: // Beraternummer
							// Same decode-then-write-back as the older layout, now at indexes 10
							// to 12, and it depends on cases 0, 1 and 5 running first.
							s = FeldVerfremdung(s, false, headerParameter.erzeugtAm, headerParameter.torderelFormatKz, headerParameter.headerVersion);
							headerParameter.fields[i].Inhalt = s;
							v1 = CheckBerater(s, i);
							break;
						case 11: // Mandantennummer
							s = FeldVerfremdung(s, false, headerParameter.erzeugtAm, headerParameter.torderelFormatKz, headerParameter.headerVersion);
							headerParameter.fields[i].Inhalt = s;
							v1 = CheckMandant(s, i);
							break;
						case 12: // Wj-Beginn
							s = FeldVerfremdung(s, false, headerParameter.erzeugtAm, headerParameter.torderelFormatKz, headerParameter.headerVersion);
							headerParameter.fields[i].Inhalt = s;
							v1 = CheckWjBeginn(s, i, headerParameter);
							break;
						case 13: // SachkontenLänge
							v1 = CheckSachkontenlaenge(s, i, headerParameter);
							break;
						case 14: // Datum von
							v1 = CheckDatum_von(s, i, headerParameter);
							break;
						case 15: // Datum bis
							v1 = CheckDatum_bis(s, i, headerParameter);
							break;
						case 16: // Bezeichnung, Version 3: 20 Stellenmax ..., Version 5: 30 Stellen max
							v1 = CheckBezeichnung(s, i, headerParameter);
							break;
						case 17: // Diktatkürzel
							v1 = CheckDiktatkuerzel(s, i, headerParameter);
							break;
						case 18: // Buchungstyp
							v1 = CheckBuchungstyp(s, i, headerParameter);
							break;
						case 19: // Rechnungslegungszweck
							v1 = CheckRechnungslegungszweck(s, i, headerParameter);
							break;
						case 20:
							v1 = version >= 510
								     ? CheckFestschreibeinfo(s, i, headerParameter)
								     : CheckStapelkategorie(s, i); // umbennent im Version 5 !
							break;
						case 21: // Währung				
							v1 = CheckWKZ(s, i, headerParameter);
							break;
						case 22: // Kurs
							v1 = CheckKurs(s, i);
							break;
						case 23:
							v1 = version >= 510 ? CheckDerivatskennzeichen(s, i) : CheckReserviert1(s, i);
							break;
						case 24: // reserviert 2
							v1 = CheckReserviert2(s, i);
							break;

							// Version 3: ab hier ENDE: es folgen keine Felder
						case 25: // reserviert 3
							// Versions below 300 have this 26th slot in the name list, but it is
							// not checked.
							if(version < 300)
								break;

							v1 = CheckReserviert3(s, i);
							break;
						case 26: // SKR
							// Below version 500 positions 26 to 29 are extra fields; the guards
							// leave just the too-many error for them.
							if(version < 500)
								break;

							v1 = CheckSKR(s, i);
							break;
						case 27: // BranchenlösungsID
							if(version < 500)
								break;

							v1 = CheckBranchenloesungsId(s, i);
							break;
						case 28: // reserviert 4
							if(version < 500)
								break;

							v1 = CheckReserviert4(s, i);
							break;
						case 29: // reserviert 5
							if(version < 500)
								break;

							v1 = CheckReserviert5(s, i);
							break;
						case 30:
							if(version < 510)
								break;

							v1 = CheckAnwendungsinformation(s, i);
							break;
					}
				}
				else
				{
					var validationResultText = string.Format(Properties.Resources.Message0007_zuWenigeFelder, Properties.Resources.HeaderText, headerParameter.fields.Length, headerParameter.fieldNames.Length);
					v1 = new ValidationResult(i, validationResultText, SeverityTypes.Error);
				}
				if(v1 != null)
					headerParameter.validationResultCollection.Add(v1);

				// Zu viel Felder nur prüfen, wenn die "normale" Überprüfung, ob die Felder fehlen, nicht ),d.h., wenn die Anzahl der Felder ok ist
				if(i >= headerParameter.fieldNames.Length)
				{
					var validationResultText = string.Format(Properties.Resources.Message0006_zuVieleFelder, Properties.Resources.HeaderText, headerParameter.fields.Length, headerParameter.fieldNames.Length);
					v1 = new ValidationResult(i, validationResultText, SeverityTypes.Error);
					headerParameter.validationResultCollection.Add(v1);
				}
			}
		}

		// FeldPrüfungen für Header
		private static ValidationResult CheckTORDEREL_Format_KZ(FieldValue fieldValue, int ordinalNumber, Header header)
		{
			// Torderel_Format_KZ mit DTVF
			if(!string.IsNullOrEmpty(fieldValue.Inhalt))
			{
				// The marker must be one of the four known values and must be quoted. A wrong
				// value is reported before a missing quote. torderelFormatKz is stored only when both
				// conditions hold.
				if(fieldValue.Inhalt != FileInspector.TorderelKzAsciiExport && fieldValue.Inhalt != FileInspector.TorderelKzTorderelFormat && fieldValue.Inhalt != FileInspector.TorderelKzTorderelFormatBis10d && fieldValue.Inhalt != FileInspector.TorderelKzTorderelFormatVonExtern)
				{
					return new ValidationResult(ordinalNumber, Properties.Resources.Message0101_TorderelFormatKz, SeverityTypes.Error);
				}
				if(!fieldValue.InhaltInHochkommas)
				{
					return new ValidationResult(ordinalNumber, Properties.Resources.Message0111_TorderelFormatKzNichtInHochkommas, SeverityTypes.Error);
				}
				header.torderelFormatKz = fieldValue.Inhalt;
			}
			else
			{
				var validationResultText = string.Format(Properties.Resources.Message0003_ValidateMussfeld, Properties.Resources.Torderel_Format_Kennzeichen_Text);
				return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
			}
			return null;
		}

		/// <summary>
		/// Parses the version number and stores it in headerVersion as soon as it parses, so an
		/// unlisted value such as 400 is reported but still controls the later version test in
		/// FeldVerfremdung.
		/// </summary>
		private static ValidationResult CheckVersionsnummer(string inhalt, int ordinalNumber, Header header)
		{
			// Versionsnummer als Zahl (erlaubte Werte 5, 121, 141, 200, 300, 500, 510, 700)
			int val;
			if(!string.IsNullOrEmpty(inhalt))
			{
				if(!(int.TryParse(inhalt, out val)))
				{
					var validationResultText = string.Format(Properties.Resources.Message0002_ValidateNumeric, Properties.Resources.VersionsnummerText, inhalt);
					return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
				}
				header.headerVersion = val;
			}
			else
			{
				var validationResultText = string.Format(Properties.Resources.Message0003_ValidateMussfeld, Properties.Resources.VersionsnummerText);
				return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
			}

			switch(val)
			{
				case 5:
				case 121:
				case 141:
				case 200:
				case 300:
				case 500:
				case 510:
				case 700:
					break;
				default:
				{
					var validationResultText = string.Format(Properties.Resources.Message0102_HeaderVersion, inhalt);
					return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
				}
			}
			return null;
		}

		/// <summary>
		/// Stores the category in templateId before checking it, so the format name, date and text
		/// checks that follow use it even when it is rejected here. The category list applies only
		/// under the EXTF, DVTF and DTVF markers; under DVAX any integer passes.
		/// </summary>
		private static ValidationResult Check_Datenkategorie(string inhalt, int ordinalNumber, Header header)
		{
			// Datenkategoriensnummer als Zahl
			int val;
			if(!string.IsNullOrEmpty(inhalt))
			{
				if(!(int.TryParse(inhalt, out val)))
				{
					var validationResultText = string.Format(Properties.Resources.Message0002_ValidateNumeric, Properties.Resources.DatenkategorieText, inhalt);
					return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
				}
				header.templateId = val;
			}
			else
			{
				var validationResultText = string.Format(Properties.Resources.Message0003_ValidateMussfeld, Properties.Resources.DatenkategorieText);
				return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
			}

			// The marker comes from case 0, which runs earlier in the same loop.
			if(header.torderelFormatKz == FileInspector.TorderelKzTorderelFormatVonExtern || header.torderelFormatKz == FileInspector.TorderelKzTorderelFormatBis10d || header.torderelFormatKz == FileInspector.TorderelKzTorderelFormat)
			{
				switch(val)
				{
					case DatenkategorieBuchungsstapel:
					case DatenkategorieDebKred:
					case DatenkategorieKontenbeschriftungen:
					case DatenkategorieTextschluessel:
					case DatenkategorieZahlungsbedingungen:
					case DatenkategorieDiverseAdressen:
					case DatenkategorieBuchungstextkonstanten:
					case DatenkategorieKontenfunktionen:
					case DatenkategorieUmsatzsteuerschluessel:
					case DatenkategorieMandantendaten:
					case DatenkategorieKontoNotiz:
					case DatenkategorieAnlagBuchungssaetze:
					case DatenkategorieAnlagFilialen:
					case DatenkategorieWiederkehrendeBuchungen:
						break;

					default:
						{
							var validationResultText = string.Format(Properties.Resources.Message0103_Datenkategorie, inhalt);
							return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
						}
				}
			}
			return null;
		}

		/// <summary>
		/// Stores the format name and checks a known name against the category from field 2.
		/// Example: "Buchungsstapel" with templateId 16 gives an error. Names not listed are errors
		/// only under the three markers that enable the lists; under DVAX any name passes.
		/// </summary>
		private static ValidationResult CheckFormatname(string inhalt, int ordinalNumber, Header header)
		{
			if(!string.IsNullOrEmpty(inhalt))
			{
				header.formatName = inhalt;

				switch(inhalt)
				{
					case ("Buchungsstapel DTVF"):
					case ("Buchungsstapel"):
						if(header.templateId != DatenkategorieBuchungsstapel)
						{
							var validationResultText = string.Format(Properties.Resources.Message0105_FormatnameUnzulaessig, inhalt, header.templateId);
							return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
						}
						break;
					case ("Debitoren/Kreditoren DTVF"):
					case ("Debitoren/Kreditoren"):
						if(header.templateId != DatenkategorieDebKred)
						{
							var validationResultText = string.Format(Properties.Resources.Message0105_FormatnameUnzulaessig, inhalt, header.templateId);
							return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
						}
						break;
					case ("Kontenbeschriftungen DTVF"):
					case ("Kontenbeschriftungen"):
						if(header.templateId != DatenkategorieKontenbeschriftungen)
						{
							var validationResultText = string.Format(Properties.Resources.Message0105_FormatnameUnzulaessig, inhalt, header.templateId);
							return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
						}
						break;
					case ("Textschlüssel DTVF"):
					case ("Textschlüssel"):
						if(header.templateId != DatenkategorieTextschluessel)
						{
							var validationResultText = string.Format(Properties.Resources.Message0105_FormatnameUnzulaessig, inhalt, header.templateId);
							return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
						}
						break;
					case ("Zahlungsbedingungen"):
						if(header.templateId != DatenkategorieZahlungsbedingungen)
						{
							var validationResultText = string.Format(Properties.Resources.Message0105_FormatnameUnzulaessig, inhalt, header.templateId);
							return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
						}
						break;
					case ("Diverse Adressen"):
						if(header.templateId != DatenkategorieDiverseAdressen)
						{
							var validationResultText = string.Format(Properties.Resources.Message0105_FormatnameUnzulaessig, inhalt, header.templateId);
							return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
						}
						break;
					case ("Buchungstextkonstanten"):
						if(header.templateId != DatenkategorieBuchungstextkonstanten)
						{
							var validationResultText = string.Format(Properties.Resources.Message0105_FormatnameUnzulaessig, inhalt, header.templateId);
							return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
						}
						break;
					case ("Konto-Notizen"):
						if(header.templateId != DatenkategorieKontoNotiz)
						{
							var validationResultText = string.Format(Properties.Resources.Message0105_FormatnameUnzulaessig, inhalt, header.templateId);
							return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
						}
						break;
					case ("Steuerschlüssel"):
						if(header.templateId != DatenkategorieUmsatzsteuerschluessel)
						{
							var validationResultText = string.Format(Properties.Resources.Message0105_FormatnameUnzulaessig, inhalt, header.templateId);
							return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
						}
						break;
					case ("Kontenfunktionen"):
						if(header.templateId != DatenkategorieKontenfunktionen)
						{
							var validationResultText = string.Format(Properties.Resources.Message0105_FormatnameUnzulaessig, inhalt, header.templateId);
							return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
						}
						break;
					case ("Anlagenbuchführung - Filialen"):
						if(header.templateId != DatenkategorieAnlagFilialen)
						{
							var validationResultText = string.Format(Properties.Resources.Message0105_FormatnameUnzulaessig, inhalt, header.templateId);
							return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
						}
						break;
					case ("Anlagenbuchführung - Buchungssätze"):
						if(header.templateId != DatenkategorieAnlagBuchungssaetze)
						{
							var validationResultText = string.Format(Properties.Resources.Message0105_FormatnameUnzulaessig, inhalt, header.templateId);
							return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
						}
						break;
					case ("Wiederkehrende Buchungen"):
						if(header.templateId != DatenkategorieWiederkehrendeBuchungen)
						{
							var validationResultText = string.Format(Properties.Resources.Message0105_FormatnameUnzulaessig, inhalt, header.templateId);
							return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
						}
						break;
					case ("Mandantendaten"):
					case ("Mandantendaten2"):
						if(header.templateId != DatenkategorieMandantendaten)
						{
							var validationResultText = string.Format(Properties.Resources.Message0105_FormatnameUnzulaessig, inhalt, header.templateId);
							return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
						}
						break;
					// Shares category 63 with "Anlagenbuchführung - Buchungssätze".
					case ("Anlagenbuchführung - Buchungssatzvorlagen"):
						if(header.templateId != DatenkategorieAnlagBuchungssaetze)
						{
							var validationResultText = string.Format(Properties.Resources.Message0105_FormatnameUnzulaessig, inhalt, header.templateId);
							return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
						}
						break;
					default:
						if(header.torderelFormatKz == FileInspector.TorderelKzTorderelFormatVonExtern || header.torderelFormatKz == FileInspector.TorderelKzTorderelFormatBis10d || header.torderelFormatKz == FileInspector.TorderelKzTorderelFormat)
						{
							var validationResultText = string.Format(Properties.Resources.Message0104_FormatnameUnbekannt, inhalt);
							return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
						}
						break;
				}
			}
			else			
			{
				var validationResultText = string.Format(Properties.Resources.Message0003_ValidateMussfeld, Properties.Resources.Headerfeld_Formatname);
				return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
			}


			return null;
		}

		/// <summary>
		/// Only checks that the value is an integer and stores it in formatVersion; an empty value
		/// is a missing required field.
		/// </summary>
		private static ValidationResult CheckFormatversion(string inhalt, int ordinalNumber, Header header)
		{
			if(!string.IsNullOrEmpty(inhalt))
			{
				int val;
				if(!(int.TryParse(inhalt, out val)))
				{
					var validationResultText = string.Format(Properties.Resources.Message0002_ValidateNumeric, Properties.Resources.Headerfeld_Formatversion, inhalt);
					return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
				}
				header.formatVersion = val;
			}
			else
			{
				var validationResultText = string.Format(Properties.Resources.Message0003_ValidateMussfeld, Properties.Resources.Headerfeld_Formatversion);
				return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
			}
			return null;
		}

		/// <summary>
		/// Parses a timestamp by position: four year digits, then two digits each for month, day,
		/// hour, minute and second, then everything from position 14 as milliseconds. The value
		/// must be longer than 14 characters, so one without milliseconds is rejected. Any parse or
		/// range failure, such as milliseconds above 999, becomes the same field error. An empty
		/// value passes and leaves erzeugtAm as it was.
		/// </summary>
		private static ValidationResult CheckErzeugt_am(string inhalt, int ordinalNumber, Header header)
		{
			// Wenn belegt dann immer als yyyyMMddHHmmss mit anschließenden Millisekunden
			if(!string.IsNullOrEmpty(inhalt))
			{
				try
				{
					if(inhalt.Length > 14)
					{
						header.erzeugtAm = new DateTime(Convert.ToInt32(inhalt.Substring(0, 4)), Convert.ToInt32(inhalt.Substring(4, 2)), Convert.ToInt32(inhalt.Substring(6, 2)), Convert.ToInt32(inhalt.Substring(8, 2)), Convert.ToInt32(inhalt.Substring(10, 2)), Convert.ToInt32(inhalt.Substring(12, 2)), Convert.ToInt32(inhalt.Substring(14, inhalt.Length - 14)));
					}
					else
					{
						var validationResultText = string.Format(Properties.Resources.Message0004_ValidateFieldValue, inhalt, Properties.Resources.Headerfeld_ErzeugtAm);
						return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
					}
				}
				catch(Exception)
				{
					var validationResultText = string.Format(Properties.Resources.Message0004_ValidateFieldValue, inhalt, Properties.Resources.Headerfeld_ErzeugtAm);
					return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
				}
			}
			return null;
		}

		/// <summary>
		/// This field is not checked; any content only gives a warning saying so.
		/// </summary>
		private static ValidationResult CheckImportiert(string inhalt, int ordinalNumber)
		{
			if(!string.IsNullOrEmpty(inhalt))
			{
				var validationResultText = string.Format(Properties.Resources.Message0106_ValidateFeldinhaltUngeprueft, Properties.Resources.Headerfeld_ImportiertAm);
				return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Warning);
			}
			return null;
		}

		/// <summary>
		/// At most 2 characters; longer values give a warning, not an error.
		/// </summary>
		private static ValidationResult CheckHerkunft(string inhalt, int ordinalNumber)
		{
			if(!string.IsNullOrEmpty(inhalt))
			{
				if(inhalt.Length > 2)
				{
					var validationResultText = string.Format(Properties.Resources.Message0001_ValidateLength, Properties.Resources.Headerfeld_Herkunftskennzeichen, 2, inhalt);
					return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Warning);
				}
			}
			return null;
		}

		/// <summary>
		/// At most 25 characters; longer values give a warning.
		/// </summary>
		private static ValidationResult CheckExportiert_von(string inhalt, int ordinalNumber)
		{
			// max 25 Stelen (1.9.2 LLS V2 Arbeitsplatzkennung: max 8 Stellen, 2.0 Arbeitsplatzkennung max 25 Stellen)
			if(!string.IsNullOrEmpty(inhalt))
			{
				if(inhalt.Length > 25)
				{
					var validationResultText = string.Format(Properties.Resources.Message0001_ValidateLength, Properties.Resources.Headerfeld_ExportiertVon, 25, inhalt);
					return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Warning);
				}
			}
			return null;
		}

		private static ValidationResult CheckImportiert_von(string inhalt, int ordinalNumber)
		{
			if(!string.IsNullOrEmpty(inhalt))
			{
				var validationResultText = string.Format(Properties.Resources.Message0106_ValidateFeldinhaltUngeprueft, Properties.Resources.Headerfeld_ImportiertVon);
				return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Warning);
			}
			return null;
		}

		/// <summary>
		/// Required. Text that does not parse is an error; a number outside 1001 to 9999999, e.g.
		/// 1000, only gives a warning.
		/// </summary>
		private static ValidationResult CheckBerater(string inhalt, int ordinalNumber)
		{
			if(!string.IsNullOrEmpty(inhalt))
			{
				//  Beraternummer liegt immer zwischen 1001 (min) und 9999999 (max)
				int val;
				if(!(int.TryParse(inhalt, out val)))
				{
					var validationResultText = string.Format(Properties.Resources.Message0002_ValidateNumeric, Properties.Resources.Headerfeld_Beraternummer, inhalt);
					return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
				}
				if(val < 1001 || val > 9999999)
				{
					var validationResultText = string.Format(Properties.Resources.Message0005_ValidateFieldValueAndSuggestion, inhalt, Properties.Resources.Headerfeld_Beraternummer, "1001 - 9999999");
					return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Warning);
				}
			}
			else
			{
				var validationResultText = string.Format(Properties.Resources.Message0003_ValidateMussfeld, Properties.Resources.Headerfeld_Beraternummer);
				return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
			}
			return null;
		}

		/// <summary>
		/// Required. Text that does not parse is an error; a number outside 1 to 99999 only gives a
		/// warning.
		/// </summary>
		private static ValidationResult CheckMandant(string inhalt, int ordinalNumber)
		{
			if(!string.IsNullOrEmpty(inhalt))
			{
				// Mandantennummer liegt immer zwischen 1 (min) und 99999 (max)
				int val;
				if(!(int.TryParse(inhalt, out val)))
				{
					var validationResultText = string.Format(Properties.Resources.Message0002_ValidateNumeric, Properties.Resources.Headerfeld_Mandantennummer, inhalt);
					return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
				}
				if(val < 1 || val > 99999)
				{
					var validationResultText = string.Format(Properties.Resources.Message0005_ValidateFieldValueAndSuggestion, inhalt, Properties.Resources.Headerfeld_Mandantennummer, "1 - 99999");
					return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Warning);
				}
			}
			else
			{
				var validationResultText = string.Format(Properties.Resources.Message0003_ValidateMussfeld, Properties.Resources.Headerfeld_Mandantennummer);
				return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
			}
			return null;
		}

		/// <summary>
		/// Required. On success wjBeginn holds the parsed date; on failure it is set to MinValue.
		/// Later checks compare datumVon with it, and ConvertValue takes its year as the default.
		/// </summary>
		private static ValidationResult CheckWjBeginn(string inhalt, int ordinalNumber, Header header)
		{
			if(!string.IsNullOrEmpty(inhalt))
			{
				return CheckJJJJMMTT(inhalt, out header.wjBeginn, ordinalNumber, Properties.Resources.Headerfeld_WjBeginn);
			}
			else
			{
				var validationResultText = string.Format(Properties.Resources.Message0003_ValidateMussfeld, Properties.Resources.Headerfeld_WJ_Beginn);
				return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
			}
		}

		/// <summary>
		/// Stores the account length for ValidateKontoLength. Every failure, whether empty, not
		/// numeric or outside 4 to 8, sets accountLength to -1 so the Konto length check is skipped
		/// instead of using a bad limit. Example: 3 is an error and -1 is stored, 6 is stored.
		/// </summary>
		private static ValidationResult CheckSachkontenlaenge(string inhalt, int ordinalNumber, Header header)
		{
			if(!string.IsNullOrEmpty(inhalt))
			{
				// Sachkontenlänge liegt immer zwischen 4 (min) und 8 (max)
				int val;
				if(!(int.TryParse(inhalt, out val)))
				{
					var validationResultText = string.Format(Properties.Resources.Message0002_ValidateNumeric, Properties.Resources.Headerfeld_Sachkontenlänge, inhalt);
					header.accountLength = -1;
					return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
				}
				header.accountLength = val;
				if(header.accountLength < 0)
					header.accountLength = -1;

				if(val < 4 || val > 8)
				{
					var validationResultText = string.Format(Properties.Resources.Message0005_ValidateFieldValueAndSuggestion, inhalt, Properties.Resources.Headerfeld_Sachkontenlänge, "4 - 8");
					header.accountLength = -1;
					return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
				}
			}
			else
			{
				var validationResultText = string.Format(Properties.Resources.Message0003_ValidateMussfeld, Properties.Resources.Headerfeld_Sachkontenlänge);
				header.accountLength = -1;
				return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
			}
			return null;
		}

		/// <summary>
		/// Only in category 21 is the date parsed and stored, and an empty value passes there with
		/// datumVon set to MinValue. A start date before wjBeginn is an error, unless wjBeginn
		/// itself could not be read and is MinValue. In other categories any content only gives a
		/// warning.
		/// </summary>
		private static ValidationResult CheckDatum_von(string inhalt, int ordinalNumber, Header header)
		{
			if(header.templateId == DatenkategorieBuchungsstapel)
			{
				var headerName = Properties.Resources.Headerfeld_DatumVon;
				var ergebnis = CheckJJJJMMTT(inhalt, out header.datumVon, ordinalNumber, headerName);
				if(ergebnis != null) return ergebnis;
				if(header.datumVon != DateTime.MinValue && header.datumVon < header.wjBeginn)
				{
					var validationResultText = string.Format(Properties.Resources.Message0108_FeldKleinerAls, headerName, Properties.Resources.Headerfeld_WjBeginn);
					return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
				}
			}
			else
			{
				if(!string.IsNullOrEmpty(inhalt))
				{
					var validationResultText = string.Format(Properties.Resources.Message0106_ValidateFeldinhaltUngeprueft, Properties.Resources.Headerfeld_DatumVon);
					return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Warning);
				}
			}
			return null;
		}

		/// <summary>
		/// Only in category 21 is the end date parsed and stored. It must not be before datumVon.
		/// An empty end date becomes MinValue, so it fails against a filled start date and passes
		/// when both are empty.
		/// </summary>
		private static ValidationResult CheckDatum_bis(string inhalt, int ordinalNumber, Header header)
		{
			if(header.templateId == DatenkategorieBuchungsstapel)
			{
				var headerName = Properties.Resources.Headerfeld_DatumBis;
				var ergebnis = CheckJJJJMMTT(inhalt, out header.datumBis, ordinalNumber, headerName);
				if(ergebnis != null)
					return ergebnis;
				
				if(header.datumBis < header.datumVon)
				{
					var validationResultText = string.Format(Properties.Resources.Message0108_FeldKleinerAls, headerName, Properties.Resources.Headerfeld_DatumVon);
					return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
				}
				// Datum von and Datum bis must fall in the same calendar year; an empty Datum von
				// (MinValue) is not compared.
				if(header.datumVon != DateTime.MinValue && header.datumVon.Year != header.datumBis.Year)
				{
					return new ValidationResult(ordinalNumber, Properties.Resources.Message0109_DatumVonDatumBis_JahrUnterschiedlich, SeverityTypes.Error);
				}
			}
			else
			{
				if(!string.IsNullOrEmpty(inhalt))
				{
					var validationResultText = string.Format(Properties.Resources.Message0106_ValidateFeldinhaltUngeprueft, Properties.Resources.Headerfeld_DatumBis);
					return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Warning);
				}
			}
			return null;
		}

		/// <summary>
		/// Category 21 allows up to 30 characters and longer text only gives a warning; in other
		/// categories any content gives the unchecked-field warning.
		/// </summary>
		private static ValidationResult CheckBezeichnung(string inhalt, int ordinalNumber, Header header)
		{
			if(header.templateId == DatenkategorieBuchungsstapel)
			{
				// min 0 Zeichen, max 30 Zeichen
				if(!string.IsNullOrEmpty(inhalt))
				{
					if(inhalt.Length > 30)
					{
						var validationResultText = string.Format(Properties.Resources.Message0001_ValidateLength, Properties.Resources.Headerfeld_Bezeichnung, 30, inhalt);
						return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Warning);
					}
				}
			}
			else
			{
				if(!string.IsNullOrEmpty(inhalt))
				{
					var validationResultText = string.Format(Properties.Resources.Message0106_ValidateFeldinhaltUngeprueft, Properties.Resources.Headerfeld_Bezeichnung);
					return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Warning);
				}
			}
			return null;
		}

		/// <summary>
		/// Category 21 allows up to 2 characters and longer values give a warning; other categories
		/// warn on any content.
		/// </summary>
		private static ValidationResult CheckDiktatkuerzel(string inhalt, int ordinalNumber, Header header)
		{
			if(header.templateId == DatenkategorieBuchungsstapel)
			{
				// max 2 alphanumerische Zeichen
				if(!string.IsNullOrEmpty(inhalt))
				{
					if(inhalt.Length > 2)
					{
						var validationResultText = string.Format(Properties.Resources.Message0001_ValidateLength, Properties.Resources.Headerfeld_Diktatkuerzel, 2, inhalt);
						return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Warning);
					}
				}
			}
			else
			{
				if(!string.IsNullOrEmpty(inhalt))
				{
					var validationResultText = string.Format(Properties.Resources.Message0106_ValidateFeldinhaltUngeprueft, Properties.Resources.Headerfeld_Diktatkuerzel);
					return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Warning);
				}
			}
			return null;
		}

		/// <summary>
		/// In category 21 the value, if present, must be an integer: text that does not parse is an
		/// error and anything other than 1 or 2 only gives a warning. Other categories warn on any
		/// content.
		/// </summary>
		private static ValidationResult CheckBuchungstyp(string inhalt, int ordinalNumber, Header header)
		{
			if(header.templateId == DatenkategorieBuchungsstapel)
			{
				int val;
				if(!string.IsNullOrEmpty(inhalt))
				{
					if(!(int.TryParse(inhalt, out val)))
					{
						var validationResultText = string.Format(Properties.Resources.Message0002_ValidateNumeric, Properties.Resources.Headerfeld_Buchungstyp, inhalt);
						return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
					}
					if(val < 1 || val > 2)
					{
						var validationResultText = string.Format(Properties.Resources.Message0005_ValidateFieldValueAndSuggestion, inhalt, Properties.Resources.Headerfeld_Buchungstyp, "1 (FIBU) oder 2 (JA)");
						return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Warning);
					}
				}
			}
			else
			{
				if(!string.IsNullOrEmpty(inhalt))
				{
					var validationResultText = string.Format(Properties.Resources.Message0106_ValidateFeldinhaltUngeprueft, Properties.Resources.Headerfeld_Buchungstyp);
					return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Warning);
				}
			}
			return null;
		}

		/// <summary>
		/// In category 21 the value, if present, must be an integer from the listed set: text that
		/// does not parse is an error and unlisted numbers only give a warning. Other categories
		/// warn on any content.
		/// </summary>
		private static ValidationResult CheckRechnungslegungszweck(string inhalt, int ordinalNumber, Header header)
		{
			if(header.templateId == DatenkategorieBuchungsstapel)
			{
				int val;
				if(!string.IsNullOrEmpty(inhalt))
				{
					if(!(int.TryParse(inhalt, out val)))
					{
						var validationResultText = string.Format(Properties.Resources.Message0002_ValidateNumeric, Properties.Resources.Headerfeld_Rechnungslegungszweck, inhalt);
						return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
					}
					switch(val)
					{
						case 0:
						case 50:
						case 30:
						case 64:
						case 40:
						case 11:
						case 12:
							break;

						default:
							{
								var validationResultText = string.Format(Properties.Resources.Message0005_ValidateFieldValueAndSuggestion, inhalt, Properties.Resources.Headerfeld_Rechnungslegungszweck, "0, 50, 30, 64, 40, 11 oder 12");
								return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Warning);
							}
					}
				}
			}
			else
			{
				if(!string.IsNullOrEmpty(inhalt))
				{
					var validationResultText = string.Format(Properties.Resources.Message0106_ValidateFeldinhaltUngeprueft, Properties.Resources.Headerfeld_Rechnungslegungszweck);
					return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Warning);
				}
			}
			return null;
		}

		/// <summary>
		/// Versions below 510 only warn that this field is not checked when it has content.
		/// </summary>
		private static ValidationResult CheckStapelkategorie(string inhalt, int ordinalNumber)
		{
			if(!string.IsNullOrEmpty(inhalt))
			{
				var validationResultText = string.Format(Properties.Resources.Message0106_ValidateFeldinhaltUngeprueft, Properties.Resources.Headerfeld_Stapelkategorie);
				return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Warning);
			}
			return null;
		}

		/// <summary>
		/// Only in category 21 and only for numeric text: values other than 0 and 1 are errors.
		/// Text that does not parse, empty values and other categories pass without a result.
		/// </summary>
		private static ValidationResult CheckFestschreibeinfo(string inhalt, int ordinalNumber, Header header)
		{
			if(header.templateId == DatenkategorieBuchungsstapel)
			{
				if(!string.IsNullOrEmpty(inhalt))
				{
					int val;
				    if (int.TryParse(inhalt, out val))
				    {
				        if (val < 0 || val > 1)
				        {
				            var validationResultText = string.Format(Properties.Resources.Message0004_ValidateFieldValue, inhalt, Properties.Resources.Headerfeld_Festschreibeinformation);
				            return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
				        }
				    }
				}
			}
			return null;
		}

		/// <summary>
		/// In category 21 the code, if present, must be exactly 3 characters, each of which
		/// Char.IsLetter accepts, so lowercase and non-Latin letters pass. Other categories warn on
		/// any content.
		/// </summary>
		private static ValidationResult CheckWKZ(string inhalt, int ordinalNumber, Header header)
		{			
			if(header.templateId == DatenkategorieBuchungsstapel)
			{
				if(!string.IsNullOrEmpty(inhalt))
				{
					if(inhalt.Length != 3)
					{
						var validationResultText = string.Format(Properties.Resources.Message0004_ValidateFieldValue, inhalt, Properties.Resources.Headerfeld_WKZ);
						return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
					}
					for(var i = 0; i < inhalt.Length; i++)
					{
						if(!Char.IsLetter(inhalt[i]))
						{
							var validationResultText = string.Format(Properties.Resources.Message0004_ValidateFieldValue, inhalt, Properties.Resources.Headerfeld_WKZ);
							return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
						}
					}
				}
			}
			else
			{
				if(!string.IsNullOrEmpty(inhalt))
				{
					var validationResultText = string.Format(Properties.Resources.Message0106_ValidateFeldinhaltUngeprueft, Properties.Resources.Headerfeld_WKZ);
					return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Warning);
				}
			}
			return null;
		}

		/// <summary>
		/// Not checked; any content gives a warning saying so.
		/// </summary>
		private static ValidationResult CheckKurs(string inhalt, int ordinalNumber)
		{
			if(!string.IsNullOrEmpty(inhalt))
			{
				var validationResultText = string.Format(Properties.Resources.Message0106_ValidateFeldinhaltUngeprueft, Properties.Resources.Headerfeld_Kurs);
				return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Warning);
			}
			return null;
		}

		/// <summary>
		/// Reserved slot; any content gives a warning.
		/// </summary>
		private static ValidationResult CheckReserviert1(string inhalt, int ordinalNumber)
		{

			if(!string.IsNullOrEmpty(inhalt))
			{
				var validationResultText = string.Format(Properties.Resources.Message0106_ValidateFeldinhaltUngeprueft, Properties.Resources.Headerfeld_Reserviert1);
				return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Warning);
			}
			return null;
		}
        /// <summary>
        /// From version 510 on, at most 2 characters; longer values give a warning.
        /// </summary>
        private static ValidationResult CheckDerivatskennzeichen(string inhalt, int ordinalNumber)
        {
            if (!string.IsNullOrEmpty(inhalt))
            {
                if (inhalt.Length > 2)
                {
                    var validationResultText = string.Format(Properties.Resources.Message0001_ValidateLength, Properties.Resources.Headerfeld_Derivatskennzeichen, 2, inhalt);
                    return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Warning);
                }
            }
            return null;
        }

		/// <summary>
		/// Reserved slot; any content gives a warning.
		/// </summary>
		private static ValidationResult CheckReserviert2(string inhalt, int ordinalNumber)
		{

			if(!string.IsNullOrEmpty(inhalt))
			{
				var validationResultText = string.Format(Properties.Resources.Message0106_ValidateFeldinhaltUngeprueft, Properties.Resources.Headerfeld_Reserviert2);
				return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Warning);
			}
			return null;
		}

		/// <summary>
		/// Reserved slot; any content gives a warning.
		/// </summary>
		private static ValidationResult CheckReserviert3(string inhalt, int ordinalNumber)
		{

			if(!string.IsNullOrEmpty(inhalt))
			{
				var validationResultText = string.Format(Properties.Resources.Message0106_ValidateFeldinhaltUngeprueft, Properties.Resources.Headerfeld_Reserviert3);
				return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Warning);
			}
			return null;
		}

		/// <summary>
		/// At most 2 characters; longer values give a warning.
		/// </summary>
		private static ValidationResult CheckSKR(string inhalt, int ordinalNumber)
		{
			if(!string.IsNullOrEmpty(inhalt))
			{
				if(inhalt.Length > 2)
				{
					var validationResultText = string.Format(Properties.Resources.Message0001_ValidateLength, Properties.Resources.Headerfeld_SKR, 2, inhalt);
					return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Warning);
				}
			}
			return null;
		}

		/// <summary>
		/// Must be an integer when present; text that does not parse is an error.
		/// </summary>
		private static ValidationResult CheckBranchenloesungsId(string inhalt, int ordinalNumber)
		{
			if(!string.IsNullOrEmpty(inhalt))
			{
				int x;
				if(!int.TryParse(inhalt, out x))
				{
					var validationResultText = string.Format(Properties.Resources.Message0002_ValidateNumeric, Properties.Resources.Headerfeld_BranchenloesungId, inhalt);
					return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
				}
			}
			return null;
		}

		/// <summary>
		/// Reserved slot; any content gives a warning.
		/// </summary>
		private static ValidationResult CheckReserviert4(string inhalt, int ordinalNumber)
		{
			if(!string.IsNullOrEmpty(inhalt))
			{
				var validationResultText = string.Format(Properties.Resources.Message0106_ValidateFeldinhaltUngeprueft, Properties.Resources.Headerfeld_Reserviert4);
				return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Warning);
			}
			return null;
		}

		/// <summary>
		/// Reserved slot; any content gives a warning.
		/// </summary>
		private static ValidationResult CheckReserviert5(string inhalt, int ordinalNumber)
		{

			if(!string.IsNullOrEmpty(inhalt))
			{
				var validationResultText = string.Format(Properties.Resources.Message0106_ValidateFeldinhaltUngeprueft, Properties.Resources.Headerfeld_Reserviert5);
				return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Warning);
			}
			return null;
		}
        /// <summary>
        /// From version 510 on, at most 500 characters; longer values give a warning.
        /// </summary>
        private static ValidationResult CheckAnwendungsinformation(string inhalt, int ordinalNumber)
        {
            if (!string.IsNullOrEmpty(inhalt))
            {
                if (inhalt.Length > 500)
                {
                    var validationResultText = string.Format(Properties.Resources.Message0001_ValidateLength, Properties.Resources.Headerfeld_Anwendungsinformation, 500, inhalt);
                    return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Warning);
                }
            }
            return null;
        }

		/// <summary>
		/// Parses a date by position: four year digits, two month digits, and everything after
		/// position 6 as the day, so a 7-character value has a one-digit day. Shorter values and
		/// every parse or range failure, such as month 13, become the same field error. dt is
		/// MinValue unless parsing succeeds, and an empty value passes with MinValue.
		/// </summary>
		private static ValidationResult CheckJJJJMMTT(string inhalt, out DateTime dt, int ordinalNumber, string feldname)
		{
			dt = DateTime.MinValue;
			if(!string.IsNullOrEmpty(inhalt))
			{
				try
				{
					if(inhalt.Length > 6)
					{
						dt = new DateTime(Convert.ToInt32(inhalt.Substring(0, 4)), Convert.ToInt32(inhalt.Substring(4, 2)), Convert.ToInt32(inhalt.Substring(6, inhalt.Length - 6)));
					}
					else
					{
						// Sends values that are too short to the shared catch below, so they get
						// the same message as values that do not parse.
						throw new FormatException();
					}
				}
				catch
				{
					var validationResultText = string.Format(Properties.Resources.Message0004_ValidateFieldValue, inhalt, feldname);
					return new ValidationResult(ordinalNumber, validationResultText, SeverityTypes.Error);
				}
			}
			return null;
		}

		#endregion
	}
}
