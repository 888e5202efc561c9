namespace Zentevik.Obtedex.ActiveReports.DataContainers
{
    /// <summary>
    /// The ways a physician can be contacted.
    /// </summary>
    public enum ContactMethodType
    {
        /// <summary>
        /// telephone number
        /// </summary>
        Phone,

        /// <summary>
        /// fax number
        /// </summary>
        Fax,

        /// <summary>
        /// email address
        /// </summary>
        Email
    }
}
