/*
 * Holds row types that carry values as strings, plus the grid double-click handlers that act on a
 * chosen row. The six nested classes (country, record, patient, queue, bill, billitem) take every
 * value in their constructor and expose it only through get-only properties, so an instance never
 * changes after it is built. The previous-bill handler reads a bill number and clinic code from
 * the clicked row and calls showPrevCons with "MEDINETXDB". It calls showPrevCons again with
 * "MEDINETXDB_BACKUP" only if that first call returns false. The queue handler hides the patient
 * details control and passes the row's registration ID to selectPatient.
 */
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace DMS_v2
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Pairs a name with a code, stored exactly as given with no check for null or empty text;
		/// record has the same shape.
		/// </summary>
		public class country {
			private string _NAME;
			private string _CODE;
			
			public country(string NAME, string CODE) {
			   _NAME = NAME;
			   _CODE = CODE;
			}
			public string NAME {
		        get { return this._NAME; }
			}
			public string CODE {
		        get { return this._CODE; }
			}
		}
		public class record {
			private string _NAME;
			private string _CODE;
			
			public record(string NAME, string CODE) {
			   _NAME = NAME;
			   _CODE = CODE;
			}
			public string NAME {
		        get { return this._NAME; }
			}
			public string CODE {
		        get { return this._CODE; }
			}
		}
		
		/// <summary>
		/// DOB and AGE are both kept as the text the caller passes, with no parsing, so nothing
		/// here keeps AGE consistent with DOB.
		/// </summary>
		public class patient {
			private string _NAME;
			private string _PATREGNO;
			private string _DOB;
			private string _AGE;
			
			public patient(string NAME, string PATREGNO, string DOB, string AGE) {
			   _NAME = NAME;
			   _PATREGNO = PATREGNO;
			   _DOB = DOB;
			   _AGE = AGE;
			}
			public string NAME {
		        get { return this._NAME; }
			}
			public string PATREGNO {
		        get { return this._PATREGNO; }
			}
			public string DOB {
		        get { return this._DOB; }
			}
			public string AGE {
		        get { return this._AGE; }
			}
		}
		
		private void GridPrevBillCellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// A negative RowIndex means the header was double-clicked, and there is no data row to
			// read.
			if (e.RowIndex < 0) {
				return;
			}
			// Column order matters: column 0 must hold the bill number and column 1 the clinic
			// code. FormattedValue gives the displayed text.
			string BILL_REG_NO = gridPrevBill.Rows[e.RowIndex].Cells[0].FormattedValue.ToString();
			string CLINIC_CODE = gridPrevBill.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
			// The second call's result is ignored, so if both calls return false this handler does
			// nothing further.
			if (!showPrevCons(BILL_REG_NO,CLINIC_CODE,"MEDINETXDB")) {
				showPrevCons(BILL_REG_NO,CLINIC_CODE,"MEDINETXDB_BACKUP");
			}
		}
		
		public class queue {
			private string _REGISTRATION_ID;
			private string _STATUS;
			private string _DATE;
			private string _TIME;
			private string _NAME;
			private string _PATREGNO;
			private string _DOCTOR_NAME;
			private string _PAYMASTER_CODE;
			
			/// <summary>
			/// All eight parameters are strings, so passing them in the wrong order still compiles;
			/// callers must follow this exact order.
			/// </summary>
			public queue(string REGISTRATION_ID, string STATUS, string DATE, string TIME, string NAME, string PATREGNO, string DOCTOR_NAME, string PAYMASTER_CODE) {
			   _REGISTRATION_ID = REGISTRATION_ID;
			   _STATUS = STATUS;
			   _DATE = DATE;
			   _TIME = TIME;
			   _NAME = NAME;
			   _PATREGNO = PATREGNO;
			   _DOCTOR_NAME = DOCTOR_NAME;
			   _PAYMASTER_CODE = PAYMASTER_CODE;
			}
			public string REGISTRATION_ID {
		        get { return this._REGISTRATION_ID; }
			}
			public string STATUS {
		        get { return this._STATUS; }
			}
			public string DATE {
		        get { return this._DATE; }
			}
			public string TIME {
		        get { return this._TIME; }
			}
			public string NAME {
		        get { return this._NAME; }
			}
			public string PATREGNO {
		        get { return this._PATREGNO; }
			}
			public string DOCTOR_NAME {
		        get { return this._DOCTOR_NAME; }
			}
			public string PAYMASTER_CODE {
		        get { return this._PAYMASTER_CODE; }
			}
		}
		
		private void GridQueueCellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Header double-clicks (RowIndex -1) are skipped, and column 0 must hold the
			// registration ID.
			if (e.RowIndex >= 0) {
				string REGISTRATION_ID = gridQueue.Rows[e.RowIndex].Cells[0].FormattedValue.ToString();
				// The details control is hidden before selectPatient runs, so any visibility that
				// selectPatient sets afterwards takes effect.
				ctlPatientDetails.Visible = false;
				selectPatient(REGISTRATION_ID);
			}
		}
		
		public class bill {
			private string _BILL_REG_NO;
			private string _CLINIC_CODE;
			private string _DATE;
			private string _CLINIC_NAME;
			private string _DIAGNOSIS;
			private string _MC;
			private string _MC_FROM;
			private string _MC_UNTIL;
			private string _DOCTOR_NAME;
			
			/// <summary>
			/// MC, MC_FROM and MC_UNTIL are separate plain strings, and no relation between them is
			/// checked here.
			/// </summary>
			public bill(string BILL_REG_NO, string CLINIC_CODE, string DATE, string CLINIC_NAME, string DIAGNOSIS, string MC, string MC_FROM, string MC_UNTIL, string DOCTOR_NAME) {
			   _BILL_REG_NO = BILL_REG_NO;
			   _CLINIC_CODE = CLINIC_CODE;
			   _DATE = DATE;
			   _CLINIC_NAME = CLINIC_NAME;
			   _DIAGNOSIS = DIAGNOSIS;
			   _MC = MC;
			   _MC_FROM = MC_FROM;
			   _MC_UNTIL = MC_UNTIL;
			   _DOCTOR_NAME = DOCTOR_NAME;
			}
			public string BILL_REG_NO {
		        get { return this._BILL_REG_NO; }
			}
			public string CLINIC_CODE {
		        get { return this._CLINIC_CODE; }
			}
			public string DATE {
		        get { return this._DATE; }
			}
			public string CLINIC_NAME {
		        get { return this._CLINIC_NAME; }
			}
			public string DIAGNOSIS {
		        get { return this._DIAGNOSIS; }
			}
			public string MC {
		        get { return this._MC; }
			}
			public string MC_FROM {
		        get { return this._MC_FROM; }
			}
			public string MC_UNTIL {
		        get { return this._MC_UNTIL; }
			}
			public string DOCTOR_NAME {
		        get { return this._DOCTOR_NAME; }
			}
		}
		
		public class billitem {
			private string _CLINIC_CODE;
			private string _BILL_REG_NO;
			private string _BILL_ITEM_NO;
			private string _DATE;
			private string _ITEM_CODE;
			private string _ITEM_DESC;
			private string _QUANTITY;			
			
			/// <summary>
			/// CLINIC_CODE comes before BILL_REG_NO here, which is the reverse of bill's
			/// constructor order; since both are strings, swapping them is not caught when
			/// compiling.
			/// </summary>
			public billitem(string CLINIC_CODE, string BILL_REG_NO, string BILL_ITEM_NO, string DATE, string ITEM_CODE, string ITEM_DESC, string QUANTITY) {
			   _CLINIC_CODE = CLINIC_CODE;
			   _BILL_REG_NO = BILL_REG_NO;
			   _BILL_ITEM_NO = BILL_ITEM_NO;
			   _DATE = DATE;
			   _ITEM_CODE = ITEM_CODE;
			   _ITEM_DESC = ITEM_DESC;
			   _QUANTITY = QUANTITY;
			}
			public string CLINIC_CODE {
		        get { return this._CLINIC_CODE; }
			}
			public string BILL_REG_NO {
		        get { return this._BILL_REG_NO; }
			}
			public string BILL_ITEM_NO {
		        get { return this._BILL_ITEM_NO; }
			}
			public string DATE {
		        get { return this._DATE; }
			}
			public string ITEM_CODE {
		        get { return this._ITEM_CODE; }
			}
			public string ITEM_DESC {
		        get { return this._ITEM_DESC; }
			}
			public string QUANTITY {
		        get { return this._QUANTITY; }
			}
		}
	}
}
