namespace Zentevik.Obtedex.ActiveReports.DataContainers
{
    /// <summary>
    /// A postal address.
    /// </summary>
    public class Address
    {
        /// <summary>
        /// gets and sets the first street line
        /// </summary>
        public string Address1 { get; set; }

        /// <summary>
        /// gets and sets the second street line
        /// </summary>
        public string Address2 { get; set; }

        /// <summary>
        /// gets and sets the city
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// gets and sets the state
        /// </summary>
        public string State { get; set; }

        /// <summary>
        /// gets and sets the zip code
        /// </summary>
        public string ZipCode { get; set; }

        /// <summary>
        /// gets and sets the ISO country code, such as "JP"
        /// </summary>
        public string Country { get; set; }
    }
}
