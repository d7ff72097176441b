/*
 * Plain holder for one employee's check result: personnel number, names, message, action and
 * PrüfungStatus.
 */
namespace SM2.UIModel
{
    public class LLFixierenPrüfungDetails
    {
        public string PersNr { get; set; }
        public string Name { get; set; }
        public string Vorname { get; set; }
        public string Message { get; set; }
        public string Action { get; set; }
        public PrüfungStatus Status { get; set; }
    }
}
