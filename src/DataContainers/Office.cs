namespace Zentevik.Obtedex.ActiveReports.DataContainers
{
    /// <summary>
    /// The facility that treats a patient.
    /// </summary>
    public class Office
    {
        /// <summary>
        /// gets and sets the facility's name
        /// </summary>
        public string FacilityName { get; set; }

        /// <summary>
        /// gets and sets the facility's address
        /// </summary>
        public Address OfficeAddress { get; set; }

        /// <summary>
        /// gets and sets the logo's image bytes, or null or DBNull.Value as from a data row
        /// </summary>
        public object FacilityLogo { get; set; }
    }
}
