using System;
using Zentevik.Obtedex.ActiveReports.Common;

namespace Zentevik.Obtedex.ActiveReports.DataContainers
{
    /// <summary>
    /// A patient's demographics, as printed in report headers.
    /// </summary>
    public class Patient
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
        /// gets and sets the facility's ID for the patient, or the NHS number
        /// </summary>
        public string FacilityPatientID { get; set; }

        /// <summary>
        /// gets and sets whether FacilityPatientID holds an NHS number
        /// </summary>
        public bool UseNHSNumber { get; set; }

        /// <summary>
        /// gets and sets the home phone
        /// </summary>
        public string HomePhone { get; set; }

        /// <summary>
        /// gets and sets the birth date, if known
        /// </summary>
        public DateTime? BirthDate { get; set; }

        /// <summary>
        /// gets and sets the age in years
        /// </summary>
        public int Age { get; set; }

        /// <summary>
        /// gets and sets the home address
        /// </summary>
        public Address PatientAddress { get; set; }

        /// <summary>
        /// gets and sets the photo's image bytes, or null or DBNull.Value as from a data row
        /// </summary>
        public object PatientPhoto { get; set; }

        /// <summary>
        /// gets and sets the description of the mask in use
        /// </summary>
        public string CurrentMaskDescription { get; set; }

        /// <summary>
        /// gets and sets the clinician's first name
        /// </summary>
        public string ClinicianFirstName { get; set; }

        /// <summary>
        /// gets and sets the clinician's last name
        /// </summary>
        public string ClinicianLastName { get; set; }

        /// <summary>
        /// gets and sets the clinician's title
        /// </summary>
        public string ClinicianTitle { get; set; }

        /// <summary>
        /// gets and sets the treating facility
        /// </summary>
        public Office Office { get; set; }

        /// <summary>
        /// gets and sets the sleep doctor
        /// </summary>
        public Physician SleepDoctor { get; set; }

        /// <summary>
        /// gets and sets the primary care physician
        /// </summary>
        public Physician PrimaryCarePhysician { get; set; }

        /// <summary>
        /// Fills a template holding %FirstName%, %LastName% and %Title% placeholders, as
        /// Header.GetFullName does.
        /// </summary>
        public string GetFullName(string template, string firstName, string lastName, string title)
        {
            return Header.GetFullName(template, firstName, lastName, title);
        }
    }
}
