/*
 * These UI tests open MainForm against a live MySQL server and drive it through its private
 * controls and handlers, which they reach by reflection. The constructor clears both schemas
 * before each test, so every test begins from the same rows. The helpers are called in order:
 * Start shows the form, LogIn signs in, Select opens a queue row and Tab switches pages. Each of
 * them pumps Application.DoEvents so that queued handlers run before the asserts. Tests run one at
 * a time because they share one database, the working directory and the forms that
 * Application.OpenForms lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DMS_v2.Tests
{
	// Each test starts the form as Program does, on a database emptied and given one doctor
	// (username "doctor", password "secret", clinic KL01), and drives it through its controls.
	public class MainFormTests : IDisposable
	{
		/// <summary>
		/// GetField with these flags finds only non-public instance fields. If a control were
		/// public, C would get null from GetField and then throw.
		/// </summary>
		const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Instance;
		/// <summary>
		/// Start assigns this field and Dispose checks it, so it is null until a test shows the
		/// form.
		/// </summary>
		MainForm form;
		/// <summary>
		/// This is the Windows Forms timer, so Tick runs on the UI thread. It fires only while a
		/// message loop pumps, such as a modal box's own loop or DoEvents.
		/// </summary>
		readonly Timer boxCloser = new Timer { Interval = 100 };
		/// <summary>
		/// Tests compare this list whole, so a box nobody expected makes the assertion fail.
		/// </summary>
		readonly List<string> boxes = new List<string>();

		public MainFormTests()
		{
			// The table list comes from information_schema, so any table added to either schema is
			// emptied too. Rows are deleted, so columns added by ALTER TABLE stay between tests.
			foreach (string table in Query("SELECT CONCAT(TABLE_SCHEMA, '.', TABLE_NAME) FROM information_schema.TABLES WHERE TABLE_SCHEMA IN ('MEDINETXDB', 'MEDINETXDB_BACKUP')"))
				Sql("DELETE FROM " + table);
			// The password is stored as a SHA2-256 hex digest, while LogIn types the plain word
			// "secret".
			Sql("INSERT INTO DOCTOR (DOCTOR_ID, NAME, USERNAME, PASSWORD, CLINIC_CODE) VALUES (1, 'DR AMINAH', 'doctor', SHA2('secret', 256), 'KL01')");
			// A message box would wait for a click: close each one and keep its caption.
			boxCloser.Tick += delegate {
				// ToList takes a snapshot first, because closing a form removes it from OpenForms
				// during the loop. Before Start runs, form is null, so every open form is closed
				// and recorded.
				foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList()) {
					boxes.Add(box.Text);
					box.Close();
				}
			};
			boxCloser.Start();
		}

		public void Dispose()
		{
			// The timer is disposed first, so no further tick runs against a disposed form.
			boxCloser.Dispose();
			if (form != null)
				form.Dispose();
		}

		const string Conn = "server=localhost;database=MEDINETXDB;uid=dms;pwd=dms;";

		static void Sql(string sql, params object[] values)
		{
			using (MySqlConnection conn = new MySqlConnection(Conn)) {
				conn.Open();
				MySqlCommand cmd = new MySqlCommand(sql, conn);
				for (int i = 0; i < values.Length; i++)
					cmd.Parameters.AddWithValue("@" + i, values[i]);
				cmd.ExecuteNonQuery();
			}
		}

		static List<string> Query(string sql)
		{
			List<string> rows = new List<string>();
			using (MySqlConnection conn = new MySqlConnection(Conn)) {
				conn.Open();
				using (MySqlDataReader dr = new MySqlCommand(sql, conn).ExecuteReader())
					while (dr.Read())
						rows.Add(string.Join(" ", Enumerable.Range(0, dr.FieldCount).Select(i => dr[i].ToString())));
			}
			return rows;
		}

		void Start()
		{
			// Show keeps the test in control where ShowDialog would block. DoEvents then lets the
			// messages queued while the form opens run before any control is read.
			form = new MainForm();
			form.Show();
			Application.DoEvents();
		}

		T C<T>(string name) where T : class
		{
			// A wrong field name makes GetField return null, and GetValue then throws. A field of
			// another type gives null through "as".
			return typeof(MainForm).GetField(name, Members).GetValue(form) as T;
		}

		string Text(string name)
		{
			return C<Control>(name).Text;
		}

		void Click(string button)
		{
			C<Button>(button).PerformClick();
			Application.DoEvents();
		}

		/// <summary>
		/// The slot typed here appears as SLOT_ID in the DOCTOR_LOG rows that
		/// LogoutLogsInAndOutAndEmptiesTheQueue checks.
		/// </summary>
		void LogIn(string password = "secret")
		{
			C<TextBox>("txtUsername").Text = "doctor";
			C<TextBox>("txtPassword").Text = password;
			C<TextBox>("txtSlotID").Text = "S1";
			Click("btnLogin");
		}

		/// <summary>
		/// FormattedValue gives the text as the grid displays it, which is why dates compare as
		/// "01/03/2026". The chosen columns join with spaces, so columns 0, 1 and 4 give "10 DONE
		/// BEN".
		/// </summary>
		static List<string> Rows(DataGridView grid, params int[] columns)
		{
			return grid.Rows.Cast<DataGridViewRow>()
				.Select(r => string.Join(" ", columns.Select(c => r.Cells[c].FormattedValue))).ToList();
		}

		[Fact]
		public void StartFillsTheLoginBoxFromOptionTxtOrSaysItCannotReadIt()
		{
			// The six lines of option.txt fill the six boxes in this order: username, password,
			// then top, left, width and height of the letter's text area.
			File.WriteAllLines("option.txt", new[] { "doctor", "pw", "250", "100", "625", "700" });
			Start();
			Assert.True(C<GroupBox>("ctlLoginBox").Visible);
			Assert.False(C<DataGridView>("gridQueue").Visible);
			Assert.Equal("doctor pw 250 100 625 700", string.Join(" ", new[] { "txtUsername", "txtPassword",
				"referralTextTop", "referralTextLeft", "referralTextWidth", "referralTextHeight" }.Select(Text)));
			form.Dispose();

			string folder = Environment.CurrentDirectory;
			// A new empty temporary folder holds no option.txt. The finally block restores the
			// folder even if Start throws.
			Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
			try {
				Start();
			} finally {
				Environment.CurrentDirectory = folder;
			}
			// The list holds exactly one caption, so the first start with a readable file raised
			// no box.
			Assert.Equal(new[] { "Error found" }, boxes);
		}

		[Fact]
		public void LoginShowsTodaysQueueOfTheDoctorsClinicOldestFirstAndRefreshes()
		{
			Sql("INSERT INTO PATIENT (PATREGNO, NAME) VALUES ('P1', 'ALI'), ('P2', 'BEN'), ('P3', 'CHONG')");
			// Registrations 12 (another clinic) and 13 (yesterday) must be left out. Registration
			// 10 comes before 11 because 08:00 is earlier than 09:00, even though 11 was inserted
			// first.
			Sql("INSERT INTO REGISTRATION (REGISTRATION_ID, PATREGNO, CLINIC_CODE, REGISTER_TIME) VALUES "
				+ "(11, 'P1', 'KL01', CURDATE() + INTERVAL 9 HOUR), (10, 'P2', 'KL01', CURDATE() + INTERVAL 8 HOUR), "
				+ "(12, 'P3', 'PJ02', CURDATE() + INTERVAL 8 HOUR), (13, 'P3', 'KL01', CURDATE() - INTERVAL 1 DAY)");
			// Only registration 10 has a consultation, with DONE_STATUS 'T', so it shows DONE and
			// 11 shows WAITING.
			Sql("INSERT INTO CONSULTATION (REGISTRATION_ID, DONE_STATUS) VALUES (10, 'T')");
			Start();
			LogIn();
			Assert.False(C<GroupBox>("ctlLoginBox").Visible);
			Assert.Equal("DR AMINAH KL01", Text("currDoctorName") + " " + Text("clinicCode"));
			Assert.Equal(new[] { "10 DONE BEN", "11 WAITING ALI" }, Rows(C<DataGridView>("gridQueue"), 0, 1, 4));

			Sql("INSERT INTO REGISTRATION (REGISTRATION_ID, PATREGNO, CLINIC_CODE, REGISTER_TIME) VALUES (14, 'P3', 'KL01', CURDATE() + INTERVAL 10 HOUR)");
			Click("btnRefreshPatList");
			// Registration 14 was added after login and appears only after the refresh click.
			Assert.Equal(new[] { "10", "11", "14" }, Rows(C<DataGridView>("gridQueue"), 0));
			Assert.True(C<Timer>("timeUpdateQueue").Enabled);
		}

		[Fact]
		public void WrongPasswordStaysAtLogin()
		{
			Sql("INSERT INTO PATIENT (PATREGNO, NAME) VALUES ('P1', 'ALI')");
			// A queued registration exists, so a login that wrongly went through would fill the
			// grid.
			Sql("INSERT INTO REGISTRATION (PATREGNO, CLINIC_CODE, REGISTER_TIME) VALUES ('P1', 'KL01', NOW())");
			Start();
			LogIn("wrong");
			Assert.True(C<GroupBox>("ctlLoginBox").Visible);
			Assert.False(C<DataGridView>("gridQueue").Visible);
			Assert.Equal("", Text("currDoctorName"));
			Assert.Empty(Query("SELECT * FROM DOCTOR_LOG"));
		}

		[Fact]
		public void LogoutLogsInAndOutAndEmptiesTheQueue()
		{
			Sql("INSERT INTO PATIENT (PATREGNO, NAME) VALUES ('P1', 'ALI')");
			Sql("INSERT INTO REGISTRATION (PATREGNO, CLINIC_CODE, REGISTER_TIME) VALUES ('P1', 'KL01', NOW())");
			Start();
			LogIn();
			Assert.Single(C<DataGridView>("gridQueue").Rows);
			Click("btnLogout");
			// "in" and "out" can fall in the same second, so STATUS breaks the tie and "in" sorts
			// before "out".
			Assert.Equal(new[] { "1 S1 in", "1 S1 out" }, Query("SELECT DOCTOR_ID, SLOT_ID, STATUS FROM DOCTOR_LOG ORDER BY LOG_DATETIME, STATUS"));
			Assert.Empty(C<DataGridView>("gridQueue").Rows);
			Assert.True(C<GroupBox>("ctlLoginBox").Visible);
			Assert.False(C<Timer>("timeUpdateQueue").Enabled);
			Assert.Equal("", Text("currDoctorName"));
			// The only box in the whole test is the one that logout raises.
			Assert.Equal(new[] { "Information" }, boxes);
		}

		// A hospital department with its doctor (selecting a patient resets the referral to the first one), two
		// countries and today's registration 20 of patient P1 with panel PN1 at KL01.
		void SeedRegistration(string idColumn, string id)
		{
			Sql("INSERT INTO COUNTRY VALUES ('MY', 'MALAYSIA'), ('SG', 'SINGAPORE')");
			Sql("INSERT INTO DEPARTMENT VALUES ('CARD', 'CARDIOLOGY')");
			Sql("INSERT INTO HOSPITAL_DEPARTMENT VALUES (5, 'RENDATIX', 'CARD')");
			Sql("INSERT INTO DOCTOR (DOCTOR_ID, NAME) VALUES (50, 'DR LIM')");
			Sql("INSERT INTO HOSPITAL_DOCTOR VALUES (5, 50, 'CARDIOLOGIST', 'T')");
			// A column name cannot be a parameter, so idColumn is spliced into the SQL text while
			// the ID value is bound as @0.
			Sql("INSERT INTO PATIENT (PATREGNO, NAME, COUNTRY, NATIONALITY, " + idColumn + ") VALUES ('P1', 'ALI', 'SG', 'MY', @0)", id);
			// These VALUES are positional, so they depend on the column order of REGISTRATION. PN1
			// is the panel code.
			Sql("INSERT INTO REGISTRATION VALUES (20, 'P1', 'KL01', NOW(), 'PN1', 'ACME')");
			Sql("INSERT INTO CLINIC VALUES ('KL01', 'KLINIK KL', 'T')");
		}

		void Select(int row)
		{
			// The queue is sorted by registration time, so row 0 is the earliest registration of
			// the day.
			C<DataGridView>("gridQueue").CurrentCell = C<DataGridView>("gridQueue").Rows[row].Cells[0];
			Click("btnSelectPatient");
		}

		void Tab(int index)
		{
			// In these tests, index 1 is the bill history, 2 the patient, 3 the panel and 4 the
			// referral letter.
			C<TabControl>("ctlPatientDetails").SelectedIndex = index;
			Application.DoEvents();
		}

		[Fact]
		public void SelectingARegistrationShowsThePatientConsultationPanelAndCurrentBillItemsOrSaysItCannot()
		{
			SeedRegistration("NRIC", "800101-14-5555");
			Sql("INSERT INTO CONSULTATION VALUES (20, 'DR AMINAH', 'urti', 'T', NOW())");
			Sql("INSERT INTO BILL (BILL_REG_NO, CLINIC_CODE, REGISTRATION_ID, PATREGNO, BILL_DATETIME) VALUES ('B1', 'KL01', 20, 'P1', NOW())");
			Sql("INSERT INTO MASTER_TRANS_ITEM VALUES ('PCM', 'PARACETAMOL', 'MED', 10, 'TAB'), ('CON', 'CONSULTATION', 'CD', 1, ''), ('DSC', 'DISCOUNT', 'DIS', 1, '')");
			// Three items are billed, but the grid is expected to list only the PCM line. Its
			// amount and unit come from columns 5 and 6.
			Sql("INSERT INTO BILL_ITEM VALUES ('KL01', 'B1', 1, NOW(), 'CON', 1), ('KL01', 'B1', 2, NOW(), 'PCM', 2), ('KL01', 'B1', 3, NOW(), 'DSC', 1)");
			Sql("INSERT INTO PANEL (PANEL_CODE, NAME, CITY) VALUES ('PN1', 'ACME SDN BHD', 'KUALA LUMPUR')");
			Sql("INSERT INTO COMPANY_PANEL_OPTION VALUES ('COVERAGES', 'OUTPATIENT', 'OUTPATIENT'), ('COVERAGES', 'DENTAL', 'DENTAL')");
			// The option rows name OUTPATIENT and DENTAL as COVERAGES columns. IF NOT EXISTS lets
			// every test run this line, because the columns outlive the row deletes.
			Sql("ALTER TABLE COVERAGES ADD COLUMN IF NOT EXISTS OUTPATIENT CHAR(1), ADD COLUMN IF NOT EXISTS DENTAL CHAR(1)");
			Sql("INSERT INTO COVERAGES (PANEL_CODE, OUTPATIENT, DENTAL) VALUES ('PN1', 'T', 'F')");
			Start();
			LogIn();
			Select(0);
			Assert.True(C<TabControl>("ctlPatientDetails").Visible);
			Assert.Equal("20 ALI NRIC No : 800101-14-5555 SINGAPORE MALAYSIA DONE URTI PN1 ACME", string.Join(" ", new[] { "REGISTRATION_ID",
				"patientNAME", "lblID", "patientID", "patientCOUNTRY", "patientNATIONALITY", "txtConsStatus", "consDIAGNOSIS", "panelCode", "panelNameFront" }.Select(Text)));
			Assert.Equal(new[] { "PARACETAMOL 10 x 2 TAB" }, Rows(C<DataGridView>("gridCurrBillItem"), 5, 6));

			Click("btnPanelDetail");
			Assert.Equal(3, C<TabControl>("ctlPatientDetails").SelectedIndex);
			Assert.Equal("ACME SDN BHD", Text("panelName"));
			// Only OUTPATIENT is 'T', so it alone is listed, followed by a space.
			Assert.Equal("OUTPATIENT ", Text("txtCoverage"));
			Tab(0);
			Click("btnPatientDetail");
			Assert.Equal(2, C<TabControl>("ctlPatientDetails").SelectedIndex);

			// A bad password in the form's connection string makes the next read fail, so the tabs
			// are hidden and the message names registration 20.
			typeof(MainForm).GetField("conn_MEDN", Members).SetValue(form, Conn.Replace("pwd=dms", "pwd=wrong"));
			Select(0);
			Assert.False(C<TabControl>("ctlPatientDetails").Visible);
			Assert.Equal("Cannot retrieve patient data [ Reg ID : 20 ].", Text("lblMessage"));
		}

		[Fact]
		public void TheIdLabelFollowsTheKindOfIdAndAConsultationWithoutDoneIsWaiting()
		{
			SeedRegistration("OTHER_ID", "X-1");
			Sql("INSERT INTO PATIENT (PATREGNO, NAME, PASSPORT_NO) VALUES ('P2', 'BEN', 'E123')");
			// Registration 21 is one second later, so it sorts as row 1, after P1's registration
			// 20.
			Sql("INSERT INTO REGISTRATION (REGISTRATION_ID, PATREGNO, CLINIC_CODE, REGISTER_TIME) VALUES (21, 'P2', 'KL01', NOW() + INTERVAL 1 SECOND)");
			Start();
			LogIn();
			Select(0);
			Assert.Equal("Other ID : X-1 WAITING..", Text("lblID") + " " + Text("patientID") + " " + Text("txtConsStatus"));
			Select(1);
			// P2 has no country, so patientCOUNTRY is empty and the joined text ends in a space.
			Assert.Equal("Passport No : E123 ", Text("lblID") + " " + Text("patientID") + " " + Text("patientCOUNTRY"));
		}

		[Fact]
		public void BillHistoryListsArchivedThenLiveBillsAndOpensEachEarlierVisit()
		{
			SeedRegistration("NRIC", "1");
			Sql("INSERT INTO MEDINETXDB_BACKUP.CLINIC VALUES ('KL01', 'KLINIK KL', 'T')");
			// B1 is an archived bill with medical certificate R1 from the 1st to the 3rd. Counting
			// both ends gives "3 day".
			Sql("INSERT INTO MEDINETXDB_BACKUP.BILL VALUES ('B1', 'KL01', 'G', 7, 'P1', '2026-03-01 10:00', '10:00', 'fever', 'R1')");
			Sql("INSERT INTO MEDINETXDB_BACKUP.MEDICALCERT VALUES ('G', 'KL01', 'R1', '2026-03-01', '2026-03-03')");
			Sql("INSERT INTO MEDINETXDB_BACKUP.MASTER_TRANS_ITEM VALUES ('PCM', 'PARACETAMOL', 'MED', 10, 'TAB')");
			Sql("INSERT INTO MEDINETXDB_BACKUP.BILL_ITEM VALUES ('KL01', 'B1', 1, '2026-03-01', 'PCM', 1)");
			// B2 is a live bill with no certificate, so its column shows "-". It is listed after
			// B1 even though its date is earlier.
			Sql("INSERT INTO BILL VALUES ('B2', 'KL01', 'G', 8, 'P1', '2025-01-01 09:00', '09:00', 'cough', NULL)");
			Sql("INSERT INTO CONSULTATION VALUES (8, 'DR AMINAH', 'urti', 'T', NULL)");
			Sql("INSERT INTO MASTER_TRANS_ITEM VALUES ('AMX', 'AMOXICILLIN', 'MED', 21, 'CAP')");
			Sql("INSERT INTO BILL_ITEM VALUES ('KL01', 'B2', 1, '2025-01-01', 'AMX', 1)");
			Start();
			LogIn();
			Select(0);
			Tab(1);
			DataGridView bills = C<DataGridView>("gridPrevBill");
			Assert.Equal(new[] { "B1 01/03/2026 FEVER 3 day", "B2 01/01/2025 URTI -" }, Rows(bills, 0, 2, 4, 5));

			// Row 1 is the live bill of registration 8, whose consultation holds the diagnosis
			// "urti".
			bills.CurrentCell = bills.Rows[1].Cells[2];
			Click("btnShowPrevCons");
			Assert.Equal("URTI DR AMINAH KLINIK KL", Text("txtPrevConsDiagnosis") + " " + Text("txtPrevConsDoctor") + " " + Text("txtPrevConsClinic"));
			Assert.Equal(new[] { "AMOXICILLIN" }, Rows(C<DataGridView>("gridPrevBillItem"), 5));

			// PerformClick cannot raise a double click, so the private handler is called directly
			// for column 2 of row 0, the archived bill.
			typeof(MainForm).GetMethod("GridPrevBillCellDoubleClick", Members).Invoke(form, new object[] { bills, new DataGridViewCellEventArgs(2, 0) });
			Assert.Equal("FEVER 10:00:00", Text("txtPrevConsDiagnosis") + " " + Text("txtPrevConsDateTime"));
			Assert.Equal(new[] { "PARACETAMOL" }, Rows(C<DataGridView>("gridPrevBillItem"), 5));
		}

		[Fact]
		public void TheDoctorUpdatesADiagnosisOnlyOfAConsultationOfNoOtherDoctor()
		{
			SeedRegistration("NRIC", "1");
			Sql("INSERT INTO REGISTRATION (REGISTRATION_ID, PATREGNO, CLINIC_CODE, REGISTER_TIME) VALUES (21, 'P1', 'KL01', NOW() + INTERVAL 1 SECOND)");
			// Registration 20 has a consultation with no doctor name. Registration 21 belongs to
			// DR WONG, so its diagnosis must stay locked.
			Sql("INSERT INTO CONSULTATION VALUES (20, '', 'fever', NULL, NULL), (21, 'DR WONG', 'cough', NULL, NULL)");
			Start();
			LogIn();
			Select(0);
			C<TextBox>("consDIAGNOSIS").Text = "Dengue fever";
			Click("btnUpdateDiagnosis");
			Assert.Equal("Diagnosis updated.", Text("lblMessage"));
			Select(1);
			Assert.False(C<Button>("btnUpdateDiagnosis").Enabled);
			Select(0);
			Assert.Equal("DENGUE FEVER", Text("consDIAGNOSIS"));
			// The database row for 21 still holds its old lower-case diagnosis.
			Assert.Equal(new[] { "cough" }, Query("SELECT DIAGNOSIS FROM CONSULTATION WHERE REGISTRATION_ID = 21"));
		}

		[Fact]
		public void ASavedLetterIsUpdatedBySavingAgainAndComesBackForEitherTarget()
		{
			SeedRegistration("NRIC", "1");
			Sql("INSERT INTO REGISTRATION (REGISTRATION_ID, PATREGNO, CLINIC_CODE, REGISTER_TIME) VALUES (21, 'P1', 'KL01', NOW() + INTERVAL 1 SECOND)");
			Sql("INSERT INTO DEPARTMENT VALUES ('DERM', 'DERMATOLOGY')");
			Sql("INSERT INTO HOSPITAL_DEPARTMENT VALUES (6, 'RENDATIX', 'DERM')");
			Start();
			LogIn();
			// Row 0 saves a letter to the RENDATIX department and row 1 a letter to another
			// hospital. In each case the first save inserts and the second updates.
			foreach (int row in new[] { 0, 1 }) {
				Select(row);
				Tab(4);
				C<RadioButton>(row == 0 ? "radRefRendatix" : "radRefOtherHosp").Checked = true;
				C<TextBox>("referTOHOSPITAL").Text = "General Hospital";
				C<TextBox>("referTODEPT").Text = "Surgery";
				C<TextBox>("referCONTENTS").Text = "First draft";
				Click("btnSaveLetter");
				Assert.Equal("Saved successfully.", Text("referralPrintStatus"));
				C<TextBox>("referCONTENTS").Text = "Please see " + row;
				Click("btnSaveLetter");
				Assert.Equal("Update successfully.", Text("referralPrintStatus"));
			}
			Select(0);
			Tab(4);
			// The letter to the department comes back with DR LIM, the department's only doctor.
			Assert.Equal("Please see 0 DR LIM True", Text("referCONTENTS") + " " + Text("referTOHOSPENDOCTOR") + " " + C<RadioButton>("radRefRendatix").Checked);
			Select(1);
			Tab(4);
			Assert.Equal("Please see 1 GENERAL HOSPITAL True", Text("referCONTENTS") + " " + Text("referTOHOSPITAL") + " " + C<RadioButton>("radRefOtherHosp").Checked);

			// A department with no doctor: the letter comes back with an empty doctor list.
			Select(0);
			Tab(4);
			C<ComboBox>("referTOHOSPENDEPT").SelectedIndex = 1;
			Click("btnSaveLetter");
			// The letter is selected again so the form reloads it before it is saved once more.
			Select(0);
			Tab(4);
			Click("btnSaveLetter");
			Assert.Equal("Update successfully.", Text("referralPrintStatus"));
			Assert.Equal(new[] { "6 " }, Query("SELECT TO_DEPT_ID, TO_DOCTOR_ID FROM REF_LETTER WHERE REGISTRATION_ID = 20"));
		}

		[Fact]
		public void APrintedLetterHoldsTheRecipientAndContentsInsideTheTextArea()
		{
			SeedRegistration("NRIC", "1");
			Start();
			LogIn();
			Select(0);
			Tab(4);
			C<TextBox>("referCONTENTS").Text = "Kindly review the enclosed history of recurrent chest pain on exertion for further management";
			// The four numbers give top, left, width and height, in the same order as the boxes.
			int[] area = { 150, 60, 400, 300 };
			string[] boxes = { "referralTextTop", "referralTextLeft", "referralTextWidth", "referralTextHeight" };
			for (int i = 0; i < 4; i++)
				C<TextBox>(boxes[i]).Text = area[i].ToString();
			string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
			// Going back one second keeps a PDF written within the same second as the click.
			DateTime printed = DateTime.Now.AddSeconds(-1);
			Click("btnPrintLetter");
			string pdf = null;
			// The loop polls every half second for up to 30 seconds until a PDF newer than the
			// click turns up.
			for (int i = 0; i < 60 && pdf == null; i++, System.Threading.Thread.Sleep(500))
				pdf = Directory.Exists(folder) ? Directory.GetFiles(folder, "*.pdf").FirstOrDefault(f => File.GetLastWriteTime(f) > printed) : null;
			Assert.NotNull(pdf);
			// pdftotext with -bbox writes each word and its box as markup to standard output
			// ("-").
			System.Diagnostics.Process text = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "-bbox \"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
			var words = System.Text.RegularExpressions.Regex.Matches(text.StandardOutput.ReadToEnd(), "xMin=\"([0-9.]+)\" yMin=\"([0-9.]+)\" xMax=\"([0-9.]+)\" yMax=\"([0-9.]+)\">([^<]*)<")
				.Cast<System.Text.RegularExpressions.Match>().ToList();
			// The words must run from the addressed doctor, through the patient and the contents,
			// and end with the signing doctor.
			Assert.Matches("DR LIM Patient: ALI, .* Kindly review .* further management DR AMINAH$", string.Join(" ", words.Select(w => w.Groups[5].Value)));
			foreach (var w in words) {
				// Invariant culture parses "12.5" the same in every locale. With left 60 and width
				// 400, every x must lie between 59 and 461.
				float[] box = Enumerable.Range(1, 4).Select(g => float.Parse(w.Groups[g].Value, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
				// A glyph's box may reach a little past the layout's edge.
				Assert.True(box[0] >= area[1] - 1 && box[2] <= area[1] + area[2] + 1 && box[1] >= area[0] - 1 && box[3] <= area[0] + area[3] + 1, w.Value);
			}
		}
	}
}
