/*
 * Runs the patient header against one fully filled patient and against copies with single parts
 * removed or changed, then checks control text, visibility and pictures by control name. The Run
 * helper sets the title, device details and mask switch before Header.Run. Find searches every
 * section for the one control with a given name, and Text reads that control as a Label.
 * FullPatient builds a new patient on each call, so a test can change it without affecting other
 * tests. The GetFullName tests call the static template method directly.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using GrapeCity.ActiveReports.SectionReportModel;
using Xunit;
using Zentevik.Obtedex.ActiveReports.DataContainers;

namespace Zentevik.Obtedex.ActiveReports.Common.Tests
{
    /// <summary>
    /// The patient header as a parent report fills and runs it.
    /// </summary>
    public class HeaderTests
    {
        [Fact]
        public void RunFillsEveryFieldFromAFullPatient()
        {
            Patient patient = FullPatient();
            Header header = Run(patient);

            // Both full-name fields are compared after Trim, so whitespace around the name is not
            // part of the expectation.
            Assert.Equal("Doe, Jane", Text(header, "fldPatientFullName").Trim());
            Assert.Equal("Doe, Jane", Text(header, "fldPatientName").Trim());
            Assert.Equal("NHS Number:", Text(header, "lblPatientID"));
            // A ten-digit ID with UseNHSNumber set is expected grouped 3-3-4 with spaces, as
            // Utility.FormatNHSNumber groups it.
            Assert.Equal("943 476 5919", Text(header, "fldPatientID"));
            Assert.Equal("617-555-0100", Text(header, "fldPatientHomePhone"));
            // ToShortDateString follows the current culture, so the expected text matches whatever
            // culture the test runs under.
            Assert.Equal(new DateTime(1970, 4, 2).ToShortDateString(), Text(header, "fldDOB"));
            Assert.Equal("56", Text(header, "fldPatientAge"));
            Assert.Equal("Therapy Summary", Text(header, "fldReportName"));
            // The expected text puts two spaces before "SN:" and before "Firmware:", and uses the
            // serial number from the Run helper.
            Assert.Equal("Sleep Device Model 500  SN: SN1  Firmware: 2.1", Text(header, "fldDeviceName"));
            Assert.Equal("Harbor Sleep Center", Text(header, "fldFacilityName"));
            // Each non-empty line from Utility.FormatAddress is expected joined by
            // Environment.NewLine: Address1, Address2, then city, state and zip.
            Assert.Equal("200 Harbor Rd" + Environment.NewLine + "Suite 4" + Environment.NewLine + "Boston, MA 02110", Text(header, "fldFacilityAddress"));
            Assert.Equal("1 Main St" + Environment.NewLine + "Boston, MA 02101", Text(header, "fldPatientAddress"));
            Assert.Equal("Full face mask", Text(header, "fldMask"));
            Assert.True(Find<Label>(header, "lblMask").Visible);
            // This is the "%LastName%, %FirstName% %Title%" template shape exercised directly at
            // 1031.
            Assert.Equal("Lee, Sam MD", Text(header, "fldSleepDrName"));
            Assert.Equal("5 Bay St" + Environment.NewLine + "Cambridge, MA 02139", Text(header, "fldSleepDrAddress"));
            Assert.Equal("Bay Sleep Group", Text(header, "fldSleepDrGroupPractice"));
            Assert.Equal("617-555-0101", Text(header, "fldSleepDrPhone"));
            Assert.Equal("617-555-0102", Text(header, "fldSleepDrFax"));
            Assert.Equal("lee@example.org", Text(header, "fldSleepDrEmail"));
            Assert.Equal("Park, Ann DO", Text(header, "fldPCPName"));
            Assert.Equal("617-555-0199", Text(header, "fldPCPPhone"));
            Assert.Equal("Ray, Tom RRT", Text(header, "fldClinicianName"));
            Assert.Equal("Primary Care Physician:", Text(header, "lblPCP"));
            // Both pictures are expected to hold images decoded from the PNG bytes on the patient
            // and the office.
            Assert.NotNull(Find<Picture>(header, "imgFacilityLogo").Image);
            Assert.NotNull(Find<Picture>(header, "imgPatientPhoto").Image);
            header.Dispose();
        }

        [Fact]
        public void AJapanesePatientHidesPracticeContactsPhysicianAndClinician()
        {
            Patient patient = FullPatient();
            // Lowercase "jp" still counts as Japanese, because ReportUtilities.IsJapanese compares
            // with OrdinalIgnoreCase.
            patient.PatientAddress.Country = "jp";
            patient.PatientAddress.State = null;
            patient.UseNHSNumber = false;
            Header header = Run(patient);

            foreach (string name in new[] { "lblGroupPractice", "fldSleepDrGroupPractice", "lblSleepDrPhone", "fldSleepDrPhone",
                "lblSleepDrFax", "fldSleepDrFax", "lblSleepDrEmail", "fldSleepDrEmail", "lblPCP", "fldPCPName",
                "lblPCPPhone", "fldPCPPhone", "lblClinician", "fldClinicianName" })
            {
                // The control name is passed as the failure message, so a failing run shows which
                // control stayed visible.
                Assert.False(Find<ARControl>(header, name).Visible, name);
            }
            // The sleep doctor's name stays visible even for a Japanese address; only the
            // practice, contact, PCP and clinician fields are hidden.
            Assert.Equal("Lee, Sam MD", Text(header, "fldSleepDrName"));
            // With UseNHSNumber false, the label reads "Patient ID:" and the ID is printed
            // unformatted.
            Assert.Equal("Patient ID:", Text(header, "lblPatientID"));
            Assert.Equal("9434765919", Text(header, "fldPatientID"));
            // With no state, the city and zip line has no comma: "Boston" followed by " 02101"
            // gives "Boston 02101".
            Assert.Equal("1 Main St" + Environment.NewLine + "Boston 02101", Text(header, "fldPatientAddress"));
        }

        [Fact]
        public void MissingOfficeAndSleepDoctorAreStoredBackAndPrintBlank()
        {
            Patient patient = FullPatient();
            patient.Office = null;
            patient.SleepDoctor = null;
            patient.PrimaryCarePhysician = null;
            Header header = Run(patient);

            // A missing Office and SleepDoctor are expected to be replaced with new objects stored
            // back on the patient, so later reads find them non-null.
            Assert.NotNull(patient.Office);
            Assert.NotNull(patient.SleepDoctor);
            // The replacement Office has no name set, so either null or empty text is accepted
            // here.
            Assert.True(string.IsNullOrEmpty(Text(header, "fldFacilityName")));
            Assert.Equal(string.Empty, Text(header, "fldFacilityAddress"));
            Assert.Equal(string.Empty, Text(header, "fldSleepDrName"));
            Assert.Equal(string.Empty, Text(header, "fldSleepDrAddress"));
            Assert.Null(Find<Picture>(header, "imgFacilityLogo").Image);
            // With no primary care physician, its label and name field are expected hidden rather
            // than printed blank.
            Assert.False(Find<ARControl>(header, "lblPCP").Visible);
            Assert.False(Find<ARControl>(header, "fldPCPName").Visible);
        }

        [Fact]
        public void ASleepDoctorWithoutContactMethodsHidesOnlyTheValues()
        {
            Patient patient = FullPatient();
            // Only the contact collection is removed, so the phone, fax and email values are
            // expected hidden while their labels stay visible.
            patient.SleepDoctor.ContactMethods = null;
            Header header = Run(patient);

            foreach (string name in new[] { "Phone", "Fax", "Email" })
            {
                Assert.False(Find<ARControl>(header, "fldSleepDr" + name).Visible, name);
                Assert.True(Find<ARControl>(header, "lblSleepDr" + name).Visible, name);
            }
            Assert.Equal("Bay Sleep Group", Text(header, "fldSleepDrGroupPractice"));
        }

        [Fact]
        public void BlankValuesAndTheMaskSwitchLeaveTheirFieldsEmptyOrHidden()
        {
            Patient patient = FullPatient();
            patient.Age = 0;
            patient.BirthDate = null;
            // DBNull.Value, as a data row would supply it, and null are both expected to leave the
            // pictures without an image.
            patient.Office.FacilityLogo = DBNull.Value;
            patient.PatientPhoto = null;
            // The Run helper is bypassed here, so the device fields stay unset and fldDeviceName
            // is expected empty; ShowCurrentMask is set before Run.
            Header header = new Header(patient);
            header.ShowCurrentMask = false;
            header.Run();

            // An age of zero is expected to print blank rather than "0".
            Assert.Equal(string.Empty, Text(header, "fldPatientAge"));
            Assert.Equal(string.Empty, Text(header, "fldDOB"));
            Assert.Equal(string.Empty, Text(header, "fldDeviceName"));
            Assert.False(Find<ARControl>(header, "lblMask").Visible);
            Assert.False(Find<ARControl>(header, "fldMask").Visible);
            Assert.Null(Find<Picture>(header, "imgFacilityLogo").Image);
            Assert.Null(Find<Picture>(header, "imgPatientPhoto").Image);
        }

        [Fact]
        public void DisposeReleasesTheImages()
        {
            Header header = Run(FullPatient());
            Picture logo = Find<Picture>(header, "imgFacilityLogo");
            // The image is captured before Dispose because Dispose is expected to set the
            // picture's Image to null.
            Image logoImage = logo.Image;

            header.Dispose();

            Assert.Null(logo.Image);
            Assert.Null(Find<Picture>(header, "imgPatientPhoto").Image);
            // Reading Width on a disposed System.Drawing image throws ArgumentException, so this
            // confirms the image was disposed and not only detached.
            Assert.Throws<ArgumentException>(() => logoImage.Width);
            // A second Dispose has no assertion; the test fails only if it throws.
            header.Dispose();
        }

        [Fact]
        public void GetFullNameFillsTheTemplate()
        {
            Assert.Equal("Lee, Sam MD", Header.GetFullName("%LastName%, %FirstName% %Title%", "Sam", "Lee", "MD"));
        }

        [Fact]
        public void GetFullNameHandlesAnEmptyTemplateAndAMissingNamePart()
        {
            Assert.Equal(string.Empty, Header.GetFullName(string.Empty, "Sam", "Lee", "MD"));
            Assert.Equal(string.Empty, Header.GetFullName(null, "Sam", "Lee", "MD"));
            // With no first name, the ", " separator is expected to drop along with the missing
            // part, leaving "Lee MD".
            Assert.Equal("Lee MD", Header.GetFullName("%LastName%, %FirstName% %Title%", null, "Lee", "MD"));
            // The same holds for a "; " separator when the last name is empty, leaving "Sam MD".
            Assert.Equal("Sam MD", Header.GetFullName("%LastName%; %FirstName% %Title%", "Sam", string.Empty, "MD"));
        }

        private static Header Run(Patient patient)
        {
            Header header = new Header(patient);
            header.ReportTitle = "Therapy Summary";
            header.DeviceName = "Sleep Device";
            header.DeviceModel = "Model 500";
            header.DeviceSerialNumber = "SN1";
            header.DeviceFirmwareVersion = "2.1";
            header.ShowCurrentMask = true;
            header.Run();
            return header;
        }

        private static T Find<T>(Header header, string name) where T : ARControl
        {
            // Single throws unless exactly one control across all sections has the name, and the
            // cast throws if that control is not a T, so control names must be unique across the
            // header.
            return (T)header.Sections.SelectMany(section => section.Controls).Single(control => control.Name == name);
        }

        private static string Text(Header header, string name)
        {
            // TextBox derives from Label, so this helper reads both fixed labels and value fields.
            return Find<Label>(header, name).Text;
        }

        /// <summary>
        /// Every field is filled and each call builds new objects, including the contact
        /// collections, so changes made by one test cannot leak into another.
        /// </summary>
        private static Patient FullPatient()
        {
            ContactMethodCollection sleepDoctorContacts = new ContactMethodCollection();
            sleepDoctorContacts.Add(ContactMethodType.Phone, "617-555-0101");
            sleepDoctorContacts.Add(ContactMethodType.Fax, "617-555-0102");
            sleepDoctorContacts.Add(ContactMethodType.Email, "lee@example.org");
            ContactMethodCollection pcpContacts = new ContactMethodCollection();
            pcpContacts.Add(ContactMethodType.Phone, "617-555-0199");

            return new Patient
            {
                FirstName = "Jane",
                LastName = "Doe",
                UseNHSNumber = true,
                FacilityPatientID = "9434765919",
                HomePhone = "617-555-0100",
                BirthDate = new DateTime(1970, 4, 2),
                Age = 56,
                PatientAddress = new Address { Address1 = "1 Main St", City = "Boston", State = "MA", ZipCode = "02101", Country = "US" },
                PatientPhoto = Png(),
                Office = new Office
                {
                    FacilityName = "Harbor Sleep Center",
                    FacilityLogo = Png(),
                    OfficeAddress = new Address { Address1 = "200 Harbor Rd", Address2 = "Suite 4", City = "Boston", State = "MA", ZipCode = "02110" }
                },
                SleepDoctor = new Physician
                {
                    FirstName = "Sam",
                    LastName = "Lee",
                    Title = "MD",
                    GroupPractice = "Bay Sleep Group",
                    Address = new Address { Address1 = "5 Bay St", City = "Cambridge", State = "MA", ZipCode = "02139" },
                    ContactMethods = sleepDoctorContacts
                },
                PrimaryCarePhysician = new Physician { FirstName = "Ann", LastName = "Park", Title = "DO", ContactMethods = pcpContacts },
                ClinicianFirstName = "Tom",
                ClinicianLastName = "Ray",
                ClinicianTitle = "RRT",
                CurrentMaskDescription = "Full face mask"
            };
        }

        /// <summary>
        /// A 4 by 4 blank bitmap is saved as PNG, and ToArray copies the bytes out before the
        /// stream is disposed.
        /// </summary>
        private static byte[] Png()
        {
            using (Bitmap bitmap = new Bitmap(4, 4))
            using (MemoryStream stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }
    }
}
