namespace SM2.BIZ.Model
{
    /// <summary>An answered ELM dialog message (a row of sal_ELMDialog).</summary>
    public class ElmDialogModel
    {
        public int Id { get; set; }
        public string RequestID { get; set; }
        public string ResponseID { get; set; }
        public string StoryID { get; set; }
        public string XML { get; set; }
    }
}
