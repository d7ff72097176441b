/*
 * Plain holder for login details: culture name, user id, server and connection string.
 */
namespace CommonsUI.UIModel
{
	public class LoginContext
	{
		public string CultureInfo { get; set; }
		public int UserID { get; set; }
		public string Server { get; set; }
		public string ConnectionString { get; set; }
	}
}
