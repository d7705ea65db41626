/*
 * Runs a clinic doctor's Windows Forms screen over one MySQL database. At start-up it reads login
 * defaults and referral layout values from option.txt and fills the country and department lists.
 * A login checks the doctor's username and hashed password, writes a DOCTOR_LOG row and loads
 * today's registration queue for that doctor's clinic. selectPatient loads one registration's
 * patient, consultation and bill data, then the current bill items and the bill history, and
 * resets the panel and referral controls. Session state lives in control text (currDoctorID,
 * currDoctorName, clinicCode, REGISTRATION_ID, patientPATREGNO) that later queries read back, so
 * login must come before queue loads and selectPatient before a diagnosis update.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using MySql.Data.MySqlClient;

namespace DMS_v2
{
    public partial class MainForm : System.Windows.Forms.Form
    {
      /// <summary>
      /// The single connection string shared by every database method; each call opens and disposes
      /// its own connection from it instead of keeping one open.
      /// </summary>
      private String conn_MEDN = "server=localhost;database=MEDINETXDB;uid=dms;pwd=dms;";

      /// <summary>
      /// InitializeComponent must run first because ReadFile and fillLists write into controls it
      /// creates; ReadFile's result is ignored, so a missing option file leaves the designer
      /// defaults and construction carries on.
      /// </summary>
      public MainForm()
      {
          InitializeComponent();
          ReadFile();
          fillLists();
      }

      /// <summary>
      /// Fills the country combos and the hospital's departments once, for every patient.
      /// </summary>
      private void fillLists()
      {
          // One try covers both queries, so if the country query fails the department list is
          // never filled, and the empty catch means nothing is shown to the user. clearReferral
          // later selects index 0 of the department list, so it relies on this list being filled.
          try
          {
              using (MySqlConnection conn = new MySqlConnection(conn_MEDN))
              {
                  using (MySqlCommand cmd = conn.CreateCommand())
                  {
                      conn.Open();
                      cmd.CommandText = "SELECT NAME, CODE FROM COUNTRY ORDER BY NAME";
                      using (MySqlDataReader dr = cmd.ExecuteReader())
                      {
                          while (dr.Read())
                          {
                              // The same country object goes into both combos; FindCountry and
                              // getCountry cast items back to country and compare CODE, so these
                              // combos must hold only country items.
                              country c = new country(dr["NAME"].ToString(), dr["CODE"].ToString());
                              patientCOUNTRY.Items.Add(c);
                              patientNATIONALITY.Items.Add(c);
                          }
                      }

                      // Reuses the command from the country query; that query had no parameters,
                      // so @hosp_code is the only one in the collection. Each department name is
                      // stored with its HOSPITAL_DEPT_ID in a record item.
                      cmd.CommandText = "SELECT DEPARTMENT.NAME, HOSPITAL_DEPARTMENT.HOSPITAL_DEPT_ID FROM DEPARTMENT, HOSPITAL_DEPARTMENT WHERE HOSPITAL_DEPARTMENT.HOSP_CODE = @hosp_code AND HOSPITAL_DEPARTMENT.DEPT_CODE = DEPARTMENT.DEPT_CODE ORDER BY DEPARTMENT.NAME";
                      // The hospital code is fixed here, not read from option.txt like the other
                      // settings.
                      cmd.Parameters.AddWithValue("@hosp_code", "RENDATIX");
                      using (MySqlDataReader dr = cmd.ExecuteReader())
                      {
                          while (dr.Read())
                          {
                              referTOHOSPENDEPT.Items.Add(new record(dr["NAME"].ToString(), dr["HOSPITAL_DEPT_ID"].ToString()));
                          }
                      }
                  }
              }
          }
          catch { }
      }

      /// <summary>
      /// All user feedback goes through this one label, so each call overwrites the previous
      /// message.
      /// </summary>
      private void showMessage(String text)
      {
          lblMessage.Text = text;
      }

      /// <summary>
      /// Shows or hides the post-login controls as a group and starts or stops the timeUpdateQueue
      /// timer with them, so that timer runs only while these controls are shown.
      /// </summary>
      private void toggleMainInterfaces(bool status)
      {
          currDoctorID.Visible = status;
          currDoctorName.Visible = status;
          clinicCode.Visible = status;
          btnLogout.Visible = status;
          gridQueue.Visible = status;
          btnSelectPatient.Visible = status;
          btnRefreshPatList.Visible = status;
          timeUpdateQueue.Enabled = status;
      }

      /// <summary>
      /// Clears the text boxes that later queries read back, so after this a queue refresh would
      /// query with an empty clinic code and a diagnosis update with an empty registration id.
      /// </summary>
      private void clearAll()
      {
          gridQueue.DataSource = null;
          ctlPatientDetails.Visible = false;
          REGISTRATION_ID.Text = "";
          currDoctorID.Text = "";
          currDoctorName.Text = "";
          clinicCode.Text = "";
      }

      /// <summary>
      /// A database error returns from the catch before the found check runs, so "Cannot reach the
      /// database." and "Wrong username or password." stay distinct outcomes.
      /// </summary>
      private void BtnLoginClick(object sender, EventArgs e)
      {
          bool found = false;
          try
          {
              using (MySqlConnection conn = new MySqlConnection(conn_MEDN))
              {
                  MySqlCommand cmd = conn.CreateCommand();
                  conn.Open();
                  // The typed password is hashed by MySQL's SHA2(…, 256), which yields a
                  // 64-character hex string, so PASSWORD must store that hex digest. Only the
                  // first matching row is read.
                  cmd.CommandText = "SELECT DOCTOR_ID, NAME, CLINIC_CODE FROM DOCTOR WHERE USERNAME = @username AND PASSWORD = SHA2(@password, 256)";
                  cmd.Parameters.AddWithValue("@username", txtUsername.Text);
                  cmd.Parameters.AddWithValue("@password", txtPassword.Text);
                  using (MySqlDataReader dr = cmd.ExecuteReader())
                  {
                      if (dr.Read())
                      {
                          // These three text boxes are the session state: recordDoctorLog reads
                          // currDoctorID, updateQueueList reads clinicCode and selectPatient
                          // compares against currDoctorName.
                          currDoctorID.Text = dr["DOCTOR_ID"].ToString();
                          currDoctorName.Text = dr["NAME"].ToString();
                          clinicCode.Text = dr["CLINIC_CODE"].ToString();
                          found = true;
                      }
                  }
              }
          }
          catch
          {
              showMessage("Cannot reach the database.");
              return;
          }

          if (found)
          {
              // Must run after currDoctorID has been filled, since the insert reads it; its errors
              // are swallowed, so login goes on even if the log row is never written.
              recordDoctorLog(txtSlotID.Text, "in");
              toggleMainInterfaces(true);
              ctlLoginBox.Visible = false;
              showMessage("Logged in as " + currDoctorName.Text + ".");
              // Loads the queue at once instead of waiting for the first timer tick.
              updateQueueList();
          }
          else
          {
              showMessage("Wrong username or password.");
          }
      }

      /// <summary>
      /// Inserts one DOCTOR_LOG row stamped with the server's NOW(); status is the caller's text
      /// ("in" at login) and slot is whatever was typed in txtSlotID.
      /// </summary>
      private void recordDoctorLog(String slot, String status)
      {
          try
          {
              using (MySqlConnection conn = new MySqlConnection(conn_MEDN))
              {
                  MySqlCommand cmd = conn.CreateCommand();
                  conn.Open();
                  cmd.CommandText = "INSERT INTO DOCTOR_LOG (DOCTOR_ID, SLOT_ID, STATUS, LOG_DATETIME) VALUES (@doctor_id, @slot, @status, NOW())";
                  cmd.Parameters.AddWithValue("@doctor_id", currDoctorID.Text);
                  cmd.Parameters.AddWithValue("@slot", slot);
                  cmd.Parameters.AddWithValue("@status", status);
                  cmd.ExecuteNonQuery();
              }
          }
          catch { }
      }

      /// <summary>
      /// Builds one queue item per registration for the current clinic. The LEFT JOIN keeps
      /// registrations that have no consultation row; their DONE_STATUS comes back as DBNull, whose
      /// ToString is "", so they show as WAITING.
      /// </summary>
      private void updateQueueList()
      {
          ArrayList result = new ArrayList();
          try
          {
              using (MySqlConnection conn = new MySqlConnection(conn_MEDN))
              {
                  MySqlCommand cmd = conn.CreateCommand();
                  conn.Open();
                  // DATE(REGISTER_TIME) = CURDATE() uses the database server's date, so the list
                  // empties when the server's day changes; rows come in ascending registration
                  // time.
                  cmd.CommandText = "SELECT REGISTRATION.REGISTRATION_ID, CONSULTATION.DONE_STATUS, DATE_FORMAT(REGISTRATION.REGISTER_TIME,'%d/%m/%Y') AS REG_DATE, DATE_FORMAT(REGISTRATION.REGISTER_TIME,'%H:%i:%s') AS REG_TIME, PATIENT.NAME, PATIENT.PATREGNO, CONSULTATION.DOCTOR_NAME, REGISTRATION.PAYMASTER_CODE FROM PATIENT, REGISTRATION LEFT JOIN CONSULTATION ON CONSULTATION.REGISTRATION_ID = REGISTRATION.REGISTRATION_ID WHERE PATIENT.PATREGNO = REGISTRATION.PATREGNO AND REGISTRATION.CLINIC_CODE = @clinic_code AND DATE(REGISTRATION.REGISTER_TIME) = CURDATE() ORDER BY REGISTRATION.REGISTER_TIME";
                  cmd.Parameters.AddWithValue("@clinic_code", clinicCode.Text);
                  using (MySqlDataReader dr = cmd.ExecuteReader())
                  {
                      while (dr.Read())
                      {
                          // As in selectPatient, only "T" counts as done.
                          result.Add(new queue(
                              dr["REGISTRATION_ID"].ToString(),
                              dr["DONE_STATUS"].ToString() == "T" ? "DONE" : "WAITING",
                              dr["REG_DATE"].ToString(),
                              dr["REG_TIME"].ToString(),
                              dr["NAME"].ToString(),
                              dr["PATREGNO"].ToString(),
                              dr["DOCTOR_NAME"].ToString(),
                              dr["PAYMASTER_CODE"].ToString()
                              ));
                      }
                  }
              }
          }
          catch
          {
              showMessage("Cannot update patient listing.");
              // Returning here leaves the grid bound to the previous list instead of clearing it.
              return;
          }

          // Today's list only grows at its end, so the row the doctor had picked stays picked.
          int row = gridQueue.CurrentCellAddress.Y;
          // Rebinding rebuilds the rows and loses the current cell, so the index is taken first.
          // It is -1 when no cell was current, and the bounds check skips the restore when the new
          // list is shorter, for example empty after the date rolls over.
          gridQueue.DataSource = new BindingSource(result, null);
          if (row >= 0 && row < gridQueue.Rows.Count)
          {
              gridQueue.CurrentCell = gridQueue.Rows[row].Cells[0];
          }
      }

      /// <summary>
      /// Loads one registration in a single query: PATIENT joined to REGISTRATION, with
      /// CONSULTATION and BILL left-joined so a missing consultation or bill gives empty fields
      /// instead of no row. The bool status gates the follow-on loads after the try.
      /// </summary>
      private void selectPatient(String reg_id)
        {

            bool status = false;

            try
            {
                using (MySqlConnection conn = new MySqlConnection(conn_MEDN))
                {
                    MySqlCommand cmd = conn.CreateCommand();
                    conn.Open();

                    // Shown before the query; on failure the catch replaces it, and on success it
                    // stays unless a later call overwrites it.
                    showMessage("Retrieving patient data [ Reg ID : " + reg_id + " ]..");

                    // AGE is the day difference divided by 365 with MySQL's decimal division, e.g.
                    // 3653 days gives 10.0082, which is shown as "10.0082 years".
                    cmd.CommandText = "SELECT PATIENT.NAME, PATIENT.PATREGNO, PATIENT.NRIC, PATIENT.PASSPORT_NO, PATIENT.OTHER_ID, PATIENT.HOME_ADDRESS, PATIENT.HOME_ADDRESS2, PATIENT.CITY, PATIENT.POSTCODE, PATIENT.STATE, PATIENT.COUNTRY, PATIENT.HOME_PHONE, PATIENT.MOBILE_PHONE, PATIENT.NATIONALITY, PATIENT.ALLERGY, PATIENT.REMARKS, DATE_FORMAT(PATIENT.DOB,'%d/%m/%Y')	AS DOB,  DATE_FORMAT(PATIENT.UPDATE_DATETIME,'%d/%m/%Y')	AS UPDATE_DATE,  PATIENT.UPDATE_STAFFID,  (((TO_DAYS(NOW())-TO_DAYS(PATIENT.DOB)))/365) AS AGE, CONSULTATION.DOCTOR_NAME,CONSULTATION.DIAGNOSIS,CONSULTATION.DONE_STATUS,  REGISTRATION.PAYMASTER_CODE, REGISTRATION.PAYMASTER_NAME, BILL.DIAGNOSIS AS CLINIC_DIAGNOSIS, BILL.BILL_REG_NO, DATE_FORMAT(REGISTRATION.REGISTER_TIME,'%H:%i:%s') AS CONS_REG_TIME, DATE_FORMAT(CONSULTATION.DONE_DATETIME,'%H:%i:%s') AS CONS_DONE_TIME, FORMAT(( ( UNIX_TIMESTAMP(CONSULTATION.DONE_DATETIME) - UNIX_TIMESTAMP(REGISTRATION.REGISTER_TIME) )/60),2) AS CONS_DURATION_MINUTE FROM PATIENT, REGISTRATION LEFT JOIN CONSULTATION ON CONSULTATION.REGISTRATION_ID = REGISTRATION.REGISTRATION_ID  LEFT JOIN BILL ON BILL.REGISTRATION_ID = REGISTRATION.REGISTRATION_ID  WHERE REGISTRATION.REGISTRATION_ID = @reg_id AND PATIENT.PATREGNO = REGISTRATION.PATREGNO ";
                    cmd.Parameters.AddWithValue("@reg_id", reg_id);
                    // debugSQL shows the command text with the @reg_id placeholder, not the value
                    // bound to it.
                    debugSQL.Text = cmd.CommandText;
                    // If BILL has several rows for this registration, the join returns several
                    // rows and each pass of the loop overwrites the fields, so the last row's
                    // values remain.
                    MySqlDataReader MyDataReader = cmd.ExecuteReader();
                    if (MyDataReader.HasRows)
                    {
                        while (MyDataReader.Read())
                        {
                            //Display patient details
                            REGISTRATION_ID.Text = reg_id;
                            // The four group boxes are shown as soon as any row is read, before
                            // its fields are copied.
                            grpSelPatDetails.Visible = true;
                            grpSelConsPanel.Visible = true;
                            grpSelConsDetails.Visible = true;
                            grpSelConsItem.Visible = true;

                            patientNAME.Text = MyDataReader["NAME"].ToString();
                            patientPATREGNO.Text = MyDataReader["PATREGNO"].ToString();
                            //ID
                            if (MyDataReader["NRIC"].ToString() != "")
                            {
                                // The shown ID is picked in order NRIC, then passport, then other
                                // ID; btnGetAge is enabled only when an NRIC is shown.
                                patientID.Text = MyDataReader["NRIC"].ToString();
                                lblID.Text = "NRIC No :";
                                btnGetAge.Enabled = true;
                            }
                            else if (MyDataReader["PASSPORT_NO"].ToString() != "")
                            {
                                patientID.Text = MyDataReader["PASSPORT_NO"].ToString();
                                lblID.Text = "Passport No :";
                                btnGetAge.Enabled = false;
                            }
                            else if (MyDataReader["OTHER_ID"].ToString() != "")
                            {
                                patientID.Text = MyDataReader["OTHER_ID"].ToString();
                                lblID.Text = "Other ID :";
                                btnGetAge.Enabled = false;
                            }
                            //DOB
                            patientDOB.Text = MyDataReader["DOB"].ToString();
                            patientAGE.Text = MyDataReader["AGE"].ToString() + " years";

                            // The second set of header controls is copied from the first, so these
                            // lines must stay after the ones that fill patientNAME, lblID,
                            // patientID, patientDOB and patientAGE.
                            patientNAME2.Text = patientNAME.Text;
                            patientPATREGNO2.Text = patientPATREGNO.Text;
                            lblID2.Text = lblID.Text;
                            patientID2.Text = patientID.Text;
                            patientDOB2.Text = patientDOB.Text;
                            patientAGE2.Text = patientAGE.Text;

                            patientHOMEADDRESS.Text = MyDataReader["HOME_ADDRESS"].ToString();
                            patientHOMEADDRESS2.Text = MyDataReader["HOME_ADDRESS2"].ToString();
                            patientCITY.Text = MyDataReader["CITY"].ToString();
                            patientPOSTCODE.Text = MyDataReader["POSTCODE"].ToString();
                            patientSTATE.Text = MyDataReader["STATE"].ToString();
                            // FindCountry returns -1 for an unknown or empty code, and
                            // SelectedIndex -1 leaves the combo with no selection.
                            patientCOUNTRY.SelectedIndex = FindCountry(patientCOUNTRY, MyDataReader["COUNTRY"].ToString());
                            patientNATIONALITY.SelectedIndex = FindCountry(patientNATIONALITY, MyDataReader["NATIONALITY"].ToString());
                            patientHOMEPHONE.Text = MyDataReader["HOME_PHONE"].ToString();
                            patientMOBILEPHONE.Text = MyDataReader["MOBILE_PHONE"].ToString();
                            patientALLERGIES.Text = MyDataReader["ALLERGY"].ToString();
                            patientREMARKS.Text = MyDataReader["REMARKS"].ToString();
                            patientUPDATEDATE.Text = MyDataReader["UPDATE_DATE"].ToString();
                            patientDOCTOR_NAME.Text = MyDataReader["DOCTOR_NAME"].ToString();

                            

                            //consultation diagnosis
                            consDIAGNOSIS.Text = MyDataReader["DIAGNOSIS"].ToString().ToUpper();
                            clinicDIAGNOSIS.Text = MyDataReader["CLINIC_DIAGNOSIS"].ToString().ToUpper();
                            consRegTime.Text = MyDataReader["CONS_REG_TIME"].ToString().ToUpper();
                            consDoneTime.Text = MyDataReader["CONS_DONE_TIME"].ToString().ToUpper();
                            // Only "T" counts as done; a null status from a missing consultation
                            // row shows WAITING.. in orange.
                            if (MyDataReader["DONE_STATUS"].ToString() == "T")
                            {
                                txtConsStatus.Text = "DONE";
                                txtConsStatus.BackColor = Color.DarkBlue;
                            }
                            else
                            {
                                txtConsStatus.Text = "WAITING..";
                                txtConsStatus.BackColor = Color.DarkOrange;
                            }

                            panelCode.Text = MyDataReader["PAYMASTER_CODE"].ToString();
                            panelNameFront.Text = MyDataReader["PAYMASTER_NAME"].ToString();

                            // Keeps the bill number in a control so showBillItem can read it after
                            // the reader is closed; it is empty when no BILL row joined.
                            consBillRegNo.Text = MyDataReader["BILL_REG_NO"].ToString();
                            status = true;
                        }
                    }
                    MyDataReader.Close();
                }
            }
            catch
            {
                showMessage("Cannot retrieve patient data [ Reg ID : " + reg_id + " ].");
            }

            // status turns true only if at least one row was read with no exception. Otherwise
            // none of the follow-on loads run and the patient tabs stay hidden.
            if (status)
            {
                // Current bill items are read from the live schema into gridCurrBillItem; an empty
                // bill number matches no rows and binds an empty list.
                showBillItem(consBillRegNo.Text, clinicCode.Text, gridCurrBillItem, "MEDINETXDB");
                // Reads the bill history by the PATREGNO just loaded, so it must run after the
                // loop has set patientPATREGNO.
                showBill(patientPATREGNO.Text);
                clearPanel();
                clearReferral();
                // Diagnosis editing is allowed when the consultation has no doctor yet or its
                // DOCTOR_NAME exactly equals the logged-in doctor's name; the match is on display
                // name, not DOCTOR_ID.
                if (patientDOCTOR_NAME.Text == currDoctorName.Text || patientDOCTOR_NAME.Text == "")
                {
                    btnUpdateDiagnosis.Enabled = true;
                }
                else
                {
                    btnUpdateDiagnosis.Enabled = false;
                }

                toggleReferral(true);

                btnCall.Enabled = true;
                ctlPatientDetails.Visible = true;
                // Opens the patient tabs on their first page for every new selection.
                ctlPatientDetails.SelectedIndex = 0;
            }
        }

      /// <summary>
      /// Writes consDIAGNOSIS to the CONSULTATION row(s) of the selected registration and uses the
      /// affected-row count to report whether one existed; it never inserts a consultation. The
      /// text was uppercased when loaded, so an unedited diagnosis is written back in upper case.
      /// </summary>
      private void BtnUpdateDiagnosisClick(object sender, EventArgs e)
      {
          try
          {
              using (MySqlConnection conn = new MySqlConnection(conn_MEDN))
              {
                  MySqlCommand cmd = conn.CreateCommand();
                  conn.Open();
                  cmd.CommandText = "UPDATE CONSULTATION SET DIAGNOSIS = @diagnosis WHERE REGISTRATION_ID = @reg_id";
                  cmd.Parameters.AddWithValue("@diagnosis", consDIAGNOSIS.Text);
                  cmd.Parameters.AddWithValue("@reg_id", REGISTRATION_ID.Text);
                  if (cmd.ExecuteNonQuery() > 0)
                  {
                      showMessage("Diagnosis updated.");
                  }
                  else
                  {
                      showMessage("No consultation to update for this registration.");
                  }
              }
          }
          catch
          {
              showMessage("Diagnosis update failed.");
          }
      }

      /// <summary>
      /// Hides the panel guide group; showPanel is what fills it and makes it visible again.
      /// </summary>
      private void clearPanel()
        {
            panelName.Text = "";
            panelAddress.Text = "";
            grpPanelGuide.Visible = false;
            panelRemarks.Text = "";
        }

      /// <summary>
      /// Puts the referral controls back to their defaults: radRefRendatix checked and the first
      /// department from fillLists selected.
      /// </summary>
      private void clearReferral()
      {
          radRefRendatix.Checked = true;
          referTOHOSPENDEPT.SelectedIndex = 0;
          referTODEPT.Text = "";
          referTOHOSPITAL.Text = "";
          referCONTENTS.Text = "";
          referFROMNAME.Text = "";
          referralPrintStatus.Text = "";
      }


      /// <summary>
      /// Linear scan that returns the first index whose CODE equals countrycode exactly
      /// (case-sensitive); the combos are sorted by NAME, so the index is the alphabetical
      /// position. A non-country item throws in the cast and the catch turns that into -1.
      /// </summary>
      private int FindCountry(ComboBox cb, String countrycode)
      {
          try 
          {
              for (int i = 0; i < cb.Items.Count ; i++)
              {
                  country c = (country)cb.Items[i];
                  if (c.CODE == countrycode)
                  {
                      return i;
                  }
              }
          }
          catch { }

          return -1;
      }
      /// <summary>
      /// Inverse of FindCountry: the selected item's CODE, or null when nothing is selected or the
      /// item is not a country.
      /// </summary>
      private String getCountry(ComboBox cb)
      {
          try
          {
              country c = (country)cb.SelectedItem;
              if (c != null)
              {
                  return c.CODE;
              }
          }
          catch { }

          return null;
      }

      private void updateQuote()
      {
      }

      /// <summary>
      /// Gathers the patient's bills from two schemas, the backup one first and then the live one,
      /// into one list, so backup bills precede live ones and each part is in bill-time order. An
      /// exception partway through still binds whatever was collected before it.
      /// </summary>
      private void showBill(String patregno)
      {
          String duration;
          String date_from;
          String date_until;


          // These reader ordinals are later used as grid column indexes, so hiding the right
          // columns depends on bill exposing its values in the query's column order.
          int ordBillRegNo = 0, ordClinicCode = 0;

          ArrayList result = new ArrayList();
          grpPrevConsDetails.Visible = false;
          try
          {
              using (MySqlConnection conn = new MySqlConnection(conn_MEDN))
              {
                  using (MySqlCommand cmd = conn.CreateCommand())
                  {
                      conn.Open();

                      // Keeps only rows whose CLINIC has IS_CLINIC = 'T' and a code other than
                      // 'PNWCAFE'. MC_DURATION counts both end dates: a certificate from the 1st
                      // to the 3rd gives 2 + 1 = 3, shown as "3 day".
                      cmd.CommandText = "SELECT BILL.BILL_REG_NO, BILL.CLINIC_CODE, DATE_FORMAT(BILL.BILL_DATETIME,'%d/%m/%Y')	AS BILL_DATE,  CLINIC.NAME AS CLINIC_NAME, BILL.DIAGNOSIS, DATE_FORMAT(MEDICALCERT.DATE_FROM,'%d/%m/%Y')	AS MC_DATE_FROM, DATE_FORMAT(MEDICALCERT.DATE_UNTIL,'%d/%m/%Y')	AS MC_DATE_UNTIL, ((TO_DAYS(MEDICALCERT.DATE_UNTIL)-TO_DAYS(MEDICALCERT.DATE_FROM))+1) AS MC_DURATION, CONSULTATION.DIAGNOSIS AS DOC_DIAGNOSIS, CONSULTATION.DOCTOR_NAME FROM MEDINETXDB_BACKUP.CLINIC,MEDINETXDB_BACKUP.BILL LEFT JOIN MEDINETXDB_BACKUP.MEDICALCERT ON MEDICALCERT.GROUP_CODE = BILL.GROUP_CODE AND MEDICALCERT.CLINIC_CODE = BILL.CLINIC_CODE AND MEDICALCERT.RECEIPT_NO = BILL.MC_RECEIPT_NO LEFT JOIN MEDINETXDB_BACKUP.CONSULTATION ON CONSULTATION.REGISTRATION_ID = BILL.REGISTRATION_ID WHERE BILL.PATREGNO = @patregno AND BILL.CLINIC_CODE = CLINIC.CLINIC_CODE AND CLINIC.CLINIC_CODE <> 'PNWCAFE' AND CLINIC.IS_CLINIC = 'T' ORDER BY BILL.BILL_DATETIME ";
                      cmd.Parameters.AddWithValue("@patregno", patregno);
                      using (MySqlDataReader dr = cmd.ExecuteReader())
                      {
                          if (dr.HasRows)
                          {
                              while (dr.Read())
                              {
                                  // MC_DURATION is null when no certificate matched the bill's
                                  // group code, clinic code and receipt number; those rows get "-"
                                  // for all three certificate columns.
                                  if (!dr.IsDBNull(dr.GetOrdinal("MC_DURATION")))
                                  {
                                      duration = dr["MC_DURATION"].ToString() + " day";
                                      date_from = dr["MC_DATE_FROM"].ToString();
                                      date_until = dr["MC_DATE_UNTIL"].ToString();
                                  }
                                  else
                                  {
                                      duration = "-";
                                      date_from = "-";
                                      date_until = "-";

                                  }


                                  String diagnosis;
                                  // Picks the diagnosis to show: if bill and consultation agree,
                                  // the bill's; otherwise the consultation's when it is non-empty;
                                  // else the bill's. Bill "fever" with consultation "viral fever"
                                  // gives "VIRAL FEVER", and with an empty consultation gives
                                  // "FEVER".
                                  if (dr["DIAGNOSIS"].ToString() == dr["DOC_DIAGNOSIS"].ToString())
                                  {
                                      diagnosis = dr["DIAGNOSIS"].ToString().ToUpper();
                                  }
                                  else if(dr["DOC_DIAGNOSIS"].ToString() != "")
                                  {
                                      diagnosis = dr["DOC_DIAGNOSIS"].ToString().ToUpper();
                                  }
                                  else
                                  {
                                      diagnosis = dr["DIAGNOSIS"].ToString().ToUpper();
                                  }

                                  result.Add(new bill(
                                      dr["BILL_REG_NO"].ToString(),
                                      dr["CLINIC_CODE"].ToString(),
                                      dr["BILL_DATE"].ToString(),
                                      dr["CLINIC_NAME"].ToString(),
                                      diagnosis,
                                      duration,
                                      date_from,
                                      date_until,
                                      dr["DOCTOR_NAME"].ToString()
                                      ));
                                  ordBillRegNo = dr.GetOrdinal("BILL_REG_NO");
                                  ordClinicCode = dr.GetOrdinal("CLINIC_CODE");
                              }
                          }
                      }

                      // Same query against the live schema. The @patregno parameter added for the
                      // first query stays on the command and binds here too.
                      cmd.CommandText = "SELECT BILL.BILL_REG_NO, BILL.CLINIC_CODE, DATE_FORMAT(BILL.BILL_DATETIME,'%d/%m/%Y')	AS BILL_DATE,  CLINIC.NAME AS CLINIC_NAME, BILL.DIAGNOSIS, DATE_FORMAT(MEDICALCERT.DATE_FROM,'%d/%m/%Y')	AS MC_DATE_FROM, DATE_FORMAT(MEDICALCERT.DATE_UNTIL,'%d/%m/%Y')	AS MC_DATE_UNTIL, ((TO_DAYS(MEDICALCERT.DATE_UNTIL)-TO_DAYS(MEDICALCERT.DATE_FROM))+1) AS MC_DURATION, CONSULTATION.DIAGNOSIS AS DOC_DIAGNOSIS, CONSULTATION.DOCTOR_NAME FROM MEDINETXDB.CLINIC,MEDINETXDB.BILL LEFT JOIN MEDINETXDB.MEDICALCERT ON MEDICALCERT.GROUP_CODE = BILL.GROUP_CODE AND MEDICALCERT.CLINIC_CODE = BILL.CLINIC_CODE AND MEDICALCERT.RECEIPT_NO = BILL.MC_RECEIPT_NO LEFT JOIN MEDINETXDB.CONSULTATION ON CONSULTATION.REGISTRATION_ID = BILL.REGISTRATION_ID WHERE BILL.PATREGNO = @patregno AND BILL.CLINIC_CODE = CLINIC.CLINIC_CODE AND CLINIC.CLINIC_CODE <> 'PNWCAFE' AND CLINIC.IS_CLINIC = 'T' ORDER BY BILL.BILL_DATETIME ";
                      using (MySqlDataReader dr = cmd.ExecuteReader())
                      {
                          if (dr.HasRows)
                          {
                              while (dr.Read())
                              {
                                  if (!dr.IsDBNull(dr.GetOrdinal("MC_DURATION")))
                                  {
                                      duration = dr["MC_DURATION"].ToString() + " day";
                                      date_from = dr["MC_DATE_FROM"].ToString();
                                      date_until = dr["MC_DATE_UNTIL"].ToString();
                                  }
                                  else
                                  {
                                      duration = "-";
                                      date_from = "-";
                                      date_until = "-";

                                  }


                                  String diagnosis;
                                  if (dr["DIAGNOSIS"].ToString() == dr["DOC_DIAGNOSIS"].ToString())
                                  {
                                      diagnosis = dr["DIAGNOSIS"].ToString().ToUpper();
                                  }
                                  else if (dr["DOC_DIAGNOSIS"].ToString() != "")
                                  {
                                      diagnosis = dr["DOC_DIAGNOSIS"].ToString().ToUpper();
                                  }
                                  else
                                  {
                                      diagnosis = dr["DIAGNOSIS"].ToString().ToUpper();
                                  }

                                  result.Add(new bill(
                                      dr["BILL_REG_NO"].ToString(),
                                      dr["CLINIC_CODE"].ToString(),
                                      dr["BILL_DATE"].ToString(),
                                      dr["CLINIC_NAME"].ToString(),
                                      diagnosis,
                                      duration,
                                      date_from,
                                      date_until,
                                      dr["DOCTOR_NAME"].ToString()
                                      ));
                                  ordBillRegNo = dr.GetOrdinal("BILL_REG_NO");
                                  ordClinicCode = dr.GetOrdinal("CLINIC_CODE");
                              }
                          }
                      }
                  }
              }

              
          }
          catch
          {
              showMessage("Cannot read the bill history.");
          }

          

          // Bound after the try, so rows read before a failure are still shown.
          BindingSource source = new BindingSource(result, null);
          gridPrevBill.DataSource = source;
          if (source.Count > 0)
          {
              // The bill number and clinic code stay inside each bill object but are hidden from
              // view; the check skips this when the list is empty.
              gridPrevBill.Columns[ordBillRegNo].Visible = false;
              gridPrevBill.Columns[ordClinicCode].Visible = false;
          }

      }

      /// <summary>
      /// Shows one earlier consultation given its bill number and clinic code; database names the
      /// schema whose tables are read, so the same query serves both schemas showBill reads.
      /// Returns true when the bill row exists, whatever the item lookup finds, and false when it
      /// doesn't or on any error.
      /// </summary>
      private bool showPrevCons(String bill_reg_no, String clinic_code, String database)
      {
          try
          {
              using (MySqlConnection conn = new MySqlConnection(conn_MEDN))
              {
                  MySqlCommand cmd = conn.CreateCommand();
                  conn.Open();

                  cmd.CommandText = "SELECT BILL.BILL_TIME,  BILL.DIAGNOSIS,  CLINIC.NAME AS CLINIC_NAME,  CONSULTATION.DOCTOR_NAME,  CONSULTATION.DIAGNOSIS AS DOC_DIAGNOSIS FROM "+database+".CLINIC, "+database+".BILL LEFT JOIN "+database+".CONSULTATION ON CONSULTATION.REGISTRATION_ID = BILL.REGISTRATION_ID WHERE BILL.BILL_REG_NO = @bill_reg_no AND BILL.CLINIC_CODE = @clinic_code AND BILL.CLINIC_CODE = CLINIC.CLINIC_CODE ";
                  cmd.Parameters.AddWithValue("@bill_reg_no", bill_reg_no);
                  cmd.Parameters.AddWithValue("@clinic_code", clinic_code);
                  debugSQL.Text = cmd.CommandText;

                  MySqlDataReader MyDataReader = cmd.ExecuteReader();
                  if (MyDataReader.HasRows)
                  {
                      grpPrevConsDetails.Visible = true;
                      // With several matching rows, each one overwrites the text boxes and the
                      // last one remains.
                      while (MyDataReader.Read())
                      {
                          txtPrevConsDateTime.Text = MyDataReader["BILL_TIME"].ToString();
                          txtPrevConsDoctor.Text = MyDataReader["DOCTOR_NAME"].ToString();
                          txtPrevConsClinic.Text = MyDataReader["CLINIC_NAME"].ToString();

                          // Prefers the doctor's consultation diagnosis and falls back to the
                          // bill's, which gives the same outcome as the choice made in showBill.
                          if (MyDataReader["DOC_DIAGNOSIS"].ToString() != "")
                          {
                              txtPrevConsDiagnosis.Text = MyDataReader["DOC_DIAGNOSIS"].ToString().ToUpper();
                          }
                          else
                          {
                              txtPrevConsDiagnosis.Text = MyDataReader["DIAGNOSIS"].ToString().ToUpper();
                          }


                      }
                      if (!showBillItem(bill_reg_no, clinic_code, gridPrevBillItem, database))
                      {
                          if (!showBillItem(bill_reg_no, clinic_code, gridPrevBillItem, database)) { }
                      }

                  }
                  else
                  {
                      MyDataReader.Close();
                      return false;
                  }
                  MyDataReader.Close();
                  return true;
              }
          }
          catch
          {
              return false;
          }
      }

      /// <summary>
      /// Loads the items of one bill from the given schema into gridTarget, leaving out items whose
      /// TYPE_CODE is 'CD' or 'DIS'. Returns true only when at least one row was read; an exception
      /// also yields false. When rows exist it also shows grpPrevConsDetails, even when the target
      /// is the current-bill grid.
      /// </summary>
      private bool showBillItem(String bill_reg_no, String clinic_code, DataGridView gridTarget, String database)
      {
          int count = 0;
          try
          {
              using (MySqlConnection conn = new MySqlConnection(conn_MEDN))
              {
                  MySqlCommand cmd = conn.CreateCommand();
                  conn.Open();



                  // ROUND on PACKING and QUANTITY gives whole numbers, so packing 10, quantity 2
                  // and unit TAB become "10 x 2 TAB" in the item text.
                  cmd.CommandText = "SELECT BILL_ITEM.CLINIC_CODE,  BILL_ITEM.BILL_REG_NO,  BILL_ITEM.BILL_ITEM_NO, DATE_FORMAT(BILL_ITEM.TRANS_DATE,'%d/%m/%Y') AS DATE,  BILL_ITEM.ITEM_CODE, MASTER_TRANS_ITEM.ITEM_DESC, ROUND(MASTER_TRANS_ITEM.PACKING) AS PACKING, MASTER_TRANS_ITEM.NEW_MEASURE_UNIT, ROUND(BILL_ITEM.QUANTITY) AS QUANTITY FROM " + database + ".BILL_ITEM, " + database + ".MASTER_TRANS_ITEM WHERE BILL_ITEM.BILL_REG_NO = @bill_reg_no AND BILL_ITEM.CLINIC_CODE = @clinic_code AND BILL_ITEM.ITEM_CODE = MASTER_TRANS_ITEM.ITEM_CODE AND MASTER_TRANS_ITEM.TYPE_CODE <> 'CD' AND MASTER_TRANS_ITEM.TYPE_CODE <> 'DIS' ORDER BY BILL_ITEM.BILL_ITEM_NO";
                  cmd.Parameters.AddWithValue("@bill_reg_no", bill_reg_no);
                  cmd.Parameters.AddWithValue("@clinic_code", clinic_code);


                  ArrayList result = new ArrayList();
                  MySqlDataReader MyDataReader = cmd.ExecuteReader();
                  if (MyDataReader.HasRows)
                  {
                      grpPrevConsDetails.Visible = true;
                      while (MyDataReader.Read())
                      {
                          count++;
                          result.Add(new billitem(
                                  MyDataReader["CLINIC_CODE"].ToString(),
                                  MyDataReader["BILL_REG_NO"].ToString(),
                                  MyDataReader["BILL_ITEM_NO"].ToString(),
                                  MyDataReader["DATE"].ToString(),
                                  MyDataReader["ITEM_CODE"].ToString(),
                                  MyDataReader["ITEM_DESC"].ToString(),
                                  MyDataReader["PACKING"].ToString() + " x " + MyDataReader["QUANTITY"].ToString() + " " + MyDataReader["NEW_MEASURE_UNIT"].ToString()
                              ));


                      }

                  }
                  // Bound even when empty, so the grid's previous items are cleared.
                  BindingSource source = new BindingSource(result, null);
                  gridTarget.DataSource = source;
                  if (source.Count > 0)
                  {
                      // Reader ordinals 0 to 4 are used as grid column indexes; they match the
                      // order the values are passed to billitem, so if billitem exposes them in
                      // that order only the description and quantity text remain visible. The
                      // reader is still open here, which GetOrdinal needs.
                      gridTarget.Columns[MyDataReader.GetOrdinal("DATE")].Visible = false;
                      gridTarget.Columns[MyDataReader.GetOrdinal("CLINIC_CODE")].Visible = false;
                      gridTarget.Columns[MyDataReader.GetOrdinal("BILL_REG_NO")].Visible = false;
                      gridTarget.Columns[MyDataReader.GetOrdinal("BILL_ITEM_NO")].Visible = false;
                      gridTarget.Columns[MyDataReader.GetOrdinal("ITEM_CODE")].Visible = false;
                  }
                  MyDataReader.Close();
              }
          }
          catch { }

          if (count > 0)
          {
              return true;
          }
          else
          {
              return false;
          }

      }

      /// <summary>
      /// Fills the panel fields from PANEL for one code, then six guide texts, and shows the guide
      /// group even when no PANEL row matched, in which case the name, address and remarks keep
      /// their old text.
      /// </summary>
      private void showPanel(String panelcode)
      {
          try
          {
              using (MySqlConnection conn = new MySqlConnection(conn_MEDN))
              {
                  using (MySqlCommand cmd = conn.CreateCommand())
                  {
                      conn.Open();

                      cmd.CommandText = "SELECT PANEL.* FROM PANEL WHERE PANEL.PANEL_CODE= @panelcode ";
                      cmd.Parameters.AddWithValue("@panelcode", panelcode);
                      using (MySqlDataReader dr = cmd.ExecuteReader())
                      {
                          if (dr.HasRows)
                          {
                              while (dr.Read())
                              {
                                  // This replaces the PAYMASTER_NAME that selectPatient put into
                                  // panelNameFront with PANEL.NAME.
                                  panelNameFront.Text = dr["NAME"].ToString();
                                  panelName.Text = panelNameFront.Text;
                                  // The address parts are joined with single spaces; empty parts
                                  // still leave their spaces.
                                  panelAddress.Text = dr["ADDRESS"].ToString() + " " + dr["ADDRESS2"].ToString() + " " + dr["POSTCODE"].ToString() + " " + dr["CITY"].ToString() + " " + dr["STATE"].ToString();
                                  panelRemarks.Text = dr["REMARKS"].ToString();
                              }
                          }
                      }
                      // Each getPanelGuide call opens its own connection while this one is still
                      // open, so two connections are in use at once.
                      txtCoverage.Text = getPanelGuide(panelcode, "COVERAGES");
                      txtProcedure.Text = getPanelGuide(panelcode, "PROCEDURES");
                      txtEntitlement.Text = getPanelGuide(panelcode, "ENTITLEMENTS");
                      
                      txtReferCases.Text = getPanelGuide(panelcode, "REF_CASES");
                      txtCharges.Text = getPanelGuide(panelcode, "CHARGES");
                      txtBranches.Text = getPanelGuide(panelcode, "BRANCHES");
                      grpPanelGuide.Visible = true;
                  }
              }
          }
          catch { }
      }

      /// <summary>
      /// Works in two steps: COMPANY_PANEL_OPTION lists, for the given table, each column
      /// (FIELD_CODE) with its label (NAME); then each column is read from that table for the
      /// panel, and the label is appended with a trailing space when the value is "T". Columns
      /// COV_A = 'T' labelled "Outpatient" and COV_B = 'F' labelled "Dental" give "Outpatient ". An
      /// error returns whatever was gathered so far.
      /// </summary>
      private String getPanelGuide(String panelcode, String tablename)
      {
          List<String> code = new List<String>();
          List<String> desc = new List<String>();
          String result = "";

          try
          {
              using (MySqlConnection conn = new MySqlConnection(conn_MEDN))
              {
                  using (MySqlCommand cmd = conn.CreateCommand())
                  {
                      conn.Open();

                      cmd.CommandText = "SELECT * FROM COMPANY_PANEL_OPTION WHERE RELATED_TABLE_NAME = @tablename ";
                      cmd.Parameters.AddWithValue("@tablename", tablename);
                      using (MySqlDataReader dr = cmd.ExecuteReader())
                      {
                          if (dr.HasRows)
                          {
                              while (dr.Read())
                              {
                                  code.Add(dr["FIELD_CODE"].ToString());
                                  desc.Add(dr["NAME"].ToString());
                              }
                          }
                      }

                      // Column and table names go into the SQL text because parameters can only
                      // bind values; @panelcode is added once before the loop and reused by every
                      // query, and @tablename stays on the command unused.
                      cmd.Parameters.AddWithValue("@panelcode", panelcode);
                      for (int it = 0; it < code.Count; it++)
                      {
                          cmd.CommandText = "SELECT  " + code[it] + " FROM " + tablename + " WHERE PANEL_CODE= @panelcode ";
                          using (MySqlDataReader MyDataReader = cmd.ExecuteReader())
                          {
                              if (MyDataReader.HasRows)
                              {
                                  while (MyDataReader.Read())
                                  {
                                      // Each matching row appends the label again, so two rows for
                                      // one panel with "T" give the label twice.
                                      if (MyDataReader[code[it]].ToString() == "T")
                                      {
                                          result = result + desc[it] + " ";
                                      }
                                  }
                              }
                          }
                      }
                  }
              }
          }
          catch { }

          return result;
      }

      private void showMC(String patregno)
      {
      }


      /// <summary>
      /// Reads six lines in fixed order: username, password, then the referral text top, left,
      /// width and height. ReadLine returns null past the end of the file, and assigning null to a
      /// text box leaves it empty. The path is relative to the working directory; failing to open
      /// it shows a message box and returns false.
      /// </summary>
      private bool ReadFile()
      {
          try
          {
              System.IO.StreamReader file = new System.IO.StreamReader(@"option.txt");
              txtUsername.Text = file.ReadLine();
              txtPassword.Text = file.ReadLine();
              referralTextTop.Text = file.ReadLine();
              referralTextLeft.Text = file.ReadLine();
              referralTextWidth.Text = file.ReadLine();
              referralTextHeight.Text = file.ReadLine();

              file.Close();
              return true;
          }
          catch
          {
              MessageBox.Show("Error reading file.", "Error found", System.Windows.Forms.MessageBoxButtons.OK);
              return false;
          }
          
      }

    }
}
