namespace IxtaVik
{
	public enum TzPaymentType
	{
		All = -1,
		None = 0, //! should not be used
		[TzISOPaymentType("CH01")][TzLocalizationAttribute(532950, "ISR")]
		PELNERIX, // Einzahlungsschein mit Referenznummer (ES/PELNERIX)
		[TzISOPaymentType("CH03")][TzLocalizationAttribute(532951, "Red PS Bank")]
		RoterESBank, // Einzahlungsschein rot (Bank)
		[TzISOPaymentType("CH02")][TzLocalizationAttribute(532952, "Red PS Post")]
		RoterESPost, // Einzahlungsschein rot (Post)
		[TzISOPaymentType("CH03")][TzLocalizationAttribute(532953, "Red PS Trust")]
		RoterESTreuhand, // Einzahlungsschein rot (Treuhand)
		[TzLocalizationAttribute(532954, "LSV")]
		LSV, // Lastschriftverfahren
		[TzLocalizationAttribute(532955, "Manual")]
		Manual, // Manuelle Zahlung
		[TzISOPaymentType("CPP")][TzLocalizationAttribute(532956, "Postal Mandate")]
		Postmandant, // Postmandant
		[TzLocalizationAttribute(532957, "Foreign Currency")]
		Fremdwauhrung, // Fremdwäuhrung
		[TzLocalizationAttribute(532958, "IBAN")]
		IBAN, // IBAN (uberweisung)
	}
}
