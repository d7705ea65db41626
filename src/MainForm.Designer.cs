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
						using (MySql.Data.MySqlClient.MySqlDataReader dr = cmd.ExecuteReader())
						{

							if (dr.HasRows)
							{
								while (dr.Read())
								{
									if (dr["TO_DEPT_NAME"].ToString() == "") {
										referTOHOSPENDEPT.Text = dr["TO_RENDATIX_DEPT"].ToString().Trim();
										referTOHOSPENDOCTOR.Text = dr["TO_RENDATIX_DOCTOR"].ToString().Trim();
										referTOHOSPENDOCTOR.Visible = true;
										radRefRendatix.Checked = true;
									} else {
										referTODEPT.Text = dr["TO_DEPT_NAME"].ToString();
										referTOHOSPITAL.Text = dr["TO_HOSPITAL_NAME"].ToString();
										radRefOtherHosp.Checked = true;
									}
									
									referCONTENTS.Text = dr["CONTENT"].ToString();
									referFROMNAME.Text = dr["FROM_DOCTOR_NAME"].ToString();
								}
							}
							
							dr.Close();
						}
					} catch {
						referralPrintStatus.Text = "Cannot read the saved letter.";
					}
				}
			} catch {
				referralPrintStatus.Text = "Cannot read the saved letter.";
			}
		}
		
		private string getRecipientName(string doctor_id, string hosp_dept_id)
		{
			string recipientName = "";
			string doctorFilter = "";
			if (doctor_id != "") {
				doctorFilter = "AND DOCTOR.DOCTOR_ID = @doctorId ";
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
						+ doctorFilter;
					cmd.Parameters.AddWithValue("@deptCode", hosp_dept_id);
					cmd.Parameters.AddWithValue("@doctorId", doctor_id);
					debugSQL.Text = cmd.CommandText;
					
					MySql.Data.MySqlClient.MySqlDataReader dr = cmd.ExecuteReader();

					if (dr.HasRows)
					{
						while (dr.Read())
						{
							if (dr["DOC_NAME"].ToString() == "") {
								recipientName = dr["DEPT_NAME"].ToString().ToUpper();
							} else {
								recipientName = dr["DOC_NAME"].ToString().ToUpper();
							}
						}
					}
					
					dr.Close();
				}
			} catch {
			}
			return recipientName;
		}
		
		private void saveReferral() {

			string refDeptID = "";
			string refDoctorID = "";
			string targetDept = "";
			string targetHospital = "";
			if (radRefRendatix.Checked) {
				record currRefDept = referTOHOSPENDEPT.SelectedItem as record;
				refDeptID = currRefDept != null ? currRefDept.CODE : "";
				
				if (referTOHOSPENDOCTOR.Visible && referTOHOSPENDOCTOR.SelectedItem != null) {
					record currRefDoctor = referTOHOSPENDOCTOR.SelectedItem as record;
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
				try {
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
				} catch {
					referralPrintStatus.Text = "Saved process failed.";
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
		void BtnSaveLetterClick(object sender, System.EventArgs e)
		{
			saveReferral();
		}
		void BtnPreviewLetterClick(object sender, System.EventArgs e)
		{
			previewReferral.ShowDialog();
		}
		void BtnPrintLetterClick(object sender, System.EventArgs e)
		{
			printReferral.Print();
		}
		
		/// <summary>
		/// Draws the letter inside the text area that option.txt gives: the paper is the clinic's
		/// letterhead, so nothing else is drawn. Under Mono the area is in points, and a clip would
		/// be taken in 1/100 inch, so the text is not clipped.
		/// </summary>
		void PrintReferralPrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			string recipient;
			if (radRefRendatix.Checked) {
				record currRefDept = referTOHOSPENDEPT.SelectedItem as record;
				record currRefDoctor = referTOHOSPENDOCTOR.SelectedItem as record;
				recipient = getRecipientName(referTOHOSPENDOCTOR.Visible && currRefDoctor != null ? currRefDoctor.CODE : "",
					currRefDept != null ? currRefDept.CODE : "");
			} else {
				recipient = referTODEPT.Text.ToUpper() + "\n" + referTOHOSPITAL.Text.ToUpper();
			}
			string letter = System.DateTime.Today.ToString("d MMM yyyy") + "\n\n" + recipient + "\n\n"
				+ "Patient: " + patientNAME.Text + ", " + lblID.Text + " " + patientID.Text + "\n\n"
				+ referCONTENTS.Text + "\n\n" + currDoctorName.Text;
			System.Drawing.RectangleF area = new System.Drawing.RectangleF(
				float.Parse(referralTextLeft.Text), float.Parse(referralTextTop.Text),
				float.Parse(referralTextWidth.Text), float.Parse(referralTextHeight.Text));
			using (System.Drawing.Font font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSerif, 11))
			using (System.Drawing.StringFormat format = new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.NoClip)) {
				e.Graphics.DrawString(letter, font, System.Drawing.Brushes.Black, area, format);
			}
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
						record tmpHospDept = referTOHOSPENDEPT.SelectedItem as record;
						cmd.CommandText = "SELECT DOCTOR.DOCTOR_ID, DOCTOR.NAME AS DOC_NAME "
							+ "FROM HOSPITAL_DOCTOR, DOCTOR "
							+ "WHERE HOSPITAL_DOCTOR.HOSPITAL_DEPT_ID = @hospDeptId "
							+ "AND HOSPITAL_DOCTOR.DOCTOR_ID = DOCTOR.DOCTOR_ID "
							+ "AND HOSPITAL_DOCTOR.ACTIVE_STATUS = 'T' "
							+ "ORDER BY DOCTOR.NAME";
						cmd.Parameters.AddWithValue("@hospDeptId", tmpHospDept.CODE);

						using (MySql.Data.MySqlClient.MySqlDataReader dr = cmd.ExecuteReader())
						{
							if (dr.HasRows)
							{
								while (dr.Read())
								{
									record newItem = new record(
										dr["DOC_NAME"].ToString(),
										dr["DOCTOR_ID"].ToString()
									);
									referTOHOSPENDOCTOR.Items.Add(newItem);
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
						record tmpHospDept = referTOHOSPENDEPT.SelectedItem as record;
						record tmpHospDoc = referTOHOSPENDOCTOR.SelectedItem as record;
						cmd.CommandText = "SELECT DOCTOR.CERTIFICATION, HOSPITAL_DOCTOR.POSITION "
							+ "FROM DOCTOR, HOSPITAL_DOCTOR WHERE "
							+ "DOCTOR.DOCTOR_ID = @doctorId "
							+ "AND HOSPITAL_DOCTOR.HOSPITAL_DEPT_ID = @hospDeptId "
							+ "AND HOSPITAL_DOCTOR.DOCTOR_ID = DOCTOR.DOCTOR_ID ";
						cmd.Parameters.AddWithValue("@doctorId", tmpHospDoc.CODE);
						cmd.Parameters.AddWithValue("@hospDeptId", tmpHospDept.CODE);

						using (MySql.Data.MySqlClient.MySqlDataReader dr = cmd.ExecuteReader())
						{
							if (dr.HasRows)
							{
								while (dr.Read())
								{
									referTODOCTORINFO.Text = dr["CERTIFICATION"].ToString()
										+ "\n" + dr["POSITION"].ToString();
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
			string prevBillRegNo = gridPrevBill.Rows[gridPrevBill.CurrentRow.Index].Cells[0].FormattedValue.ToString();
			string prevClinicCode = gridPrevBill.Rows[gridPrevBill.CurrentRow.Index].Cells[1].FormattedValue.ToString();

			if (!showPrevCons(prevBillRegNo, prevClinicCode, "MEDINETXDB")) {
				showPrevCons(prevBillRegNo, prevClinicCode, "MEDINETXDB_BACKUP");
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

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Timer timeUpdateQueue;
		private System.Drawing.Printing.PrintDocument printReferral;
		private System.Windows.Forms.PrintPreviewDialog previewReferral;
		private System.Windows.Forms.Label currDoctorID;
		private System.Windows.Forms.Label currDoctorName;
		private System.Windows.Forms.Label clinicCode;
		private System.Windows.Forms.Button btnLogout;
		private System.Windows.Forms.DataGridView gridQueue;
		private System.Windows.Forms.Button btnSelectPatient;
		private System.Windows.Forms.Button btnRefreshPatList;
		private System.Windows.Forms.GroupBox ctlLoginBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtUsername;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtSlotID;
		private System.Windows.Forms.Button btnLogin;
		private System.Windows.Forms.TabControl ctlPatientDetails;
		private System.Windows.Forms.TabPage tabConsultation;
		private System.Windows.Forms.GroupBox grpSelPatDetails;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox REGISTRATION_ID;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox patientNAME;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox patientPATREGNO;
		private System.Windows.Forms.Label lblID;
		private System.Windows.Forms.TextBox patientID;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox patientDOB;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox patientAGE;
		private System.Windows.Forms.Button btnGetAge;
		private System.Windows.Forms.Button btnPatientDetail;
		private System.Windows.Forms.Button btnCall;
		private System.Windows.Forms.GroupBox grpSelConsDetails;
		private System.Windows.Forms.TextBox txtConsStatus;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox consRegTime;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox consDoneTime;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox consBillRegNo;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox patientDOCTOR_NAME;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox consDIAGNOSIS;
		private System.Windows.Forms.Button btnUpdateDiagnosis;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox clinicDIAGNOSIS;
		private System.Windows.Forms.GroupBox grpSelConsPanel;
		private System.Windows.Forms.TextBox panelCode;
		private System.Windows.Forms.TextBox panelNameFront;
		private System.Windows.Forms.Button btnPanelDetail;
		private System.Windows.Forms.GroupBox grpSelConsItem;
		private System.Windows.Forms.DataGridView gridCurrBillItem;
		private System.Windows.Forms.TabPage tabPrevCons;
		private System.Windows.Forms.DataGridView gridPrevBill;
		private System.Windows.Forms.Button btnShowPrevCons;
		private System.Windows.Forms.GroupBox grpPrevConsDetails;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox txtPrevConsDateTime;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox txtPrevConsDoctor;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox txtPrevConsClinic;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox txtPrevConsDiagnosis;
		private System.Windows.Forms.DataGridView gridPrevBillItem;
		private System.Windows.Forms.TabPage tabPatient;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox patientNAME2;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox patientPATREGNO2;
		private System.Windows.Forms.Label lblID2;
		private System.Windows.Forms.TextBox patientID2;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox patientDOB2;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox patientAGE2;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox patientHOMEADDRESS;
		private System.Windows.Forms.TextBox patientHOMEADDRESS2;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TextBox patientCITY;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.TextBox patientPOSTCODE;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.TextBox patientSTATE;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.ComboBox patientCOUNTRY;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.ComboBox patientNATIONALITY;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.TextBox patientHOMEPHONE;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.TextBox patientMOBILEPHONE;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.TextBox patientALLERGIES;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.TextBox patientREMARKS;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.TextBox patientUPDATEDATE;
		private System.Windows.Forms.TabPage tabPanel;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.TextBox panelName;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.TextBox panelAddress;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.TextBox panelRemarks;
		private System.Windows.Forms.GroupBox grpPanelGuide;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.TextBox txtCoverage;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.TextBox txtProcedure;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.TextBox txtEntitlement;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.TextBox txtReferCases;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.TextBox txtCharges;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.TextBox txtBranches;
		private System.Windows.Forms.TabPage tabReferral;
		private System.Windows.Forms.RadioButton radRefRendatix;
		private System.Windows.Forms.RadioButton radRefOtherHosp;
		private System.Windows.Forms.GroupBox grpRendatix;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.ComboBox referTOHOSPENDEPT;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.ComboBox referTOHOSPENDOCTOR;
		private System.Windows.Forms.Label referTODOCTORINFO;
		private System.Windows.Forms.GroupBox grpOtherHosp;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.TextBox referTOHOSPITAL;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.TextBox referTODEPT;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.TextBox referCONTENTS;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.TextBox referFROMNAME;
		private System.Windows.Forms.Button btnSaveLetter;
		private System.Windows.Forms.Button btnPreviewLetter;
		private System.Windows.Forms.Button btnPrintLetter;
		private System.Windows.Forms.Label referralPrintStatus;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.TextBox referralTextTop;
		private System.Windows.Forms.TextBox referralTextLeft;
		private System.Windows.Forms.TextBox referralTextWidth;
		private System.Windows.Forms.TextBox referralTextHeight;
		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.TextBox debugSQL;
		private System.Windows.Forms.TextBox debugRow;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.timeUpdateQueue = new System.Windows.Forms.Timer(this.components);
			this.printReferral = new System.Drawing.Printing.PrintDocument();
			this.previewReferral = new System.Windows.Forms.PrintPreviewDialog();
			this.currDoctorID = new System.Windows.Forms.Label();
			this.currDoctorName = new System.Windows.Forms.Label();
			this.clinicCode = new System.Windows.Forms.Label();
			this.btnLogout = new System.Windows.Forms.Button();
			this.gridQueue = new System.Windows.Forms.DataGridView();
			this.btnSelectPatient = new System.Windows.Forms.Button();
			this.btnRefreshPatList = new System.Windows.Forms.Button();
			this.ctlLoginBox = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtUsername = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtSlotID = new System.Windows.Forms.TextBox();
			this.btnLogin = new System.Windows.Forms.Button();
			this.ctlPatientDetails = new System.Windows.Forms.TabControl();
			this.tabConsultation = new System.Windows.Forms.TabPage();
			this.grpSelPatDetails = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.REGISTRATION_ID = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.patientNAME = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.patientPATREGNO = new System.Windows.Forms.TextBox();
			this.lblID = new System.Windows.Forms.Label();
			this.patientID = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.patientDOB = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.patientAGE = new System.Windows.Forms.TextBox();
			this.btnGetAge = new System.Windows.Forms.Button();
			this.btnPatientDetail = new System.Windows.Forms.Button();
			this.btnCall = new System.Windows.Forms.Button();
			this.grpSelConsDetails = new System.Windows.Forms.GroupBox();
			this.txtConsStatus = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.consRegTime = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.consDoneTime = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.consBillRegNo = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.patientDOCTOR_NAME = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.consDIAGNOSIS = new System.Windows.Forms.TextBox();
			this.btnUpdateDiagnosis = new System.Windows.Forms.Button();
			this.label14 = new System.Windows.Forms.Label();
			this.clinicDIAGNOSIS = new System.Windows.Forms.TextBox();
			this.grpSelConsPanel = new System.Windows.Forms.GroupBox();
			this.panelCode = new System.Windows.Forms.TextBox();
			this.panelNameFront = new System.Windows.Forms.TextBox();
			this.btnPanelDetail = new System.Windows.Forms.Button();
			this.grpSelConsItem = new System.Windows.Forms.GroupBox();
			this.gridCurrBillItem = new System.Windows.Forms.DataGridView();
			this.tabPrevCons = new System.Windows.Forms.TabPage();
			this.gridPrevBill = new System.Windows.Forms.DataGridView();
			this.btnShowPrevCons = new System.Windows.Forms.Button();
			this.grpPrevConsDetails = new System.Windows.Forms.GroupBox();
			this.label15 = new System.Windows.Forms.Label();
			this.txtPrevConsDateTime = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.txtPrevConsDoctor = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.txtPrevConsClinic = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.txtPrevConsDiagnosis = new System.Windows.Forms.TextBox();
			this.gridPrevBillItem = new System.Windows.Forms.DataGridView();
			this.tabPatient = new System.Windows.Forms.TabPage();
			this.label19 = new System.Windows.Forms.Label();
			this.patientNAME2 = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.patientPATREGNO2 = new System.Windows.Forms.TextBox();
			this.lblID2 = new System.Windows.Forms.Label();
			this.patientID2 = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.patientDOB2 = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.patientAGE2 = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.patientHOMEADDRESS = new System.Windows.Forms.TextBox();
			this.patientHOMEADDRESS2 = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.patientCITY = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.patientPOSTCODE = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.patientSTATE = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.patientCOUNTRY = new System.Windows.Forms.ComboBox();
			this.label28 = new System.Windows.Forms.Label();
			this.patientNATIONALITY = new System.Windows.Forms.ComboBox();
			this.label29 = new System.Windows.Forms.Label();
			this.patientHOMEPHONE = new System.Windows.Forms.TextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.patientMOBILEPHONE = new System.Windows.Forms.TextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.patientALLERGIES = new System.Windows.Forms.TextBox();
			this.label32 = new System.Windows.Forms.Label();
			this.patientREMARKS = new System.Windows.Forms.TextBox();
			this.label33 = new System.Windows.Forms.Label();
			this.patientUPDATEDATE = new System.Windows.Forms.TextBox();
			this.tabPanel = new System.Windows.Forms.TabPage();
			this.label34 = new System.Windows.Forms.Label();
			this.panelName = new System.Windows.Forms.TextBox();
			this.label35 = new System.Windows.Forms.Label();
			this.panelAddress = new System.Windows.Forms.TextBox();
			this.label36 = new System.Windows.Forms.Label();
			this.panelRemarks = new System.Windows.Forms.TextBox();
			this.grpPanelGuide = new System.Windows.Forms.GroupBox();
			this.label37 = new System.Windows.Forms.Label();
			this.txtCoverage = new System.Windows.Forms.TextBox();
			this.label38 = new System.Windows.Forms.Label();
			this.txtProcedure = new System.Windows.Forms.TextBox();
			this.label39 = new System.Windows.Forms.Label();
			this.txtEntitlement = new System.Windows.Forms.TextBox();
			this.label40 = new System.Windows.Forms.Label();
			this.txtReferCases = new System.Windows.Forms.TextBox();
			this.label41 = new System.Windows.Forms.Label();
			this.txtCharges = new System.Windows.Forms.TextBox();
			this.label42 = new System.Windows.Forms.Label();
			this.txtBranches = new System.Windows.Forms.TextBox();
			this.tabReferral = new System.Windows.Forms.TabPage();
			this.radRefRendatix = new System.Windows.Forms.RadioButton();
			this.radRefOtherHosp = new System.Windows.Forms.RadioButton();
			this.grpRendatix = new System.Windows.Forms.GroupBox();
			this.label43 = new System.Windows.Forms.Label();
			this.referTOHOSPENDEPT = new System.Windows.Forms.ComboBox();
			this.label44 = new System.Windows.Forms.Label();
			this.referTOHOSPENDOCTOR = new System.Windows.Forms.ComboBox();
			this.referTODOCTORINFO = new System.Windows.Forms.Label();
			this.grpOtherHosp = new System.Windows.Forms.GroupBox();
			this.label45 = new System.Windows.Forms.Label();
			this.referTOHOSPITAL = new System.Windows.Forms.TextBox();
			this.label46 = new System.Windows.Forms.Label();
			this.referTODEPT = new System.Windows.Forms.TextBox();
			this.label47 = new System.Windows.Forms.Label();
			this.referCONTENTS = new System.Windows.Forms.TextBox();
			this.label48 = new System.Windows.Forms.Label();
			this.referFROMNAME = new System.Windows.Forms.TextBox();
			this.btnSaveLetter = new System.Windows.Forms.Button();
			this.btnPreviewLetter = new System.Windows.Forms.Button();
			this.btnPrintLetter = new System.Windows.Forms.Button();
			this.referralPrintStatus = new System.Windows.Forms.Label();
			this.label49 = new System.Windows.Forms.Label();
			this.referralTextTop = new System.Windows.Forms.TextBox();
			this.referralTextLeft = new System.Windows.Forms.TextBox();
			this.referralTextWidth = new System.Windows.Forms.TextBox();
			this.referralTextHeight = new System.Windows.Forms.TextBox();
			this.lblMessage = new System.Windows.Forms.Label();
			this.debugSQL = new System.Windows.Forms.TextBox();
			this.debugRow = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			this.timeUpdateQueue.Interval = 60000;
			this.timeUpdateQueue.Tick += new System.EventHandler(this.TimeUpdateQueueTick);
			this.printReferral.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintReferralPrintPage);
			this.previewReferral.Document = this.printReferral;
			this.previewReferral.ClientSize = new System.Drawing.Size(600, 700);
			this.currDoctorID.Location = new System.Drawing.Point(10, 12);
			this.currDoctorID.Name = "currDoctorID";
			this.currDoctorID.Size = new System.Drawing.Size(60, 20);
			this.currDoctorID.Visible = false;
			this.currDoctorName.Location = new System.Drawing.Point(75, 12);
			this.currDoctorName.Name = "currDoctorName";
			this.currDoctorName.Size = new System.Drawing.Size(250, 20);
			this.currDoctorName.Visible = false;
			this.clinicCode.Location = new System.Drawing.Point(330, 12);
			this.clinicCode.Name = "clinicCode";
			this.clinicCode.Size = new System.Drawing.Size(100, 20);
			this.clinicCode.Visible = false;
			this.btnLogout.Location = new System.Drawing.Point(900, 8);
			this.btnLogout.Name = "btnLogout";
			this.btnLogout.Size = new System.Drawing.Size(90, 25);
			this.btnLogout.Text = "Logout";
			this.btnLogout.Visible = false;
			this.btnLogout.Click += new System.EventHandler(this.BtnLogoutClick);
			this.gridQueue.Location = new System.Drawing.Point(10, 40);
			this.gridQueue.Name = "gridQueue";
			this.gridQueue.Size = new System.Drawing.Size(330, 540);
			this.gridQueue.ReadOnly = true;
			this.gridQueue.AllowUserToAddRows = false;
			this.gridQueue.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gridQueue.Visible = false;
			this.gridQueue.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridQueueCellContentClick);
			this.gridQueue.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridQueueCellDoubleClick);
			this.btnSelectPatient.Location = new System.Drawing.Point(10, 585);
			this.btnSelectPatient.Name = "btnSelectPatient";
			this.btnSelectPatient.Size = new System.Drawing.Size(155, 28);
			this.btnSelectPatient.Text = "Select Patient";
			this.btnSelectPatient.Visible = false;
			this.btnSelectPatient.Click += new System.EventHandler(this.BtnSelectPatientClick);
			this.btnRefreshPatList.Location = new System.Drawing.Point(185, 585);
			this.btnRefreshPatList.Name = "btnRefreshPatList";
			this.btnRefreshPatList.Size = new System.Drawing.Size(155, 28);
			this.btnRefreshPatList.Text = "Refresh List";
			this.btnRefreshPatList.Visible = false;
			this.btnRefreshPatList.Click += new System.EventHandler(this.BtnRefreshPatListClick);
			this.ctlLoginBox.Location = new System.Drawing.Point(350, 200);
			this.ctlLoginBox.Name = "ctlLoginBox";
			this.ctlLoginBox.Size = new System.Drawing.Size(300, 165);
			this.ctlLoginBox.Text = "Login";
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(15, 30);
			this.label1.Text = "Username";
			this.txtUsername.Location = new System.Drawing.Point(100, 27);
			this.txtUsername.Name = "txtUsername";
			this.txtUsername.Size = new System.Drawing.Size(180, 20);
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(15, 60);
			this.label2.Text = "Password";
			this.txtPassword.Location = new System.Drawing.Point(100, 57);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.Size = new System.Drawing.Size(180, 20);
			this.txtPassword.PasswordChar = '*';
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(15, 90);
			this.label3.Text = "Slot ID";
			this.txtSlotID.Location = new System.Drawing.Point(100, 87);
			this.txtSlotID.Name = "txtSlotID";
			this.txtSlotID.Size = new System.Drawing.Size(180, 20);
			this.btnLogin.Location = new System.Drawing.Point(100, 120);
			this.btnLogin.Name = "btnLogin";
			this.btnLogin.Size = new System.Drawing.Size(100, 28);
			this.btnLogin.Text = "Login";
			this.btnLogin.Click += new System.EventHandler(this.BtnLoginClick);
			this.ctlPatientDetails.Location = new System.Drawing.Point(350, 40);
			this.ctlPatientDetails.Name = "ctlPatientDetails";
			this.ctlPatientDetails.Size = new System.Drawing.Size(640, 575);
			this.ctlPatientDetails.Visible = false;
			this.ctlPatientDetails.SelectedIndexChanged += new System.EventHandler(this.CtlPatientDetailsSelectedIndexChanged);
			this.tabConsultation.Location = new System.Drawing.Point(4, 22);
			this.tabConsultation.Name = "tabConsultation";
			this.tabConsultation.Size = new System.Drawing.Size(632, 549);
			this.tabConsultation.Text = "Consultation";
			this.grpSelPatDetails.Location = new System.Drawing.Point(5, 5);
			this.grpSelPatDetails.Name = "grpSelPatDetails";
			this.grpSelPatDetails.Size = new System.Drawing.Size(620, 105);
			this.grpSelPatDetails.Text = "Patient";
			this.grpSelPatDetails.Visible = false;
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(10, 22);
			this.label4.Text = "Reg ID";
			this.REGISTRATION_ID.Location = new System.Drawing.Point(90, 19);
			this.REGISTRATION_ID.Name = "REGISTRATION_ID";
			this.REGISTRATION_ID.Size = new System.Drawing.Size(80, 20);
			this.REGISTRATION_ID.ReadOnly = true;
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(180, 22);
			this.label5.Text = "Name";
			this.patientNAME.Location = new System.Drawing.Point(230, 19);
			this.patientNAME.Name = "patientNAME";
			this.patientNAME.Size = new System.Drawing.Size(260, 20);
			this.patientNAME.ReadOnly = true;
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(10, 48);
			this.label6.Text = "Reg No";
			this.patientPATREGNO.Location = new System.Drawing.Point(90, 45);
			this.patientPATREGNO.Name = "patientPATREGNO";
			this.patientPATREGNO.Size = new System.Drawing.Size(80, 20);
			this.patientPATREGNO.ReadOnly = true;
			this.lblID.Location = new System.Drawing.Point(180, 48);
			this.lblID.Name = "lblID";
			this.lblID.Size = new System.Drawing.Size(80, 20);
			this.lblID.Text = "NRIC No :";
			this.patientID.Location = new System.Drawing.Point(260, 45);
			this.patientID.Name = "patientID";
			this.patientID.Size = new System.Drawing.Size(130, 20);
			this.patientID.ReadOnly = true;
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(10, 74);
			this.label7.Text = "DOB";
			this.patientDOB.Location = new System.Drawing.Point(90, 71);
			this.patientDOB.Name = "patientDOB";
			this.patientDOB.Size = new System.Drawing.Size(80, 20);
			this.patientDOB.ReadOnly = true;
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(180, 74);
			this.label8.Text = "Age";
			this.patientAGE.Location = new System.Drawing.Point(230, 71);
			this.patientAGE.Name = "patientAGE";
			this.patientAGE.Size = new System.Drawing.Size(160, 20);
			this.patientAGE.ReadOnly = true;
			this.btnGetAge.Location = new System.Drawing.Point(400, 70);
			this.btnGetAge.Name = "btnGetAge";
			this.btnGetAge.Size = new System.Drawing.Size(70, 23);
			this.btnGetAge.Text = "Age";
			this.btnPatientDetail.Location = new System.Drawing.Point(500, 18);
			this.btnPatientDetail.Name = "btnPatientDetail";
			this.btnPatientDetail.Size = new System.Drawing.Size(110, 23);
			this.btnPatientDetail.Text = "Details";
			this.btnPatientDetail.Click += new System.EventHandler(this.BtnPatientDetailClick);
			this.btnCall.Location = new System.Drawing.Point(500, 70);
			this.btnCall.Name = "btnCall";
			this.btnCall.Size = new System.Drawing.Size(110, 23);
			this.btnCall.Text = "Call";
			this.grpSelConsDetails.Location = new System.Drawing.Point(5, 112);
			this.grpSelConsDetails.Name = "grpSelConsDetails";
			this.grpSelConsDetails.Size = new System.Drawing.Size(620, 130);
			this.grpSelConsDetails.Text = "Consultation";
			this.grpSelConsDetails.Visible = false;
			this.txtConsStatus.Location = new System.Drawing.Point(10, 20);
			this.txtConsStatus.Name = "txtConsStatus";
			this.txtConsStatus.Size = new System.Drawing.Size(100, 20);
			this.txtConsStatus.ReadOnly = true;
			this.txtConsStatus.ForeColor = System.Drawing.Color.White;
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(120, 23);
			this.label9.Text = "Registered";
			this.consRegTime.Location = new System.Drawing.Point(190, 20);
			this.consRegTime.Name = "consRegTime";
			this.consRegTime.Size = new System.Drawing.Size(70, 20);
			this.consRegTime.ReadOnly = true;
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(270, 23);
			this.label10.Text = "Done";
			this.consDoneTime.Location = new System.Drawing.Point(310, 20);
			this.consDoneTime.Name = "consDoneTime";
			this.consDoneTime.Size = new System.Drawing.Size(70, 20);
			this.consDoneTime.ReadOnly = true;
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(390, 23);
			this.label11.Text = "Bill No";
			this.consBillRegNo.Location = new System.Drawing.Point(440, 20);
			this.consBillRegNo.Name = "consBillRegNo";
			this.consBillRegNo.Size = new System.Drawing.Size(80, 20);
			this.consBillRegNo.ReadOnly = true;
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(10, 50);
			this.label12.Text = "Doctor";
			this.patientDOCTOR_NAME.Location = new System.Drawing.Point(90, 47);
			this.patientDOCTOR_NAME.Name = "patientDOCTOR_NAME";
			this.patientDOCTOR_NAME.Size = new System.Drawing.Size(290, 20);
			this.patientDOCTOR_NAME.ReadOnly = true;
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(10, 76);
			this.label13.Text = "Diagnosis";
			this.consDIAGNOSIS.Location = new System.Drawing.Point(90, 73);
			this.consDIAGNOSIS.Name = "consDIAGNOSIS";
			this.consDIAGNOSIS.Size = new System.Drawing.Size(400, 20);
			this.btnUpdateDiagnosis.Location = new System.Drawing.Point(500, 71);
			this.btnUpdateDiagnosis.Name = "btnUpdateDiagnosis";
			this.btnUpdateDiagnosis.Size = new System.Drawing.Size(110, 23);
			this.btnUpdateDiagnosis.Text = "Update Diagnosis";
			this.btnUpdateDiagnosis.Click += new System.EventHandler(this.BtnUpdateDiagnosisClick);
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(10, 102);
			this.label14.Text = "Bill Diagnosis";
			this.clinicDIAGNOSIS.Location = new System.Drawing.Point(90, 99);
			this.clinicDIAGNOSIS.Name = "clinicDIAGNOSIS";
			this.clinicDIAGNOSIS.Size = new System.Drawing.Size(400, 20);
			this.clinicDIAGNOSIS.ReadOnly = true;
			this.grpSelConsPanel.Location = new System.Drawing.Point(5, 245);
			this.grpSelConsPanel.Name = "grpSelConsPanel";
			this.grpSelConsPanel.Size = new System.Drawing.Size(620, 50);
			this.grpSelConsPanel.Text = "Panel";
			this.grpSelConsPanel.Visible = false;
			this.panelCode.Location = new System.Drawing.Point(10, 20);
			this.panelCode.Name = "panelCode";
			this.panelCode.Size = new System.Drawing.Size(80, 20);
			this.panelCode.ReadOnly = true;
			this.panelNameFront.Location = new System.Drawing.Point(100, 20);
			this.panelNameFront.Name = "panelNameFront";
			this.panelNameFront.Size = new System.Drawing.Size(390, 20);
			this.panelNameFront.ReadOnly = true;
			this.btnPanelDetail.Location = new System.Drawing.Point(500, 18);
			this.btnPanelDetail.Name = "btnPanelDetail";
			this.btnPanelDetail.Size = new System.Drawing.Size(110, 23);
			this.btnPanelDetail.Text = "Panel Details";
			this.btnPanelDetail.Click += new System.EventHandler(this.BtnPanelDetailClick);
			this.grpSelConsItem.Location = new System.Drawing.Point(5, 298);
			this.grpSelConsItem.Name = "grpSelConsItem";
			this.grpSelConsItem.Size = new System.Drawing.Size(620, 245);
			this.grpSelConsItem.Text = "Current Bill Items";
			this.grpSelConsItem.Visible = false;
			this.gridCurrBillItem.Location = new System.Drawing.Point(10, 20);
			this.gridCurrBillItem.Name = "gridCurrBillItem";
			this.gridCurrBillItem.Size = new System.Drawing.Size(600, 215);
			this.gridCurrBillItem.ReadOnly = true;
			this.gridCurrBillItem.AllowUserToAddRows = false;
			this.tabPrevCons.Location = new System.Drawing.Point(4, 22);
			this.tabPrevCons.Name = "tabPrevCons";
			this.tabPrevCons.Size = new System.Drawing.Size(632, 549);
			this.tabPrevCons.Text = "Previous Consultations";
			this.gridPrevBill.Location = new System.Drawing.Point(5, 5);
			this.gridPrevBill.Name = "gridPrevBill";
			this.gridPrevBill.Size = new System.Drawing.Size(620, 220);
			this.gridPrevBill.ReadOnly = true;
			this.gridPrevBill.AllowUserToAddRows = false;
			this.gridPrevBill.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridPrevBillCellDoubleClick);
			this.btnShowPrevCons.Location = new System.Drawing.Point(5, 230);
			this.btnShowPrevCons.Name = "btnShowPrevCons";
			this.btnShowPrevCons.Size = new System.Drawing.Size(150, 25);
			this.btnShowPrevCons.Text = "Show Consultation";
			this.btnShowPrevCons.Click += new System.EventHandler(this.BtnShowPrevConsClick);
			this.grpPrevConsDetails.Location = new System.Drawing.Point(5, 260);
			this.grpPrevConsDetails.Name = "grpPrevConsDetails";
			this.grpPrevConsDetails.Size = new System.Drawing.Size(620, 283);
			this.grpPrevConsDetails.Text = "Consultation";
			this.grpPrevConsDetails.Visible = false;
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(10, 23);
			this.label15.Text = "Time";
			this.txtPrevConsDateTime.Location = new System.Drawing.Point(70, 20);
			this.txtPrevConsDateTime.Name = "txtPrevConsDateTime";
			this.txtPrevConsDateTime.Size = new System.Drawing.Size(120, 20);
			this.txtPrevConsDateTime.ReadOnly = true;
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(200, 23);
			this.label16.Text = "Doctor";
			this.txtPrevConsDoctor.Location = new System.Drawing.Point(250, 20);
			this.txtPrevConsDoctor.Name = "txtPrevConsDoctor";
			this.txtPrevConsDoctor.Size = new System.Drawing.Size(360, 20);
			this.txtPrevConsDoctor.ReadOnly = true;
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(10, 49);
			this.label17.Text = "Clinic";
			this.txtPrevConsClinic.Location = new System.Drawing.Point(70, 46);
			this.txtPrevConsClinic.Name = "txtPrevConsClinic";
			this.txtPrevConsClinic.Size = new System.Drawing.Size(540, 20);
			this.txtPrevConsClinic.ReadOnly = true;
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(10, 75);
			this.label18.Text = "Diagnosis";
			this.txtPrevConsDiagnosis.Location = new System.Drawing.Point(70, 72);
			this.txtPrevConsDiagnosis.Name = "txtPrevConsDiagnosis";
			this.txtPrevConsDiagnosis.Size = new System.Drawing.Size(540, 20);
			this.txtPrevConsDiagnosis.ReadOnly = true;
			this.gridPrevBillItem.Location = new System.Drawing.Point(10, 100);
			this.gridPrevBillItem.Name = "gridPrevBillItem";
			this.gridPrevBillItem.Size = new System.Drawing.Size(600, 175);
			this.gridPrevBillItem.ReadOnly = true;
			this.gridPrevBillItem.AllowUserToAddRows = false;
			this.tabPatient.Location = new System.Drawing.Point(4, 22);
			this.tabPatient.Name = "tabPatient";
			this.tabPatient.Size = new System.Drawing.Size(632, 549);
			this.tabPatient.Text = "Patient Details";
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(10, 13);
			this.label19.Text = "Name";
			this.patientNAME2.Location = new System.Drawing.Point(100, 10);
			this.patientNAME2.Name = "patientNAME2";
			this.patientNAME2.Size = new System.Drawing.Size(300, 20);
			this.patientNAME2.ReadOnly = true;
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(10, 39);
			this.label20.Text = "Reg No";
			this.patientPATREGNO2.Location = new System.Drawing.Point(100, 36);
			this.patientPATREGNO2.Name = "patientPATREGNO2";
			this.patientPATREGNO2.Size = new System.Drawing.Size(120, 20);
			this.patientPATREGNO2.ReadOnly = true;
			this.lblID2.Location = new System.Drawing.Point(10, 65);
			this.lblID2.Name = "lblID2";
			this.lblID2.Size = new System.Drawing.Size(90, 20);
			this.lblID2.Text = "NRIC No :";
			this.patientID2.Location = new System.Drawing.Point(100, 62);
			this.patientID2.Name = "patientID2";
			this.patientID2.Size = new System.Drawing.Size(150, 20);
			this.patientID2.ReadOnly = true;
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(10, 91);
			this.label21.Text = "DOB";
			this.patientDOB2.Location = new System.Drawing.Point(100, 88);
			this.patientDOB2.Name = "patientDOB2";
			this.patientDOB2.Size = new System.Drawing.Size(100, 20);
			this.patientDOB2.ReadOnly = true;
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(10, 117);
			this.label22.Text = "Age";
			this.patientAGE2.Location = new System.Drawing.Point(100, 114);
			this.patientAGE2.Name = "patientAGE2";
			this.patientAGE2.Size = new System.Drawing.Size(150, 20);
			this.patientAGE2.ReadOnly = true;
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(10, 143);
			this.label23.Text = "Address";
			this.patientHOMEADDRESS.Location = new System.Drawing.Point(100, 140);
			this.patientHOMEADDRESS.Name = "patientHOMEADDRESS";
			this.patientHOMEADDRESS.Size = new System.Drawing.Size(400, 20);
			this.patientHOMEADDRESS.ReadOnly = true;
			this.patientHOMEADDRESS2.Location = new System.Drawing.Point(100, 166);
			this.patientHOMEADDRESS2.Name = "patientHOMEADDRESS2";
			this.patientHOMEADDRESS2.Size = new System.Drawing.Size(400, 20);
			this.patientHOMEADDRESS2.ReadOnly = true;
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(10, 195);
			this.label24.Text = "City";
			this.patientCITY.Location = new System.Drawing.Point(100, 192);
			this.patientCITY.Name = "patientCITY";
			this.patientCITY.Size = new System.Drawing.Size(150, 20);
			this.patientCITY.ReadOnly = true;
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(260, 195);
			this.label25.Text = "Postcode";
			this.patientPOSTCODE.Location = new System.Drawing.Point(330, 192);
			this.patientPOSTCODE.Name = "patientPOSTCODE";
			this.patientPOSTCODE.Size = new System.Drawing.Size(80, 20);
			this.patientPOSTCODE.ReadOnly = true;
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(10, 221);
			this.label26.Text = "State";
			this.patientSTATE.Location = new System.Drawing.Point(100, 218);
			this.patientSTATE.Name = "patientSTATE";
			this.patientSTATE.Size = new System.Drawing.Size(150, 20);
			this.patientSTATE.ReadOnly = true;
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(10, 247);
			this.label27.Text = "Country";
			this.patientCOUNTRY.Location = new System.Drawing.Point(100, 244);
			this.patientCOUNTRY.Name = "patientCOUNTRY";
			this.patientCOUNTRY.Size = new System.Drawing.Size(200, 21);
			this.patientCOUNTRY.DisplayMember = "NAME";
			this.patientCOUNTRY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(10, 273);
			this.label28.Text = "Nationality";
			this.patientNATIONALITY.Location = new System.Drawing.Point(100, 270);
			this.patientNATIONALITY.Name = "patientNATIONALITY";
			this.patientNATIONALITY.Size = new System.Drawing.Size(200, 21);
			this.patientNATIONALITY.DisplayMember = "NAME";
			this.patientNATIONALITY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(10, 299);
			this.label29.Text = "Home Phone";
			this.patientHOMEPHONE.Location = new System.Drawing.Point(100, 296);
			this.patientHOMEPHONE.Name = "patientHOMEPHONE";
			this.patientHOMEPHONE.Size = new System.Drawing.Size(150, 20);
			this.patientHOMEPHONE.ReadOnly = true;
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(260, 299);
			this.label30.Text = "Mobile";
			this.patientMOBILEPHONE.Location = new System.Drawing.Point(330, 296);
			this.patientMOBILEPHONE.Name = "patientMOBILEPHONE";
			this.patientMOBILEPHONE.Size = new System.Drawing.Size(150, 20);
			this.patientMOBILEPHONE.ReadOnly = true;
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(10, 325);
			this.label31.Text = "Allergies";
			this.patientALLERGIES.Location = new System.Drawing.Point(100, 322);
			this.patientALLERGIES.Name = "patientALLERGIES";
			this.patientALLERGIES.Size = new System.Drawing.Size(400, 20);
			this.patientALLERGIES.ReadOnly = true;
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(10, 351);
			this.label32.Text = "Remarks";
			this.patientREMARKS.Location = new System.Drawing.Point(100, 348);
			this.patientREMARKS.Name = "patientREMARKS";
			this.patientREMARKS.Size = new System.Drawing.Size(400, 60);
			this.patientREMARKS.ReadOnly = true;
			this.patientREMARKS.Multiline = true;
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(10, 417);
			this.label33.Text = "Updated";
			this.patientUPDATEDATE.Location = new System.Drawing.Point(100, 414);
			this.patientUPDATEDATE.Name = "patientUPDATEDATE";
			this.patientUPDATEDATE.Size = new System.Drawing.Size(100, 20);
			this.patientUPDATEDATE.ReadOnly = true;
			this.tabPanel.Location = new System.Drawing.Point(4, 22);
			this.tabPanel.Name = "tabPanel";
			this.tabPanel.Size = new System.Drawing.Size(632, 549);
			this.tabPanel.Text = "Panel";
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(10, 13);
			this.label34.Text = "Panel";
			this.panelName.Location = new System.Drawing.Point(100, 10);
			this.panelName.Name = "panelName";
			this.panelName.Size = new System.Drawing.Size(400, 20);
			this.panelName.ReadOnly = true;
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(10, 39);
			this.label35.Text = "Address";
			this.panelAddress.Location = new System.Drawing.Point(100, 36);
			this.panelAddress.Name = "panelAddress";
			this.panelAddress.Size = new System.Drawing.Size(400, 40);
			this.panelAddress.ReadOnly = true;
			this.panelAddress.Multiline = true;
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(10, 85);
			this.label36.Text = "Remarks";
			this.panelRemarks.Location = new System.Drawing.Point(100, 82);
			this.panelRemarks.Name = "panelRemarks";
			this.panelRemarks.Size = new System.Drawing.Size(400, 40);
			this.panelRemarks.ReadOnly = true;
			this.panelRemarks.Multiline = true;
			this.grpPanelGuide.Location = new System.Drawing.Point(5, 130);
			this.grpPanelGuide.Name = "grpPanelGuide";
			this.grpPanelGuide.Size = new System.Drawing.Size(620, 185);
			this.grpPanelGuide.Text = "Panel Guide";
			this.grpPanelGuide.Visible = false;
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(10, 23);
			this.label37.Text = "Coverage";
			this.txtCoverage.Location = new System.Drawing.Point(100, 20);
			this.txtCoverage.Name = "txtCoverage";
			this.txtCoverage.Size = new System.Drawing.Size(510, 20);
			this.txtCoverage.ReadOnly = true;
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(10, 49);
			this.label38.Text = "Procedures";
			this.txtProcedure.Location = new System.Drawing.Point(100, 46);
			this.txtProcedure.Name = "txtProcedure";
			this.txtProcedure.Size = new System.Drawing.Size(510, 20);
			this.txtProcedure.ReadOnly = true;
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(10, 75);
			this.label39.Text = "Entitlements";
			this.txtEntitlement.Location = new System.Drawing.Point(100, 72);
			this.txtEntitlement.Name = "txtEntitlement";
			this.txtEntitlement.Size = new System.Drawing.Size(510, 20);
			this.txtEntitlement.ReadOnly = true;
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(10, 101);
			this.label40.Text = "Referral Cases";
			this.txtReferCases.Location = new System.Drawing.Point(100, 98);
			this.txtReferCases.Name = "txtReferCases";
			this.txtReferCases.Size = new System.Drawing.Size(510, 20);
			this.txtReferCases.ReadOnly = true;
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(10, 127);
			this.label41.Text = "Charges";
			this.txtCharges.Location = new System.Drawing.Point(100, 124);
			this.txtCharges.Name = "txtCharges";
			this.txtCharges.Size = new System.Drawing.Size(510, 20);
			this.txtCharges.ReadOnly = true;
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(10, 153);
			this.label42.Text = "Branches";
			this.txtBranches.Location = new System.Drawing.Point(100, 150);
			this.txtBranches.Name = "txtBranches";
			this.txtBranches.Size = new System.Drawing.Size(510, 20);
			this.txtBranches.ReadOnly = true;
			this.tabReferral.Location = new System.Drawing.Point(4, 22);
			this.tabReferral.Name = "tabReferral";
			this.tabReferral.Size = new System.Drawing.Size(632, 549);
			this.tabReferral.Text = "Referral Letter";
			this.radRefRendatix.Location = new System.Drawing.Point(10, 10);
			this.radRefRendatix.Name = "radRefRendatix";
			this.radRefRendatix.Size = new System.Drawing.Size(200, 20);
			this.radRefRendatix.Text = "RENDATIX department";
			this.radRefRendatix.CheckedChanged += new System.EventHandler(this.RadRefRendatixCheckedChanged);
			this.radRefOtherHosp.Location = new System.Drawing.Point(220, 10);
			this.radRefOtherHosp.Name = "radRefOtherHosp";
			this.radRefOtherHosp.Size = new System.Drawing.Size(200, 20);
			this.radRefOtherHosp.Text = "Other hospital";
			this.grpRendatix.Location = new System.Drawing.Point(10, 35);
			this.grpRendatix.Name = "grpRendatix";
			this.grpRendatix.Size = new System.Drawing.Size(610, 110);
			this.grpRendatix.Text = "To";
			this.grpRendatix.Visible = false;
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(10, 23);
			this.label43.Text = "Department";
			this.referTOHOSPENDEPT.Location = new System.Drawing.Point(90, 20);
			this.referTOHOSPENDEPT.Name = "referTOHOSPENDEPT";
			this.referTOHOSPENDEPT.Size = new System.Drawing.Size(250, 21);
			this.referTOHOSPENDEPT.DisplayMember = "NAME";
			this.referTOHOSPENDEPT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.referTOHOSPENDEPT.SelectedIndexChanged += new System.EventHandler(this.ReferTOHOSPENDEPTSelectedIndexChanged);
			this.label44.AutoSize = true;
			this.label44.Location = new System.Drawing.Point(10, 50);
			this.label44.Text = "Doctor";
			this.referTOHOSPENDOCTOR.Location = new System.Drawing.Point(90, 47);
			this.referTOHOSPENDOCTOR.Name = "referTOHOSPENDOCTOR";
			this.referTOHOSPENDOCTOR.Size = new System.Drawing.Size(250, 21);
			this.referTOHOSPENDOCTOR.DisplayMember = "NAME";
			this.referTOHOSPENDOCTOR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.referTOHOSPENDOCTOR.SelectedIndexChanged += new System.EventHandler(this.ReferTOHOSPENDOCTORSelectedIndexChanged);
			this.referTODOCTORINFO.Location = new System.Drawing.Point(350, 20);
			this.referTODOCTORINFO.Name = "referTODOCTORINFO";
			this.referTODOCTORINFO.Size = new System.Drawing.Size(250, 80);
			this.grpOtherHosp.Location = new System.Drawing.Point(10, 35);
			this.grpOtherHosp.Name = "grpOtherHosp";
			this.grpOtherHosp.Size = new System.Drawing.Size(610, 110);
			this.grpOtherHosp.Text = "To";
			this.grpOtherHosp.Visible = false;
			this.label45.AutoSize = true;
			this.label45.Location = new System.Drawing.Point(10, 23);
			this.label45.Text = "Hospital";
			this.referTOHOSPITAL.Location = new System.Drawing.Point(90, 20);
			this.referTOHOSPITAL.Name = "referTOHOSPITAL";
			this.referTOHOSPITAL.Size = new System.Drawing.Size(400, 20);
			this.label46.AutoSize = true;
			this.label46.Location = new System.Drawing.Point(10, 50);
			this.label46.Text = "Department";
			this.referTODEPT.Location = new System.Drawing.Point(90, 47);
			this.referTODEPT.Name = "referTODEPT";
			this.referTODEPT.Size = new System.Drawing.Size(400, 20);
			this.label47.AutoSize = true;
			this.label47.Location = new System.Drawing.Point(10, 153);
			this.label47.Text = "Letter";
			this.referCONTENTS.Location = new System.Drawing.Point(90, 150);
			this.referCONTENTS.Name = "referCONTENTS";
			this.referCONTENTS.Size = new System.Drawing.Size(530, 250);
			this.referCONTENTS.Multiline = true;
			this.referCONTENTS.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.label48.AutoSize = true;
			this.label48.Location = new System.Drawing.Point(10, 411);
			this.label48.Text = "From";
			this.referFROMNAME.Location = new System.Drawing.Point(90, 408);
			this.referFROMNAME.Name = "referFROMNAME";
			this.referFROMNAME.Size = new System.Drawing.Size(250, 20);
			this.referFROMNAME.ReadOnly = true;
			this.btnSaveLetter.Location = new System.Drawing.Point(90, 440);
			this.btnSaveLetter.Name = "btnSaveLetter";
			this.btnSaveLetter.Size = new System.Drawing.Size(100, 28);
			this.btnSaveLetter.Text = "Save";
			this.btnSaveLetter.Click += new System.EventHandler(this.BtnSaveLetterClick);
			this.btnPreviewLetter.Location = new System.Drawing.Point(200, 440);
			this.btnPreviewLetter.Name = "btnPreviewLetter";
			this.btnPreviewLetter.Size = new System.Drawing.Size(100, 28);
			this.btnPreviewLetter.Text = "Preview";
			this.btnPreviewLetter.Click += new System.EventHandler(this.BtnPreviewLetterClick);
			this.btnPrintLetter.Location = new System.Drawing.Point(310, 440);
			this.btnPrintLetter.Name = "btnPrintLetter";
			this.btnPrintLetter.Size = new System.Drawing.Size(100, 28);
			this.btnPrintLetter.Text = "Print";
			this.btnPrintLetter.Click += new System.EventHandler(this.BtnPrintLetterClick);
			this.referralPrintStatus.Location = new System.Drawing.Point(420, 446);
			this.referralPrintStatus.Name = "referralPrintStatus";
			this.referralPrintStatus.Size = new System.Drawing.Size(200, 20);
			this.label49.AutoSize = true;
			this.label49.Location = new System.Drawing.Point(10, 485);
			this.label49.Text = "Print area on the letterhead: top, left, width, height";
			this.referralTextTop.Location = new System.Drawing.Point(90, 505);
			this.referralTextTop.Name = "referralTextTop";
			this.referralTextTop.Size = new System.Drawing.Size(60, 20);
			this.referralTextLeft.Location = new System.Drawing.Point(155, 505);
			this.referralTextLeft.Name = "referralTextLeft";
			this.referralTextLeft.Size = new System.Drawing.Size(60, 20);
			this.referralTextWidth.Location = new System.Drawing.Point(220, 505);
			this.referralTextWidth.Name = "referralTextWidth";
			this.referralTextWidth.Size = new System.Drawing.Size(60, 20);
			this.referralTextHeight.Location = new System.Drawing.Point(285, 505);
			this.referralTextHeight.Name = "referralTextHeight";
			this.referralTextHeight.Size = new System.Drawing.Size(60, 20);
			this.lblMessage.Location = new System.Drawing.Point(10, 622);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(980, 20);
			this.debugSQL.Location = new System.Drawing.Point(10, 645);
			this.debugSQL.Name = "debugSQL";
			this.debugSQL.Size = new System.Drawing.Size(880, 20);
			this.debugSQL.ReadOnly = true;
			this.debugRow.Location = new System.Drawing.Point(900, 645);
			this.debugRow.Name = "debugRow";
			this.debugRow.Size = new System.Drawing.Size(90, 20);
			this.debugRow.ReadOnly = true;
			this.Controls.Add(this.currDoctorID);
			this.Controls.Add(this.currDoctorName);
			this.Controls.Add(this.clinicCode);
			this.Controls.Add(this.btnLogout);
			this.Controls.Add(this.gridQueue);
			this.Controls.Add(this.btnSelectPatient);
			this.Controls.Add(this.btnRefreshPatList);
			this.Controls.Add(this.ctlLoginBox);
			this.Controls.Add(this.ctlPatientDetails);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.debugSQL);
			this.Controls.Add(this.debugRow);
			this.ctlLoginBox.Controls.Add(this.label1);
			this.ctlLoginBox.Controls.Add(this.txtUsername);
			this.ctlLoginBox.Controls.Add(this.label2);
			this.ctlLoginBox.Controls.Add(this.txtPassword);
			this.ctlLoginBox.Controls.Add(this.label3);
			this.ctlLoginBox.Controls.Add(this.txtSlotID);
			this.ctlLoginBox.Controls.Add(this.btnLogin);
			this.ctlPatientDetails.Controls.Add(this.tabConsultation);
			this.ctlPatientDetails.Controls.Add(this.tabPrevCons);
			this.ctlPatientDetails.Controls.Add(this.tabPatient);
			this.ctlPatientDetails.Controls.Add(this.tabPanel);
			this.ctlPatientDetails.Controls.Add(this.tabReferral);
			this.tabConsultation.Controls.Add(this.grpSelPatDetails);
			this.tabConsultation.Controls.Add(this.grpSelConsDetails);
			this.tabConsultation.Controls.Add(this.grpSelConsPanel);
			this.tabConsultation.Controls.Add(this.grpSelConsItem);
			this.grpSelPatDetails.Controls.Add(this.label4);
			this.grpSelPatDetails.Controls.Add(this.REGISTRATION_ID);
			this.grpSelPatDetails.Controls.Add(this.label5);
			this.grpSelPatDetails.Controls.Add(this.patientNAME);
			this.grpSelPatDetails.Controls.Add(this.label6);
			this.grpSelPatDetails.Controls.Add(this.patientPATREGNO);
			this.grpSelPatDetails.Controls.Add(this.lblID);
			this.grpSelPatDetails.Controls.Add(this.patientID);
			this.grpSelPatDetails.Controls.Add(this.label7);
			this.grpSelPatDetails.Controls.Add(this.patientDOB);
			this.grpSelPatDetails.Controls.Add(this.label8);
			this.grpSelPatDetails.Controls.Add(this.patientAGE);
			this.grpSelPatDetails.Controls.Add(this.btnGetAge);
			this.grpSelPatDetails.Controls.Add(this.btnPatientDetail);
			this.grpSelPatDetails.Controls.Add(this.btnCall);
			this.grpSelConsDetails.Controls.Add(this.txtConsStatus);
			this.grpSelConsDetails.Controls.Add(this.label9);
			this.grpSelConsDetails.Controls.Add(this.consRegTime);
			this.grpSelConsDetails.Controls.Add(this.label10);
			this.grpSelConsDetails.Controls.Add(this.consDoneTime);
			this.grpSelConsDetails.Controls.Add(this.label11);
			this.grpSelConsDetails.Controls.Add(this.consBillRegNo);
			this.grpSelConsDetails.Controls.Add(this.label12);
			this.grpSelConsDetails.Controls.Add(this.patientDOCTOR_NAME);
			this.grpSelConsDetails.Controls.Add(this.label13);
			this.grpSelConsDetails.Controls.Add(this.consDIAGNOSIS);
			this.grpSelConsDetails.Controls.Add(this.btnUpdateDiagnosis);
			this.grpSelConsDetails.Controls.Add(this.label14);
			this.grpSelConsDetails.Controls.Add(this.clinicDIAGNOSIS);
			this.grpSelConsPanel.Controls.Add(this.panelCode);
			this.grpSelConsPanel.Controls.Add(this.panelNameFront);
			this.grpSelConsPanel.Controls.Add(this.btnPanelDetail);
			this.grpSelConsItem.Controls.Add(this.gridCurrBillItem);
			this.tabPrevCons.Controls.Add(this.gridPrevBill);
			this.tabPrevCons.Controls.Add(this.btnShowPrevCons);
			this.tabPrevCons.Controls.Add(this.grpPrevConsDetails);
			this.grpPrevConsDetails.Controls.Add(this.label15);
			this.grpPrevConsDetails.Controls.Add(this.txtPrevConsDateTime);
			this.grpPrevConsDetails.Controls.Add(this.label16);
			this.grpPrevConsDetails.Controls.Add(this.txtPrevConsDoctor);
			this.grpPrevConsDetails.Controls.Add(this.label17);
			this.grpPrevConsDetails.Controls.Add(this.txtPrevConsClinic);
			this.grpPrevConsDetails.Controls.Add(this.label18);
			this.grpPrevConsDetails.Controls.Add(this.txtPrevConsDiagnosis);
			this.grpPrevConsDetails.Controls.Add(this.gridPrevBillItem);
			this.tabPatient.Controls.Add(this.label19);
			this.tabPatient.Controls.Add(this.patientNAME2);
			this.tabPatient.Controls.Add(this.label20);
			this.tabPatient.Controls.Add(this.patientPATREGNO2);
			this.tabPatient.Controls.Add(this.lblID2);
			this.tabPatient.Controls.Add(this.patientID2);
			this.tabPatient.Controls.Add(this.label21);
			this.tabPatient.Controls.Add(this.patientDOB2);
			this.tabPatient.Controls.Add(this.label22);
			this.tabPatient.Controls.Add(this.patientAGE2);
			this.tabPatient.Controls.Add(this.label23);
			this.tabPatient.Controls.Add(this.patientHOMEADDRESS);
			this.tabPatient.Controls.Add(this.patientHOMEADDRESS2);
			this.tabPatient.Controls.Add(this.label24);
			this.tabPatient.Controls.Add(this.patientCITY);
			this.tabPatient.Controls.Add(this.label25);
			this.tabPatient.Controls.Add(this.patientPOSTCODE);
			this.tabPatient.Controls.Add(this.label26);
			this.tabPatient.Controls.Add(this.patientSTATE);
			this.tabPatient.Controls.Add(this.label27);
			this.tabPatient.Controls.Add(this.patientCOUNTRY);
			this.tabPatient.Controls.Add(this.label28);
			this.tabPatient.Controls.Add(this.patientNATIONALITY);
			this.tabPatient.Controls.Add(this.label29);
			this.tabPatient.Controls.Add(this.patientHOMEPHONE);
			this.tabPatient.Controls.Add(this.label30);
			this.tabPatient.Controls.Add(this.patientMOBILEPHONE);
			this.tabPatient.Controls.Add(this.label31);
			this.tabPatient.Controls.Add(this.patientALLERGIES);
			this.tabPatient.Controls.Add(this.label32);
			this.tabPatient.Controls.Add(this.patientREMARKS);
			this.tabPatient.Controls.Add(this.label33);
			this.tabPatient.Controls.Add(this.patientUPDATEDATE);
			this.tabPanel.Controls.Add(this.label34);
			this.tabPanel.Controls.Add(this.panelName);
			this.tabPanel.Controls.Add(this.label35);
			this.tabPanel.Controls.Add(this.panelAddress);
			this.tabPanel.Controls.Add(this.label36);
			this.tabPanel.Controls.Add(this.panelRemarks);
			this.tabPanel.Controls.Add(this.grpPanelGuide);
			this.grpPanelGuide.Controls.Add(this.label37);
			this.grpPanelGuide.Controls.Add(this.txtCoverage);
			this.grpPanelGuide.Controls.Add(this.label38);
			this.grpPanelGuide.Controls.Add(this.txtProcedure);
			this.grpPanelGuide.Controls.Add(this.label39);
			this.grpPanelGuide.Controls.Add(this.txtEntitlement);
			this.grpPanelGuide.Controls.Add(this.label40);
			this.grpPanelGuide.Controls.Add(this.txtReferCases);
			this.grpPanelGuide.Controls.Add(this.label41);
			this.grpPanelGuide.Controls.Add(this.txtCharges);
			this.grpPanelGuide.Controls.Add(this.label42);
			this.grpPanelGuide.Controls.Add(this.txtBranches);
			this.tabReferral.Controls.Add(this.radRefRendatix);
			this.tabReferral.Controls.Add(this.radRefOtherHosp);
			this.tabReferral.Controls.Add(this.grpRendatix);
			this.tabReferral.Controls.Add(this.grpOtherHosp);
			this.tabReferral.Controls.Add(this.label47);
			this.tabReferral.Controls.Add(this.referCONTENTS);
			this.tabReferral.Controls.Add(this.label48);
			this.tabReferral.Controls.Add(this.referFROMNAME);
			this.tabReferral.Controls.Add(this.btnSaveLetter);
			this.tabReferral.Controls.Add(this.btnPreviewLetter);
			this.tabReferral.Controls.Add(this.btnPrintLetter);
			this.tabReferral.Controls.Add(this.referralPrintStatus);
			this.tabReferral.Controls.Add(this.label49);
			this.tabReferral.Controls.Add(this.referralTextTop);
			this.tabReferral.Controls.Add(this.referralTextLeft);
			this.tabReferral.Controls.Add(this.referralTextWidth);
			this.tabReferral.Controls.Add(this.referralTextHeight);
			this.grpRendatix.Controls.Add(this.label43);
			this.grpRendatix.Controls.Add(this.referTOHOSPENDEPT);
			this.grpRendatix.Controls.Add(this.label44);
			this.grpRendatix.Controls.Add(this.referTOHOSPENDOCTOR);
			this.grpRendatix.Controls.Add(this.referTODOCTORINFO);
			this.grpOtherHosp.Controls.Add(this.label45);
			this.grpOtherHosp.Controls.Add(this.referTOHOSPITAL);
			this.grpOtherHosp.Controls.Add(this.label46);
			this.grpOtherHosp.Controls.Add(this.referTODEPT);
			this.AcceptButton = this.btnLogin;
			this.ClientSize = new System.Drawing.Size(1000, 675);
			this.Name = "MainForm";
			this.Text = "DMS - Doctor";
			this.ResumeLayout(false);
		}
	}
}
