namespace VirtualPrintEngine {
	/// <summary>
	/// The values are the engine's code-type ids and are not in declaration order. Any new member
	/// needs the id the engine expects.
	/// </summary>
	public enum Barcode
	{
		EAN13 = 1,                           // EAN-13 (1-2-3)	  (13 Digits incl. Checksum)
		/// <summary>
		/// These add-on variants still get an empty add-on text from Document.Barcode.
		/// </summary>
		EAN13_2 = 10, EAN13_5 = 11,          // EAN-13 with add 2 or add 5 code
		EAN8 = 2, EAN8_2 = 12, EAN8_5 = 13,  // EAN-8  (1-2-3)
		UPCA = 3, UPCA_2 = 14, UPCA_5 = 15,  // USA-Code
		UPCE = 4, UPCE_2 = 16, UPCE_5 = 17,  // USA-Code
		EAN2 = 28,                           // add 2 code
		EAN5 = 29,                           // add 5 code
		CODEBAR = 5,                         // CODEBAR with checksum
		/// <summary>
		/// A leading underscore is needed because a C# identifier cannot start with a digit.
		/// </summary>
		_2OF5 = 7,                           // 2 over 5
		INTERLEAVED2OF5 = 8,                 // ID Cards
		CODE39 = 6,                          // Alpha+Digit+some Special
		CODE39EXT = 30,                      // encodes all ASCII characters
		// 32 SPACE $ % * + - . / : Letter Digits are allowed
		// * is reserved for Start and Stopp-Code
		CODE93 = 21,                         // Alpha+Digit+7 Special characters
		CODE93EXT = 31,                      // Encodes all ASCII characters
		POSTNET = 22,                        // Code for mail sorting and distribution
		CODE128 = 26,                        // Alpha+Digit+ILZShift,CodeC, with mod 103 checksum
		Code128 = CODE128,
		EAN128 = 27,                         // Alpha+Digit+ILZShift,CodeC with mod 103 checksum
		RM4SCC = 32,                         // Compact postal code used by Royal Mail in the UK
		MSI = 33,                            // pharmacy control numbers
		ISBN = 34,
		ISBN_5 = 35,                         // same - only that an ADD-on-5 Code is possible
		IDENTCODE = 36,                      // Barcode for use in the postal industry (Germany)
		LEITCODE = 37,                       // Barcode for use in the postal industry (Germany)
		PZN = 38,                            // Pharmacy code (Germany)
		CODE11 = 39,                         // Similar to USD-8 code or padded USD-4 code
		_2OF5MATRIX = 40,                    // similar to two out of five bar code numbering scheme
		TELEPENA = 41,                       // alphanumeric and control character compaction scheme
		INTELLIGENTMAIL = 42,                // Delivery Point Bar Codes (OneCode)
	}
}
