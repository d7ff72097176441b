/*
 * Maps key/value rows of sal_config, keyed by the generated sal_config_id.
 */
using Dapper.Contrib.Extensions;

namespace Payroll.DataAccess.Entities
{
	[Table("sal_config")]
	public class SalConfig
	{
		[Key]
		public int sal_config_id { get; set; }
		public string Key { get; set; }
		public string Value { get; set; }
	}
}
