using System;
using Zentevik.Obtedex.ActiveReports.DataContainers;

namespace Zentevik.Obtedex.ActiveReports.Common.Helpers
{
    /// <summary>
    /// Rules shared by the report sections.
    /// </summary>
    public static class ReportUtilities
    {
        /// <summary>
        /// true when the patient's address is in Japan ("JP", any case); false when the patient has no address
        /// </summary>
        public static bool IsJapanese(Patient patient)
        {
            return patient.PatientAddress != null
                && string.Equals(patient.PatientAddress.Country, "JP", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// true when the address is null or every part of it is empty
        /// </summary>
        public static bool IsAddressNullOrEmpty(Address address)
        {
            return address == null
                || (string.IsNullOrEmpty(address.Address1)
                    && string.IsNullOrEmpty(address.Address2)
                    && string.IsNullOrEmpty(address.City)
                    && string.IsNullOrEmpty(address.State)
                    && string.IsNullOrEmpty(address.ZipCode)
                    && string.IsNullOrEmpty(address.Country));
        }
    }
}
