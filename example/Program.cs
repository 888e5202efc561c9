/*
 * Builds one fully filled patient, with facility, sleep doctor and primary care physician, and
 * hands it to a Header along with a report title, device details and the mask switch. After Run it
 * prints the name and text of each visible Label-typed control in every section of the header,
 * then disposes the header. Last, it hosts a panel directly in a Form and passes it to
 * ActiveReports3Workarounds.CleanupCustomControl, printing whether the form ended up disposed.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using GrapeCity.ActiveReports.SectionReportModel;
using Zentevik.Obtedex.ActiveReports.Common;
using Zentevik.Obtedex.ActiveReports.Common.Workarounds;
using Zentevik.Obtedex.ActiveReports.DataContainers;

namespace HeaderExample
{
    /// <summary>
    /// Fills a patient header as a parent report does, prints it, then releases a chart's form.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// runs the example
        /// </summary>
        public static void Main()
        {
            // Contacts are keyed by ContactMethodType, and Dictionary.Add throws on a duplicate
            // key, so each type can be added only once per collection.
            ContactMethodCollection sleepDoctorContacts = new ContactMethodCollection();
            sleepDoctorContacts.Add(ContactMethodType.Phone, "617-555-0101");
            sleepDoctorContacts.Add(ContactMethodType.Fax, "617-555-0102");
            sleepDoctorContacts.Add(ContactMethodType.Email, "lee@example.org");
            // Only the phone is given here; ContactMethodCollection.GetValue returns string.Empty
            // for the missing fax and email.
            ContactMethodCollection pcpContacts = new ContactMethodCollection();
            pcpContacts.Add(ContactMethodType.Phone, "617-555-0199");

            Patient patient = new Patient();
            patient.FirstName = "Jane";
            patient.LastName = "Doe";
            // The tests expect this ten-digit ID labelled "NHS Number:" and grouped 3-3-4 with
            // spaces, the shape Utility.FormatNHSNumber gives a ten-digit value.
            patient.UseNHSNumber = true;
            patient.FacilityPatientID = "9434765919";
            patient.HomePhone = "617-555-0100";
            patient.BirthDate = new DateTime(1970, 4, 2);
            // Age is set on its own and is not derived from BirthDate; the tests expect an age of
            // zero to print blank.
            patient.Age = 56;
            // The country is not "JP" in any case, so ReportUtilities.IsJapanese is false and the
            // practice, contact, PCP and clinician fields stay visible.
            patient.PatientAddress = new Address { Address1 = "1 Main St", City = "Boston", State = "MA", ZipCode = "02101", Country = "US" };
            // Each MakeImage call returns a new array, so the photo and the logo do not share
            // bytes; these object-typed properties also accept null or DBNull.Value.
            patient.PatientPhoto = MakeImage();
            patient.Office = new Office { FacilityName = "Harbor Sleep Center", FacilityLogo = MakeImage() };
            // Two street lines give three printed lines through Utility.FormatAddress: Address1,
            // Address2, then city, state and zip joined as "Boston, MA 02110".
            patient.Office.OfficeAddress = new Address { Address1 = "200 Harbor Rd", Address2 = "Suite 4", City = "Boston", State = "MA", ZipCode = "02110" };
            patient.SleepDoctor = new Physician { FirstName = "Sam", LastName = "Lee", Title = "MD", GroupPractice = "Bay Sleep Group", ContactMethods = sleepDoctorContacts };
            patient.SleepDoctor.Address = new Address { Address1 = "5 Bay St", City = "Cambridge", State = "MA", ZipCode = "02139" };
            patient.PrimaryCarePhysician = new Physician { FirstName = "Ann", LastName = "Park", Title = "DO", ContactMethods = pcpContacts };
            patient.ClinicianFirstName = "Tom";
            patient.ClinicianLastName = "Ray";
            patient.ClinicianTitle = "RRT";
            patient.CurrentMaskDescription = "Full face mask, medium";

            // All report settings are assigned before Run, the same order the tests follow.
            Header header = new Header(patient);
            header.ReportTitle = "Therapy Summary";
            header.DeviceName = "Sleep Device";
            header.DeviceModel = "Model 500";
            header.DeviceSerialNumber = "SN12345";
            header.DeviceFirmwareVersion = "2.1";
            header.ShowCurrentMask = true;
            // The control text is read only after Run, as the tests also do.
            header.Run();
            // Every section is scanned, so a control placed in any band is printed.
            foreach (Section section in header.Sections)
            {
                foreach (ARControl control in section.Controls)
                {
                    // The "as" cast yields null for pictures and lines, and the check below skips
                    // them; TextBox derives from Label, so value fields print too.
                    GrapeCity.ActiveReports.SectionReportModel.Label label = control as GrapeCity.ActiveReports.SectionReportModel.Label;
                    if (control.Visible && label != null)
                    {
                        // Null text prints as empty, and multi-line text such as an address is
                        // joined with " / " so each control stays on one console line.
                        Console.WriteLine(control.Name + ": " + (label.Text ?? string.Empty).Replace(Environment.NewLine, " / "));
                    }
                }
            }
            // The tests expect Dispose to clear each picture's Image and dispose it.
            header.Dispose();

            // The panel's parent is a Form, the case in which the tests expect
            // CleanupCustomControl to dispose both the form and the panel; with any other parent,
            // or no control, nothing is disposed.
            Form chartForm = new Form();
            Control chart = new Panel();
            chartForm.Controls.Add(chart);
            ActiveReports3Workarounds.CleanupCustomControl(new CustomControl { Control = chart });
            // Given the form parent above, the tests expect this to print True.
            Console.WriteLine("chart form disposed: " + chartForm.IsDisposed);
        }

        /// <summary>
        /// gives the PNG bytes of a small blank image
        /// </summary>
        private static byte[] MakeImage()
        {
            // The 8 by 8 bitmap is blank; both using blocks dispose their objects, but ToArray
            // returns a copy of the bytes, so the result stays valid afterwards.
            using (Bitmap bitmap = new Bitmap(8, 8))
            using (MemoryStream stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }
    }
}
