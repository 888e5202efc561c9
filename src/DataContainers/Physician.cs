namespace Zentevik.Obtedex.ActiveReports.DataContainers
{
    /// <summary>
    /// A physician who cares for a patient.
    /// </summary>
    public class Physician
    {
        /// <summary>
        /// gets and sets the first name
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// gets and sets the last name
        /// </summary>
        public string LastName { get; set; }

        /// <summary>
        /// gets and sets the title, such as "MD"
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// gets and sets the group practice
        /// </summary>
        public string GroupPractice { get; set; }

        /// <summary>
        /// gets and sets the address
        /// </summary>
        public Address Address { get; set; }

        /// <summary>
        /// gets and sets the phone, fax and email
        /// </summary>
        public ContactMethodCollection ContactMethods { get; set; }
    }
}
