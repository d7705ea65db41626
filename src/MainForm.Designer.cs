namespace DMS_v2
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		private void showReferral()
		{
			try {
				using (MySql.Data.MySqlClient.MySqlConnection dbcon = new MySql.Data.MySqlClient.MySqlConnection(conn_MEDN)) {
					MySql.Data.MySqlClient.MySqlCommand cmd = dbcon.CreateCommand();
					dbcon.Open();
					cmd.CommandText = "SELECT REF_LETTER.*, DOCTOR.NAME AS TO_RENDATIX_DOCTOR, "
						+ "DEPARTMENT.NAME AS TO_RENDATIX_DEPT, "
						+ "DATE_FORMAT(DATETIME_LETTER,'%e %b %Y') AS DATE_LETTER "

						+ "FROM REF_LETTER "

						+ "LEFT JOIN HOSPITAL_DEPARTMENT ON "
						+ "REF_LETTER.TO_DEPT_ID =  HOSPITAL_DEPARTMENT.HOSPITAL_DEPT_ID "

						+ "LEFT JOIN DEPARTMENT ON "
						+ "HOSPITAL_DEPARTMENT.DEPT_CODE = DEPARTMENT.DEPT_CODE "

						+ "LEFT JOIN DOCTOR ON "
						+ "REF_LETTER.TO_DOCTOR_ID = DOCTOR.DOCTOR_ID "

						+ "WHERE REF_LETTER.REGISTRATION_ID = @registrationId ";
					cmd.Parameters.AddWithValue("@registrationId", REGISTRATION_ID.Text);

					debugSQL.Text = cmd.CommandText;
					
					try {
						using (MySql.Data.MySqlClient.MySqlDataReader datType = cmd.ExecuteReader())
						{

							if (datType.HasRows)
							{
								while (datType.Read())
								{
									if (datType["TO_DEPT_NAME"].ToString() == "") {
										referTOHOSPENDEPT.Text = datType["TO_RENDATIX_DEPT"].ToString().Trim();
										referTOHOSPENDOCTOR.Text = datType["TO_RENDATIX_DOCTOR"].ToString().Trim();
										referTOHOSPENDOCTOR.Visible = true;
										radRefRendatix.Checked = true;
									} else {
										referTODEPT.Text = datType["TO_DEPT_NAME"].ToString();
										referTOHOSPITAL.Text = datType["TO_HOSPITAL_NAME"].ToString();
										radRefOtherHosp.Checked = true;
									}
									
									referCONTENTS.Text = datType["CONTENT"].ToString();
									referFROMNAME.Text = datType["FROM_DOCTOR_NAME"].ToString();
								}
							}
							
							datType.Close();
						}
					} catch {
					}
				}
			} catch {
			}
		}
		
		private string getReceiptName(string doctor_id, string dept_code)
		{
			string sqlRemark = "";
			string str = "";
			if (doctor_id != "") {
				str = "AND DOCTOR.DOCTOR_ID = @doctorId ";
			}
			
			try {
				using (MySql.Data.MySqlClient.MySqlConnection dbcon = new MySql.Data.MySqlClient.MySqlConnection(conn_MEDN)) {
					MySql.Data.MySqlClient.MySqlCommand cmd = dbcon.CreateCommand();
					dbcon.Open();
					cmd.CommandText = "SELECT DEPARTMENT.NAME AS DEPT_NAME, DEPARTMENT.DEPT_CODE, "
						+ "DOCTOR.NAME AS DOC_NAME "
						+ "FROM DEPARTMENT, HOSPITAL_DEPARTMENT "
						+ "LEFT JOIN HOSPITAL_DOCTOR ON "
						+ "HOSPITAL_DOCTOR.HOSPITAL_DEPT_ID = HOSPITAL_DEPARTMENT.HOSPITAL_DEPT_ID "
						+ "LEFT JOIN DOCTOR ON "
						+ "HOSPITAL_DOCTOR.DOCTOR_ID = DOCTOR.DOCTOR_ID "
						+ "WHERE HOSPITAL_DEPARTMENT.HOSP_CODE = 'RENDATIX' "
						+"AND HOSPITAL_DEPARTMENT.DEPT_CODE = DEPARTMENT.DEPT_CODE "
						+ "AND HOSPITAL_DEPARTMENT.HOSPITAL_DEPT_ID = @deptCode "
						+ str;
					cmd.Parameters.AddWithValue("@deptCode", dept_code);
					cmd.Parameters.AddWithValue("@doctorId", doctor_id);
					debugSQL.Text = cmd.CommandText;
					
					MySql.Data.MySqlClient.MySqlDataReader datType = cmd.ExecuteReader();

					if (datType.HasRows)
					{
						while (datType.Read())
						{
							if (datType["DOC_NAME"].ToString() == "") {
								sqlRemark = datType["DEPT_NAME"].ToString().ToUpper();
							} else {
								sqlRemark = datType["DOC_NAME"].ToString().ToUpper();
							}
						}
					}
					
					datType.Close();
				}
			} catch {
			}
			return sqlRemark;
		}
		
		private void saveReferral() {

			string refDeptID = "";
			string refDoctorID = "";
			string targetDept = "";
			string targetHospital = "";
			if (radRefRendatix.Checked) {
				DMS_v2.MainForm.record currRefDept = referTOHOSPENDEPT.SelectedItem as DMS_v2.MainForm.record;
				refDeptID = currRefDept.CODE;
				
				if (referTOHOSPENDOCTOR.Visible) {
					DMS_v2.MainForm.record currRefDoctor = referTOHOSPENDOCTOR.SelectedItem as DMS_v2.MainForm.record;
					refDoctorID = currRefDoctor.CODE;
				} else {
					refDoctorID = "";
				}
			} else {
				refDoctorID = "";
				refDeptID = "";
				targetHospital = referTOHOSPITAL.Text.ToUpper();
				targetDept = referTODEPT.Text.ToUpper();
			}
			

			try {
				using (MySql.Data.MySqlClient.MySqlConnection dbcon = new MySql.Data.MySqlClient.MySqlConnection(conn_MEDN)) {
					MySql.Data.MySqlClient.MySqlCommand cmd = dbcon.CreateCommand();
					dbcon.Open();

					cmd.CommandText = "INSERT INTO REF_LETTER ( "
						+ "GROUP_CODE, "
						+ "CLINIC_CODE, "
						+ "DATETIME_LETTER, "
						+ "TO_HOSPITAL_NAME, TO_DEPT_NAME, TO_DEPT_ID, TO_DOCTOR_ID,  "
						+ "FROM_DOCTOR_ID, FROM_DOCTOR_NAME, "
						+ "PATREGNO, CONTENT, REGISTRATION_ID "
						+ " ) VALUES ( "
						+ " 'TORBENO01', "
						+ " @clinicCode, "
						+ " NOW(), "
						+ "@targetHospital, "
						+ "@targetDept, "
						+ "@refDeptID, "
						+ "@refDoctorID, "

						+ "@fromDoctorID, "
						+ "@fromDoctorName, "
						+ "@patRegNo, "
						+ "@content, "
						+ "@registrationId "
						+ "  ) ";
					cmd.Parameters.AddWithValue("@clinicCode", clinicCode.Text);
					cmd.Parameters.AddWithValue("@targetHospital", targetHospital);
					cmd.Parameters.AddWithValue("@targetDept", targetDept);
					cmd.Parameters.AddWithValue("@refDeptID", refDeptID);
					cmd.Parameters.AddWithValue("@refDoctorID", refDoctorID);
					cmd.Parameters.AddWithValue("@fromDoctorID", currDoctorID.Text);
					cmd.Parameters.AddWithValue("@fromDoctorName", currDoctorName.Text);
					cmd.Parameters.AddWithValue("@patRegNo", patientPATREGNO.Text);
					cmd.Parameters.AddWithValue("@content", referCONTENTS.Text);
					cmd.Parameters.AddWithValue("@registrationId", REGISTRATION_ID.Text);
					int res = cmd.ExecuteNonQuery();
					debugSQL.Text = cmd.CommandText;

					if (res > 0) {
						referralPrintStatus.Text = "Saved successfully.";
					} else {
						res = cmd.ExecuteNonQuery();
						if (res > 0) {
							referralPrintStatus.Text = "Updated successfully.";
						} else {
							referralPrintStatus.Text = "Saved process failed.";
						}
					}
				}
			} catch {
				using (MySql.Data.MySqlClient.MySqlConnection dbcon = new MySql.Data.MySqlClient.MySqlConnection(conn_MEDN)) {
					MySql.Data.MySqlClient.MySqlCommand cmd = dbcon.CreateCommand();
					dbcon.Open();

					cmd.CommandText = "UPDATE REF_LETTER "
						+ "SET DATETIME_LETTER = NOW(), "
						+ "TO_HOSPITAL_NAME = @targetHospital, "
						+ "TO_DEPT_NAME = @targetDept, "
						+ "TO_DEPT_ID = @refDeptID, "
						+ "TO_DOCTOR_ID = @refDoctorID, "
						+ "FROM_DOCTOR_ID = @fromDoctorID, "
						+ "FROM_DOCTOR_NAME = @fromDoctorName, "
						+ "PATREGNO = @patRegNo, "
						+ "CONTENT = @content "
						+ "WHERE REGISTRATION_ID = @registrationId ";
					cmd.Parameters.AddWithValue("@targetHospital", targetHospital);
					cmd.Parameters.AddWithValue("@targetDept", targetDept);
					cmd.Parameters.AddWithValue("@refDeptID", refDeptID);
					cmd.Parameters.AddWithValue("@refDoctorID", refDoctorID);
					cmd.Parameters.AddWithValue("@fromDoctorID", currDoctorID.Text);
					cmd.Parameters.AddWithValue("@fromDoctorName", currDoctorName.Text);
					cmd.Parameters.AddWithValue("@patRegNo", patientPATREGNO.Text);
					cmd.Parameters.AddWithValue("@content", referCONTENTS.Text);
					cmd.Parameters.AddWithValue("@registrationId", REGISTRATION_ID.Text);
					int res = cmd.ExecuteNonQuery();
					debugSQL.Text = cmd.CommandText;

					if (res > 0) {
						referralPrintStatus.Text = "Update successfully.";
					} else {
						referralPrintStatus.Text = "Update process failed entirely.";
					}
				}
			}
		}
		
		private void toggleReferral(bool status) {
			radRefRendatix.Enabled = status;
			radRefOtherHosp.Enabled = status;
			referTOHOSPENDEPT.Enabled = status;
			referTOHOSPENDOCTOR.Enabled = status;
			referTOHOSPITAL.Enabled = status;
			referTODEPT.Enabled = status;
			referCONTENTS.Enabled = status;
			btnPreviewLetter.Enabled = status;
			btnSaveLetter.Enabled = status;
			btnPrintLetter.Enabled = status;
		}
		void RadRefRendatixCheckedChanged(object sender, System.EventArgs e)
		{
			checkReferralTo();
		}
		
		private void checkReferralTo() {
			if (radRefRendatix.Checked) {
				grpRendatix.Visible = true;
			} else {
				grpRendatix.Visible = false;
			}
			
			if (radRefOtherHosp.Checked) {
				grpOtherHosp.Visible = true;
			} else {
				grpOtherHosp.Visible = false;
			}
		}
		void ReferTOHOSPENDEPTSelectedIndexChanged(object sender, System.EventArgs e)
		{
			updateDoctorList();
		}
		
		private void updateDoctorList() {
			referTOHOSPENDOCTOR.Items.Clear();
			referTODOCTORINFO.Text = "";
			
			try {
				using (MySql.Data.MySqlClient.MySqlConnection dbcon = new MySql.Data.MySqlClient.MySqlConnection(conn_MEDN)) {
					dbcon.Open();
					using (MySql.Data.MySqlClient.MySqlCommand cmd = dbcon.CreateCommand()) {
						DMS_v2.MainForm.record tmpHospDept = referTOHOSPENDEPT.SelectedItem as DMS_v2.MainForm.record;
						cmd.CommandText = "SELECT DOCTOR.DOCTOR_ID, DOCTOR.NAME AS DOC_NAME "
							+ "FROM HOSPITAL_DOCTOR, DOCTOR "
							+ "WHERE HOSPITAL_DOCTOR.HOSPITAL_DEPT_ID = @hospDeptId "
							+ "AND HOSPITAL_DOCTOR.DOCTOR_ID = DOCTOR.DOCTOR_ID "
							+ "AND HOSPITAL_DOCTOR.ACTIVE_STATUS = 'T' "
							+ "ORDER BY DOCTOR.NAME";
						cmd.Parameters.AddWithValue("@hospDeptId", tmpHospDept.CODE);

						using (MySql.Data.MySqlClient.MySqlDataReader datType = cmd.ExecuteReader())
						{
							if (datType.HasRows)
							{
								while (datType.Read())
								{
									DMS_v2.MainForm.record newItem = new DMS_v2.MainForm.record(
										datType["DOC_NAME"].ToString(),
										datType["DOCTOR_ID"].ToString()
									);
									referTOHOSPENDOCTOR.Items.Add(newItem);
									newItem = null;
								}
								referTOHOSPENDOCTOR.Visible = true;
								referTOHOSPENDOCTOR.SelectedIndex = 0;
								updateDoctorInfo();
							} else {
								referTOHOSPENDOCTOR.Visible = false;
								referTODOCTORINFO.Text = "";
							}
						}
					}
				}
			} catch {
			}
		}
		
		private void updateDoctorInfo() {
			try {
				using (MySql.Data.MySqlClient.MySqlConnection dbcon = new MySql.Data.MySqlClient.MySqlConnection(conn_MEDN)) {
					dbcon.Open();
					using (MySql.Data.MySqlClient.MySqlCommand cmd = dbcon.CreateCommand()) {
						DMS_v2.MainForm.record tmpHospDept = referTOHOSPENDEPT.SelectedItem as DMS_v2.MainForm.record;
						DMS_v2.MainForm.record tmpHospDoc = referTOHOSPENDOCTOR.SelectedItem as DMS_v2.MainForm.record;
						cmd.CommandText = "SELECT DOCTOR.CERTIFICATION, HOSPITAL_DOCTOR.POSITION "
							+ "FROM DOCTOR, HOSPITAL_DOCTOR WHERE "
							+ "DOCTOR.DOCTOR_ID = @doctorId "
							+ "AND HOSPITAL_DOCTOR.HOSPITAL_DEPT_ID = @hospDeptId "
							+ "AND HOSPITAL_DOCTOR.DOCTOR_ID = DOCTOR.DOCTOR_ID ";
						cmd.Parameters.AddWithValue("@doctorId", tmpHospDoc.CODE);
						cmd.Parameters.AddWithValue("@hospDeptId", tmpHospDept.CODE);

						using (MySql.Data.MySqlClient.MySqlDataReader datType = cmd.ExecuteReader())
						{
							if (datType.HasRows)
							{
								while (datType.Read())
								{
									referTODOCTORINFO.Text = datType["CERTIFICATION"].ToString()
										+ "\n" + datType["POSITION"].ToString();
								}
							} else {
								referTODOCTORINFO.Text = "----";
							}
						}

					}
				}
			} catch {
			}
		}
		void ReferTOHOSPENDOCTORSelectedIndexChanged(object sender, System.EventArgs e)
		{
			updateDoctorInfo();
		}
		void BtnLogoutClick(object sender, System.EventArgs e)
		{
			recordDoctorLog(txtSlotID.Text, "out");
			clearAll();
			toggleMainInterfaces(false);
			ctlLoginBox.Visible = true;
			showMessage("Logged out.");
			System.Windows.Forms.MessageBox.Show("Thank you for using this system. See you again soon!",
			                                     "Information", System.Windows.Forms.MessageBoxButtons.OK,
			                                     System.Windows.Forms.MessageBoxIcon.Information);
		}
		void BtnSelectPatientClick(object sender, System.EventArgs e)
		{
			string regID;
			System.Drawing.Point currentCell = gridQueue.CurrentCellAddress;
			if (currentCell.Y >= 0) {
				regID = gridQueue.Rows[gridQueue.CurrentCellAddress.Y].Cells[0].FormattedValue.ToString();
				debugRow.Text = gridQueue.CurrentRow.Index.ToString();
				ctlPatientDetails.Visible = false;

				selectPatient(regID);
			}
		}
		void TimeUpdateQueueTick(object sender, System.EventArgs e)
		{
			updateQueueList();
		}
		void BtnPatientDetailClick(object sender, System.EventArgs e)
		{
			ctlPatientDetails.SelectedIndex = 2;
		}
		void BtnPanelDetailClick(object sender, System.EventArgs e)
		{
			ctlPatientDetails.SelectedIndex = 3;
		}
		void BtnShowPrevConsClick(object sender, System.EventArgs e)
		{
			if (gridPrevBill.CurrentRow == null) {
				return;
			}
			string prevDate = gridPrevBill.Rows[gridPrevBill.CurrentRow.Index].Cells[0].FormattedValue.ToString();
			string prevDoctor = gridPrevBill.Rows[gridPrevBill.CurrentRow.Index].Cells[1].FormattedValue.ToString();

			if (!showPrevCons(prevDate, prevDoctor, "CALVOTORXDB")) {
				showPrevCons(prevDate, prevDoctor, "CALVOTORXDB_BACKUP");
			}
		}
		void CtlPatientDetailsSelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (ctlPatientDetails.SelectedIndex == 3) {
				if (panelAddress.Text == "") {
					showPanel(panelCode.Text);
				}
			} else if (ctlPatientDetails.SelectedIndex == 4) {
				if (referCONTENTS.Text == "") {
					showReferral();
				}
			}
		}
		void GridQueueCellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			debugSQL.Text = gridQueue.CurrentRow.Index.ToString();
		}
		void BtnRefreshPatListClick(object sender, System.EventArgs e)
		{
			showMessage("Manually updating patient listing...");
			updateQueueList();
		}
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			
			base.Dispose(disposing);
		}
	}
}
