/*
 * Fills a single-section report header with patient, facility, device, sleep doctor, primary care
 * physician and clinician details. The patient passed to the public constructor is kept in a
 * field. It is read only when the ReportStart handler runs, and InitializeComponent wires that
 * handler up. Title and device strings are set through properties and must be assigned before the
 * report runs, because the handler copies them into the labels at that point. The logo and photo
 * bytes are wrapped in memory streams held as fields, and Dispose releases the images before their
 * streams. The static GetFullName builds the displayed names from a placeholder template.
 */
using System;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Drawing;
using System.IO;
using System.Data;
using System.Text.RegularExpressions;
using Encore.Utilities;
using Zentevik.Obtedex.ActiveReports.DataContainers;
using Zentevik.Obtedex.ActiveReports.Common.Helpers;
using Zentevik.Obtedex.ActiveReports.Common.Properties;

namespace Zentevik.Obtedex.ActiveReports.Common
{
    /// <summary>
    /// Summary description for Header.
    /// </summary>
    public class Header : SectionReport
    {
        #region Private Instance Properties
        /// <summary>
        /// the reportTitle to be displayed at top right of header
        /// </summary>
        private string reportTitle = string.Empty;

        /// <summary>
        /// the patient demographics data, required by constructor
        /// </summary>
        private Patient patient = null;

        /// <summary>
        /// the deviceName to be displayed at lower right of logo
        /// </summary>
        private string deviceName = string.Empty;

        /// <summary>
        /// the deviceModel to be displayed at lower right of logo
        /// </summary>
        private string deviceModel = string.Empty;

        /// <summary>
        /// the deviceFirmwareVersion to be displayed at lower right of logo
        /// </summary>
        private string deviceFirmwareVersion = string.Empty;

        /// <summary>
        /// the deviceSerialNumber to be displayed below device model
        /// </summary>
        private string deviceSerialNumber = string.Empty;

        /// <summary>
        /// the flag that determines whether to show the CurrentMask or not.
        /// </summary>
        private bool _showCurrentMask = false;

        /// <summary>
        /// the stream used for a memory copy of the office facility logo image, contained in the report header
        /// </summary>
        private MemoryStream msFacilityLogo = null;

        /// <summary>
        /// the stream used for a memory copy of the patient photo image, contained in the report header
        /// </summary>
        private MemoryStream msPatientPhoto = null;


        #endregion

        #region Public Instance Properties
        /// <summary>
        /// gets and sets the report Title property
        /// </summary>
        public string ReportTitle
        {
            get { return reportTitle; }
            set { reportTitle = value; }
        }

        /// <summary>
        /// gets and sets the device Name property
        /// </summary>
        public string DeviceName
        {
            get { return deviceName; }
            set { deviceName = value; }
        }

        /// <summary>
        /// gets and sets the device Model property
        /// </summary>
        public string DeviceModel
        {
            get { return deviceModel; }
            set { deviceModel = value; }
        }

        /// <summary>
        /// gets and sets the device Firmware property
        /// </summary>
        public string DeviceFirmwareVersion
        {
            get { return deviceFirmwareVersion; }
            set { deviceFirmwareVersion = value; }
        }

        /// <summary>
        /// gets and sets the device Serial Number property
        /// </summary>
        public string DeviceSerialNumber
        {
            get { return deviceSerialNumber; }
            set { deviceSerialNumber = value; }
        }

        /// <summary>
        /// gets whether the clinician information is shown (hidden for Japanese patients)
        /// </summary>
        public bool ShowClinicianInformation
        {
            // Worked out from the stored patient on each read, so it reflects that patient's state
            // at the moment it is read. The same test is shared by the group practice and PCP
            // properties below.
            get { return !ReportUtilities.IsJapanese(patient); }
        }

        /// <summary>
        /// gets whether the sleep doctor group practice information is shown (hidden for Japanese patients)
        /// </summary>
        public bool ShowGroupPracticeInformation
        {
            get { return !ReportUtilities.IsJapanese(patient); }
        }

        /// <summary>
        /// gets whether the primary care physician information is shown (hidden for Japanese patients)
        /// </summary>
        public bool ShowPCPInformation
        {
            get { return !ReportUtilities.IsJapanese(patient); }
        }

        /// <summary>
        /// common code base reports abolutely require patient demographics to be passed at construction time
        /// </summary>
        private Header() : base()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// common code base reports abolutely require patient demographics to be passed at construction time
        /// </summary>
        public Header(Patient demographics) : this()
        {
            // No null check is made here, but Header_ReportStart dereferences the patient without
            // a guard, so a null argument fails only when the report starts.
            patient = demographics as Patient;
        }

        /// <summary>
        /// Gets and sets the show current mask bool - this field is only valid for reports;
        /// 1. Patient CPAP Usage
        /// 2. Patient Therapy Settings
        /// </summary>
        public bool ShowCurrentMask
        {
            get { return _showCurrentMask; }
            set { _showCurrentMask = value; }
        }

        #endregion

        #region Event Handlers

        #region Header_ReportStart

        /// <summary>
        /// Runs once when the report starts and writes every header control from the patient and
        /// the device fields. When the patient has no Office or SleepDoctor, it writes empty ones
        /// back onto the caller's Patient object, and later steps then read those empty objects.
        /// </summary>
        private void Header_ReportStart(object sender, EventArgs e)
        {
            // 1. Current Patient Info

            if (patient.UseNHSNumber)
                lblPatientID.Text = Resources.NHS_Number;

            // This label is filled by the patient's own GetFullName. fldPatientName further down
            // uses this class's static GetFullName with the same template.
            this.fldPatientFullName.Text = patient.GetFullName(Resources.FullNameTemplate,
                                                               patient.FirstName,
                                                               patient.LastName,
                                                               string.Empty);

            // 2. Report Header

            this.fldReportName.Text = reportTitle;

            // Later lines read FacilityLogo, FacilityName and OfficeAddress without null checks,
            // so an empty Office is put in place first.
            if (patient.Office == null)
            {
                patient.Office = new Office();
            }

            //format device name
            if (deviceName == string.Empty && deviceModel == string.Empty)
            {
                // The label is blanked only when both name and model are empty strings. If either
                // is set, the template also receives the serial number and firmware.
                fldDeviceName.Text = string.Empty;
            }
            else
            {
                // Argument order fixes the placeholder indices: {0} name, {1} model, {2} serial
                // number, {3} firmware version. Null arguments are formatted as empty text.
                fldDeviceName.Text = string.Format(Resources.DeviceNameModelTemplate,
                                                   DeviceName,
                                                   DeviceModel,
                                                   DeviceSerialNumber,
                                                   DeviceFirmwareVersion);
            }
            // The logo is an object that may hold DBNull when it comes from a data row, so both
            // null and DBNull skip the image. Any other value must be a byte array, or the cast
            // throws.
            if (patient.Office.FacilityLogo != null && patient.Office.FacilityLogo != DBNull.Value)
            {
                // The stream is kept in a field rather than disposed here, because an image made
                // by Image.FromStream needs its stream open for the image's lifetime. Dispose
                // closes it later.
                msFacilityLogo = new MemoryStream((byte[])patient.Office.FacilityLogo);
                imgFacilityLogo.Image = Image.FromStream(msFacilityLogo);
                imgFacilityLogo.SizeMode = SizeModes.Stretch;
            }

            if (patient.BirthDate != null)
            {
                fldDOB.Text = patient.BirthDate.Value.ToShortDateString();
            }
            fldFacilityName.Text = patient.Office.FacilityName;
            // An empty or missing office address leaves the label blank instead of passing it to
            // the formatter.
            if (ReportUtilities.IsAddressNullOrEmpty(patient.Office.OfficeAddress))
            {
                fldFacilityAddress.Text = string.Empty;
            }
            else
            {
                // FormatAddress returns the address as separate lines, which are joined with
                // newlines so the label shows several rows.
                string[] patientAddress = Utility.FormatAddress(patient.Office.OfficeAddress);  // formats different elements of address line together for better looks
                fldFacilityAddress.Text = string.Join(Environment.NewLine, patientAddress);
            }

            if (patient.PatientPhoto != null && patient.PatientPhoto != DBNull.Value)
            {
                msPatientPhoto = new MemoryStream((byte[])patient.PatientPhoto);
                imgPatientPhoto.Image = Image.FromStream(msPatientPhoto);
                // The designer sets Stretch for the logo but not for the photo, so the photo only
                // gets this mode when one is loaded.
                imgPatientPhoto.SizeMode = SizeModes.Stretch;
            }

            if (ReportUtilities.IsAddressNullOrEmpty(patient.PatientAddress))
            {
                fldPatientAddress.Text = string.Empty;
            }
            else
            {
                string[] patientAddress = Utility.FormatAddress(patient.PatientAddress);  // formats different elements of address line together for better looks
                fldPatientAddress.Text = string.Join(Environment.NewLine, patientAddress);
            }
            // Title is passed as empty, so a %Title% placeholder in the template disappears.
            this.fldPatientName.Text = GetFullName(Resources.FullNameTemplate,
                patient.FirstName,
                patient.LastName,
                string.Empty);

            if (patient.UseNHSNumber)
            {
                // When NHS numbers are in use, the ID label was already switched to the NHS
                // caption at the top of the handler, and the value is formatted to match.
                fldPatientID.Text = Utility.FormatNHSNumber(patient.FacilityPatientID, false);
            }
            else
            {
                fldPatientID.Text = patient.FacilityPatientID;
            }

            fldPatientHomePhone.Text = patient.HomePhone;

            // This is the final DOB value: the date in short form, or empty when there is no birth
            // date.
            fldDOB.Text = (patient.BirthDate != null) ? patient.BirthDate.Value.ToShortDateString() : String.Empty;

            // An age of zero or less shows as blank rather than as "0".
            fldPatientAge.Text = (patient.Age > 0) ? patient.Age.ToString() : String.Empty;

            // Mask information 
            if (this.ShowCurrentMask)
            {
                // Only the label is made visible here. The field keeps its designer visibility and
                // gets the mask description as text.
                lblMask.Visible = true;
                fldMask.Text = patient.CurrentMaskDescription;
            }
            else
            {
                lblMask.Visible = false;
                // Both label and value are hidden, so no empty mask row appears.
                fldMask.Visible = false;
            }

            // 3. Sleep Doc Information

            if (patient.SleepDoctor == null)
            {
                // Same as for Office: an empty Physician is set so the name and address lookups
                // below do not throw.
                patient.SleepDoctor = new Physician();
            }

            // The address is checked for null explicitly before the emptiness helper is called.
            if (patient.SleepDoctor.Address == null || ReportUtilities.IsAddressNullOrEmpty(patient.SleepDoctor.Address))
            {
                fldSleepDrAddress.Text = string.Empty;
            }
            else
            {
                string[] sleepDoctorAddress = Utility.FormatAddress(patient.SleepDoctor.Address);  // formats different elements of address line together for better looks
                fldSleepDrAddress.Text = string.Join(Environment.NewLine, sleepDoctorAddress);
            }
            fldSleepDrName.Text = GetFullName(Resources.FullNameTemplate,
                                              patient.SleepDoctor.FirstName,
                                              patient.SleepDoctor.LastName,
                                              patient.SleepDoctor.Title);

            // For Japanese patients the group practice and all contact rows, with their labels,
            // are hidden. The doctor's name and address are still shown.
            if (ShowGroupPracticeInformation)
            {
                fldSleepDrGroupPractice.Text = patient.SleepDoctor.GroupPractice;
                if (patient.SleepDoctor.ContactMethods != null)
                {
                    // Each contact type is looked up separately in the doctor's contact methods.
                    fldSleepDrPhone.Text = patient.SleepDoctor.ContactMethods.GetValue(ContactMethodType.Phone);
                    fldSleepDrFax.Text = patient.SleepDoctor.ContactMethods.GetValue(ContactMethodType.Fax);
                    fldSleepDrEmail.Text = patient.SleepDoctor.ContactMethods.GetValue(ContactMethodType.Email);
                }
                else
                {
                    // With no contact methods, only the three value fields are hidden. Their
                    // labels keep the visibility set in the designer.
                    fldSleepDrPhone.Visible = false;
                    fldSleepDrFax.Visible = false;
                    fldSleepDrEmail.Visible = false;
                }
            }
            else
            {
                fldSleepDrGroupPractice.Visible = false;
                fldSleepDrPhone.Visible = false;
                fldSleepDrFax.Visible = false;
                fldSleepDrEmail.Visible = false;
                lblGroupPractice.Visible = false;
                lblSleepDrPhone.Visible = false;
                lblSleepDrFax.Visible = false;
                lblSleepDrEmail.Visible = false;
            }

            // 4. PCP Contact Info
            if ((patient.PrimaryCarePhysician != null) && ShowPCPInformation)
            {
                // Reached only when a PCP exists and the patient is not Japanese. If either
                // condition fails, the else branch hides the whole PCP block.
                fldPCPName.Text = GetFullName(Resources.FullNameTemplate,
                                              patient.PrimaryCarePhysician.FirstName,
                                              patient.PrimaryCarePhysician.LastName,
                                              patient.PrimaryCarePhysician.Title);
                if (patient.PrimaryCarePhysician.ContactMethods != null)
                {
                    // Without contact methods, the phone field keeps its designer text.
                    fldPCPPhone.Text = patient.PrimaryCarePhysician.ContactMethods.GetValue(ContactMethodType.Phone);
                }
            }
            else
            {
                lblPCP.Visible = false;
                lblPCPPhone.Visible = false;
                fldPCPName.Visible = false;
                fldPCPPhone.Visible = false;
            }

            // 5. Clinician
            if (ShowClinicianInformation)
            {
                // The clinician name comes from flat fields on the patient rather than from a
                // Physician object, so no null substitution is needed here.
                fldClinicianName.Text = patient.GetFullName(Resources.FullNameTemplate,
                                                            patient.ClinicianFirstName,
                                                            patient.ClinicianLastName,
                                                            patient.ClinicianTitle);
            }
            else
            {
                lblClinician.Visible = false;
                fldClinicianName.Visible = false;
            }
        }

        #endregion

        #endregion

        #region Private Helpers

        #region formatCSZ

        /// <summary>
        /// build an address of the format:
        ///     city + state + zipCode
        /// given 3 parameters
        /// </summary>
        private string formatCSZ(string city, string state, string zipCode)
        {
            // Builds "city, state zip". For example, "Springfield", "IL", "62701" gives
            // "Springfield, IL 62701". When the state is empty, the zip code is appended straight
            // after the city with no separator.
            string address = "";

            address = Utility.GetSafeString(city);

            if (Utility.GetSafeString(state).Length > 0)
            {
                address = address + ", " + state + " ";
            }

            address += Utility.GetSafeString(zipCode);

            return address;
        }

        #endregion

        #region GetFullName

        /// <summary>
        /// Replaces %FirstName%, %LastName% and %Title% in the template. Cleanup runs only when the
        /// first or last name is empty. For example, template "%LastName%, %FirstName% %Title%"
        /// with "Ann", "" and "" becomes ", Ann ", then " Ann " once the comma is removed, then
        /// "Ann" after trimming. An empty template gives an empty result. An empty title alone
        /// triggers no cleanup, so its spaces remain.
        /// </summary>
        public static string GetFullName(string template, string fName, string lName, string title)
        {
            string fullName = string.Empty;

            if (!string.IsNullOrEmpty(template))
            {
                fullName = template;
                fullName = fullName.Replace("%FirstName%", fName);
                fullName = fullName.Replace("%LastName%", lName);
                fullName = fullName.Replace("%Title%", title);

                // if fName or lName is empty, remove any , or ; and any extra spaces.
                if (string.IsNullOrEmpty(fName) || string.IsNullOrEmpty(lName))
                {
                    // remove , or ;
                    Regex regEx = new Regex(@"[;,]");
                    // Every comma and semicolon is removed, including any that are part of the
                    // supplied names.
                    string newName = regEx.Replace(fullName, string.Empty);

                    // a run of spaces left by a missing part becomes one, then the ends are trimmed.
                    fullName = Regex.Replace(newName, " {2,}", " ").Trim();
                }
            }

            return fullName;
        }
        #endregion GetFullName

        #endregion


        #region IDisposable
 
        /// <summary>
        /// Each image is disposed before the stream it was loaded from. The stream fields are set
        /// to null so a second call skips them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The picture controls are created in InitializeComponent, so they are not null
                // here. Their Image stays null when no logo or photo was loaded.
                if (imgFacilityLogo.Image != null)
                {
                    imgFacilityLogo.Image.Dispose();
                    imgFacilityLogo.Image = null;
                }

                if (msFacilityLogo != null)
                {
                    msFacilityLogo.Close();
                    msFacilityLogo.Dispose();
                    msFacilityLogo = null;
                }
                if (imgPatientPhoto.Image != null)
                {
                    imgPatientPhoto.Image.Dispose();
                    imgPatientPhoto.Image = null;
                }

                if (msPatientPhoto != null)
                {
                    msPatientPhoto.Close();
                    msPatientPhoto.Dispose();
                    msPatientPhoto = null;
                }
            }

            if (disposing)
            {
                // Nothing in InitializeComponent assigns components, so this guard decides whether
                // anything is released.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region ActiveReports Designer generated code
        
        /// <summary>
        /// The only section of this report. InitializeComponent adds every label, picture and the
        /// line to it, and it is kept together on one page.
        /// </summary>
        private Detail detail;
        private global::System.ComponentModel.IContainer components;
        private GrapeCity.ActiveReports.SectionReportModel.Label fldPatientFullName;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Picture imgFacilityLogo;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPatient;
        private GrapeCity.ActiveReports.SectionReportModel.Label fldPatientName;
        private GrapeCity.ActiveReports.SectionReportModel.Label fldFacilityName;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPatientID;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPhone;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblAge;
        private GrapeCity.ActiveReports.SectionReportModel.Label fldPatientID;
        private GrapeCity.ActiveReports.SectionReportModel.Label fldPatientHomePhone;
        private GrapeCity.ActiveReports.SectionReportModel.Label fldPatientAge;
        private GrapeCity.ActiveReports.SectionReportModel.Picture imgPatientPhoto;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblSleepDr;
        private GrapeCity.ActiveReports.SectionReportModel.Label fldSleepDrName;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblGroupPractice;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblSleepDrPhone;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblSleepDrFax;
        private GrapeCity.ActiveReports.SectionReportModel.Label fldSleepDrGroupPractice;
        private GrapeCity.ActiveReports.SectionReportModel.Label fldSleepDrPhone;
        private GrapeCity.ActiveReports.SectionReportModel.Label fldSleepDrFax;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblSleepDrEmail;
        private GrapeCity.ActiveReports.SectionReportModel.Label fldSleepDrEmail;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPCP;
        private GrapeCity.ActiveReports.SectionReportModel.Label fldPCPName;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPCPPhone;
        private GrapeCity.ActiveReports.SectionReportModel.Label fldPCPPhone;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblClinician;
        private GrapeCity.ActiveReports.SectionReportModel.Label fldClinicianName;
        private GrapeCity.ActiveReports.SectionReportModel.Label fldDeviceName;
        private GrapeCity.ActiveReports.SectionReportModel.Label fldReportName;
        private GrapeCity.ActiveReports.SectionReportModel.Label fldFacilityAddress;
        private GrapeCity.ActiveReports.SectionReportModel.Label fldPatientAddress;
        private GrapeCity.ActiveReports.SectionReportModel.Label fldSleepDrAddress;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDOB;
        /// <summary>
        /// Unlike the other value fields, the birth date is shown in a TextBox, not a Label.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox fldDOB;
        /// <summary>
        /// lblMask and fldMask are shown or hidden at run time according to ShowCurrentMask.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label lblMask;
        private GrapeCity.ActiveReports.SectionReportModel.Label fldMask;

        ///<summary></summary>
        private void InitializeComponent() 
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Header));
            this.fldPatientFullName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.fldDeviceName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.fldReportName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPatient = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.fldPatientName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.fldFacilityName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPatientID = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPhone = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblAge = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.fldPatientID = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.fldPatientHomePhone = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.fldPatientAge = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblSleepDr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.fldSleepDrName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblGroupPractice = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblSleepDrPhone = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblSleepDrFax = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.fldSleepDrGroupPractice = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.fldSleepDrPhone = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.fldSleepDrFax = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblSleepDrEmail = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.fldSleepDrEmail = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPCP = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.fldPCPName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPCPPhone = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.fldPCPPhone = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblClinician = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.fldClinicianName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.fldFacilityAddress = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.fldPatientAddress = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.fldSleepDrAddress = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblDOB = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.fldDOB = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblMask = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.fldMask = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.imgFacilityLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.imgPatientPhoto = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            ((System.ComponentModel.ISupportInitialize)(this.fldPatientFullName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldDeviceName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldReportName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPatientName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFacilityName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPatientID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPatientID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPatientHomePhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPatientAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSleepDr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldSleepDrName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGroupPractice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSleepDrPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSleepDrFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldSleepDrGroupPractice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldSleepDrPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldSleepDrFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSleepDrEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldSleepDrEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPCP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPCPName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPCPPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPCPPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClinician)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldClinicianName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFacilityAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPatientAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldSleepDrAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDOB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldDOB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldMask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgFacilityLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPatientPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // fldPatientFullName
            // 
            resources.ApplyResources(this.fldPatientFullName, "fldPatientFullName");
            this.fldPatientFullName.Name = "fldPatientFullName";
            // 
            // fldDeviceName
            // 
            resources.ApplyResources(this.fldDeviceName, "fldDeviceName");
            this.fldDeviceName.Name = "fldDeviceName";
            // 
            // fldReportName
            // 
            resources.ApplyResources(this.fldReportName, "fldReportName");
            this.fldReportName.Name = "fldReportName";
            // 
            // lblPatient
            // 
            resources.ApplyResources(this.lblPatient, "lblPatient");
            this.lblPatient.Name = "lblPatient";
            // 
            // fldPatientName
            // 
            resources.ApplyResources(this.fldPatientName, "fldPatientName");
            this.fldPatientName.Name = "fldPatientName";
            // 
            // fldFacilityName
            // 
            resources.ApplyResources(this.fldFacilityName, "fldFacilityName");
            this.fldFacilityName.Name = "fldFacilityName";
            // 
            // lblPatientID
            // 
            resources.ApplyResources(this.lblPatientID, "lblPatientID");
            this.lblPatientID.Name = "lblPatientID";
            // 
            // lblPhone
            // 
            resources.ApplyResources(this.lblPhone, "lblPhone");
            this.lblPhone.Name = "lblPhone";
            // 
            // lblAge
            // 
            resources.ApplyResources(this.lblAge, "lblAge");
            this.lblAge.Name = "lblAge";
            // 
            // fldPatientID
            // 
            resources.ApplyResources(this.fldPatientID, "fldPatientID");
            this.fldPatientID.Name = "fldPatientID";
            // 
            // fldPatientHomePhone
            // 
            resources.ApplyResources(this.fldPatientHomePhone, "fldPatientHomePhone");
            this.fldPatientHomePhone.Name = "fldPatientHomePhone";
            // 
            // fldPatientAge
            // 
            resources.ApplyResources(this.fldPatientAge, "fldPatientAge");
            this.fldPatientAge.Name = "fldPatientAge";
            // 
            // lblSleepDr
            // 
            resources.ApplyResources(this.lblSleepDr, "lblSleepDr");
            this.lblSleepDr.Name = "lblSleepDr";
            // 
            // fldSleepDrName
            // 
            resources.ApplyResources(this.fldSleepDrName, "fldSleepDrName");
            this.fldSleepDrName.Name = "fldSleepDrName";
            // 
            // lblGroupPractice
            // 
            resources.ApplyResources(this.lblGroupPractice, "lblGroupPractice");
            this.lblGroupPractice.Name = "lblGroupPractice";
            // 
            // lblSleepDrPhone
            // 
            resources.ApplyResources(this.lblSleepDrPhone, "lblSleepDrPhone");
            this.lblSleepDrPhone.Name = "lblSleepDrPhone";
            // 
            // lblSleepDrFax
            // 
            resources.ApplyResources(this.lblSleepDrFax, "lblSleepDrFax");
            this.lblSleepDrFax.Name = "lblSleepDrFax";
            // 
            // fldSleepDrGroupPractice
            // 
            resources.ApplyResources(this.fldSleepDrGroupPractice, "fldSleepDrGroupPractice");
            this.fldSleepDrGroupPractice.Name = "fldSleepDrGroupPractice";
            // 
            // fldSleepDrPhone
            // 
            resources.ApplyResources(this.fldSleepDrPhone, "fldSleepDrPhone");
            this.fldSleepDrPhone.Name = "fldSleepDrPhone";
            // 
            // fldSleepDrFax
            // 
            resources.ApplyResources(this.fldSleepDrFax, "fldSleepDrFax");
            this.fldSleepDrFax.Name = "fldSleepDrFax";
            // 
            // lblSleepDrEmail
            // 
            resources.ApplyResources(this.lblSleepDrEmail, "lblSleepDrEmail");
            this.lblSleepDrEmail.Name = "lblSleepDrEmail";
            // 
            // fldSleepDrEmail
            // 
            resources.ApplyResources(this.fldSleepDrEmail, "fldSleepDrEmail");
            this.fldSleepDrEmail.Name = "fldSleepDrEmail";
            // 
            // lblPCP
            // 
            resources.ApplyResources(this.lblPCP, "lblPCP");
            this.lblPCP.Name = "lblPCP";
            // 
            // fldPCPName
            // 
            resources.ApplyResources(this.fldPCPName, "fldPCPName");
            this.fldPCPName.Name = "fldPCPName";
            // 
            // lblPCPPhone
            // 
            resources.ApplyResources(this.lblPCPPhone, "lblPCPPhone");
            this.lblPCPPhone.Name = "lblPCPPhone";
            // 
            // fldPCPPhone
            // 
            resources.ApplyResources(this.fldPCPPhone, "fldPCPPhone");
            this.fldPCPPhone.Name = "fldPCPPhone";
            // 
            // lblClinician
            // 
            resources.ApplyResources(this.lblClinician, "lblClinician");
            this.lblClinician.Name = "lblClinician";
            // 
            // fldClinicianName
            // 
            resources.ApplyResources(this.fldClinicianName, "fldClinicianName");
            this.fldClinicianName.Name = "fldClinicianName";
            // 
            // fldFacilityAddress
            // 
            resources.ApplyResources(this.fldFacilityAddress, "fldFacilityAddress");
            this.fldFacilityAddress.Name = "fldFacilityAddress";
            // 
            // fldPatientAddress
            // 
            resources.ApplyResources(this.fldPatientAddress, "fldPatientAddress");
            this.fldPatientAddress.Name = "fldPatientAddress";
            // 
            // fldSleepDrAddress
            // 
            resources.ApplyResources(this.fldSleepDrAddress, "fldSleepDrAddress");
            this.fldSleepDrAddress.Name = "fldSleepDrAddress";
            // 
            // lblDOB
            // 
            resources.ApplyResources(this.lblDOB, "lblDOB");
            this.lblDOB.Name = "lblDOB";
            // 
            // fldDOB
            // 
            resources.ApplyResources(this.fldDOB, "fldDOB");
            this.fldDOB.Name = "fldDOB";
            // 
            // lblMask
            // 
            resources.ApplyResources(this.lblMask, "lblMask");
            this.lblMask.Name = "lblMask";
            // 
            // fldMask
            // 
            resources.ApplyResources(this.fldMask, "fldMask");
            this.fldMask.Name = "fldMask";
            // 
            // imgFacilityLogo
            // 
            this.imgFacilityLogo.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.imgFacilityLogo, "imgFacilityLogo");
            this.imgFacilityLogo.ImageData = null;
            this.imgFacilityLogo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgFacilityLogo.Name = "imgFacilityLogo";
            this.imgFacilityLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Stretch;
            // 
            // imgPatientPhoto
            // 
            this.imgPatientPhoto.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.imgPatientPhoto, "imgPatientPhoto");
            this.imgPatientPhoto.ImageData = null;
            this.imgPatientPhoto.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgPatientPhoto.Name = "imgPatientPhoto";
            // 
            // line2
            // 
            resources.ApplyResources(this.line2, "line2");
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.X1 = 0F;
            this.line2.X2 = 7.5F;
            this.line2.Y1 = 0.8125F;
            this.line2.Y2 = 0.8125F;
            // 
            // detail
            // 
            this.detail.BackColor = System.Drawing.Color.White;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line2,
            this.fldPatientFullName,
            this.fldDeviceName,
            this.fldReportName,
            this.imgFacilityLogo,
            this.lblPatient,
            this.fldPatientName,
            this.fldFacilityName,
            this.lblPatientID,
            this.lblPhone,
            this.lblAge,
            this.fldPatientID,
            this.fldPatientHomePhone,
            this.fldPatientAge,
            this.imgPatientPhoto,
            this.lblSleepDr,
            this.fldSleepDrName,
            this.lblGroupPractice,
            this.lblSleepDrPhone,
            this.lblSleepDrFax,
            this.fldSleepDrGroupPractice,
            this.fldSleepDrPhone,
            this.fldSleepDrFax,
            this.lblSleepDrEmail,
            this.fldSleepDrEmail,
            this.lblPCP,
            this.fldPCPName,
            this.lblPCPPhone,
            this.fldPCPPhone,
            this.lblClinician,
            this.fldClinicianName,
            this.fldFacilityAddress,
            this.fldPatientAddress,
            this.fldSleepDrAddress,
            this.lblDOB,
            this.fldDOB,
            this.lblMask,
            this.fldMask});
            this.detail.Height = 3.635417F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            // 
            // Header
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0F;
            this.PageSettings.Margins.Left = 0F;
            this.PageSettings.Margins.Right = 0F;
            this.PageSettings.Margins.Top = 0F;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.5F;
            this.Sections.Add(this.detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-" +
                        "size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Header_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.fldPatientFullName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldDeviceName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldReportName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPatientName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFacilityName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPatientID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPatientID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPatientHomePhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPatientAge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSleepDr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldSleepDrName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGroupPractice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSleepDrPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSleepDrFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldSleepDrGroupPractice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldSleepDrPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldSleepDrFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSleepDrEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldSleepDrEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPCP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPCPName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPCPPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPCPPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClinician)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldClinicianName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFacilityAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPatientAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldSleepDrAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDOB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldDOB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldMask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgFacilityLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPatientPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
