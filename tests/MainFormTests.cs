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
		const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Instance;
		MainForm form;
		readonly Timer boxCloser = new Timer { Interval = 100 };
		readonly List<string> boxes = new List<string>();

		public MainFormTests()
		{
			foreach (string table in Query("SELECT CONCAT(TABLE_SCHEMA, '.', TABLE_NAME) FROM information_schema.TABLES WHERE TABLE_SCHEMA IN ('MEDINETXDB', 'MEDINETXDB_BACKUP')"))
				Sql("DELETE FROM " + table);
			Sql("INSERT INTO DOCTOR (DOCTOR_ID, NAME, USERNAME, PASSWORD, CLINIC_CODE) VALUES (1, 'DR AMINAH', 'doctor', SHA2('secret', 256), 'KL01')");
			// A message box would wait for a click: close each one and keep its caption.
			boxCloser.Tick += delegate {
				foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList()) {
					boxes.Add(box.Text);
					box.Close();
				}
			};
			boxCloser.Start();
		}

		public void Dispose()
		{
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
			form = new MainForm();
			form.Show();
			Application.DoEvents();
		}

		T C<T>(string name) where T : class
		{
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

		void LogIn(string password = "secret")
		{
			C<TextBox>("txtUsername").Text = "doctor";
			C<TextBox>("txtPassword").Text = password;
			C<TextBox>("txtSlotID").Text = "S1";
			Click("btnLogin");
		}

		static List<string> Rows(DataGridView grid, params int[] columns)
		{
			return grid.Rows.Cast<DataGridViewRow>()
				.Select(r => string.Join(" ", columns.Select(c => r.Cells[c].FormattedValue))).ToList();
		}

		[Fact]
		public void StartFillsTheLoginBoxFromOptionTxtOrSaysItCannotReadIt()
		{
			File.WriteAllLines("option.txt", new[] { "doctor", "pw", "250", "100", "625", "700" });
			Start();
			Assert.True(C<GroupBox>("ctlLoginBox").Visible);
			Assert.False(C<DataGridView>("gridQueue").Visible);
			Assert.Equal("doctor pw 250 100 625 700", string.Join(" ", new[] { "txtUsername", "txtPassword",
				"referralTextTop", "referralTextLeft", "referralTextWidth", "referralTextHeight" }.Select(Text)));
			form.Dispose();

			string folder = Environment.CurrentDirectory;
			Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
			try {
				Start();
			} finally {
				Environment.CurrentDirectory = folder;
			}
			Assert.Equal(new[] { "Error found" }, boxes);
		}

		[Fact]
		public void LoginShowsTodaysQueueOfTheDoctorsClinicOldestFirstAndRefreshes()
		{
			Sql("INSERT INTO PATIENT (PATREGNO, NAME) VALUES ('P1', 'ALI'), ('P2', 'BEN'), ('P3', 'CHONG')");
			Sql("INSERT INTO REGISTRATION (REGISTRATION_ID, PATREGNO, CLINIC_CODE, REGISTER_TIME) VALUES "
				+ "(11, 'P1', 'KL01', CURDATE() + INTERVAL 9 HOUR), (10, 'P2', 'KL01', CURDATE() + INTERVAL 8 HOUR), "
				+ "(12, 'P3', 'PJ02', CURDATE() + INTERVAL 8 HOUR), (13, 'P3', 'KL01', CURDATE() - INTERVAL 1 DAY)");
			Sql("INSERT INTO CONSULTATION (REGISTRATION_ID, DONE_STATUS) VALUES (10, 'T')");
			Start();
			LogIn();
			Assert.False(C<GroupBox>("ctlLoginBox").Visible);
			Assert.Equal("DR AMINAH KL01", Text("currDoctorName") + " " + Text("clinicCode"));
			Assert.Equal(new[] { "10 DONE BEN", "11 WAITING ALI" }, Rows(C<DataGridView>("gridQueue"), 0, 1, 4));

			Sql("INSERT INTO REGISTRATION (REGISTRATION_ID, PATREGNO, CLINIC_CODE, REGISTER_TIME) VALUES (14, 'P3', 'KL01', CURDATE() + INTERVAL 10 HOUR)");
			Click("btnRefreshPatList");
			Assert.Equal(new[] { "10", "11", "14" }, Rows(C<DataGridView>("gridQueue"), 0));
			Assert.True(C<Timer>("timeUpdateQueue").Enabled);
		}

		[Fact]
		public void WrongPasswordStaysAtLogin()
		{
			Sql("INSERT INTO PATIENT (PATREGNO, NAME) VALUES ('P1', 'ALI')");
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
			Assert.Equal(new[] { "1 S1 in", "1 S1 out" }, Query("SELECT DOCTOR_ID, SLOT_ID, STATUS FROM DOCTOR_LOG ORDER BY LOG_DATETIME, STATUS"));
			Assert.Empty(C<DataGridView>("gridQueue").Rows);
			Assert.True(C<GroupBox>("ctlLoginBox").Visible);
			Assert.False(C<Timer>("timeUpdateQueue").Enabled);
			Assert.Equal("", Text("currDoctorName"));
			Assert.Equal(new[] { "Information" }, boxes);
		}
	}
}
