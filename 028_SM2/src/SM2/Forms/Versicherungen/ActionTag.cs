namespace SM2.Forms.Versicherungen
{
    /// <summary>The tag of an accordion element or context button of the insurance screen: the item and what a click does with it.</summary>
    internal class ActionTag<T>
    {
        public Action Action { get; set; }

        public T Model { get; set; }
    }
}
