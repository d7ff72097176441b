/*
 * Keeps a canton's tariff codes; CodesAsString joins them with commas, so [x, y] gives "x,y".
 */
using System;
using System.Collections.Generic;

namespace PayrollAdminUI.Model {
	internal class QstTarifCanton {
		public string Canton { get; set; }
		public List<string> Codes { get; set; }
		public string CodesAsString => String.Join(",", Codes);
	}
}
