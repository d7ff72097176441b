namespace Commons.API.Model
{
    public interface IStructuredAddressLine
    {
        /// <summary>
        /// Gets or sets the street.
        /// </summary>
        /// <value>The street.</value>
        string Street { get; set; }

        /// <summary>
        /// Gets or sets the housenumber.
        /// </summary>
        /// <value>The number.</value>
        string Number { get; set; }
    }
}
