namespace SM2.Forms.Personal
{
    /// <summary>
    /// The reserve fields of the person (sal_resfelder with person = 1, labels from sal_zusatzfelderbezeichnung): the same
    /// page as the position's reserve fields, on the employee.
    /// </summary>
    internal class PersonResFelderForm : StelleResFelderForm
    {
        protected override bool PersonFelder => true;
    }
}
