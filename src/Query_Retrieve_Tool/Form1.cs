/*
 * Runs DICOM patient, study and series C-FIND queries against one remote node and fills three
 * grids from the responses. Each query loop builds a request, sends it through a new DicomClient
 * and repeats until its response callback, or a caught exception, sets the shared Complete flag.
 * The Query button runs a patient query and then a study query for the first matched patient.
 * Clicking a patient row re-queries studies, and clicking a study row queries its series. The
 * static patid, StudyInsUid and SeriesInsUid fields carry the latest selection into the Get Pat
 * and Store Pat buttons.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Configuration;

using Dicom;
using Dicom.Network;

namespace Query_Retrieve_Tool
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Cleared when the patient query fails, finds nothing or throws, so the Query button then
        /// skips the study query.
        /// </summary>
        static bool QueryMatch = true;
        /// <summary>
        /// True until the first pending patient response arrives; that response alone fills patname
        /// and patid for the follow-up study query.
        /// </summary>
        static bool First = true;
        /// <summary>
        /// Read once, when the type initializes; every query, Get Pat and Store Pat call uses this
        /// host with the port and AE titles below.
        /// </summary>
        static string remotehost = ConfigurationManager.AppSettings["RemoteHost"];
        static string callingAET = "KEATSTEST";
        static string calledAET = "MVTEST";

        static short port = 104;

        /// <summary>
        /// Loop guard shared by each query loop and its response callback: the callback sets it
        /// true on the final response, and a catch block sets it true on an exception.
        /// </summary>
        static bool Complete;
        static string patname;
        static string patid;
        /// <summary>
        /// Hold the UID of the study or series last received in a response or last clicked; Get Pat
        /// and Store Pat read them.
        /// </summary>
        static string StudyInsUid;
        static string SeriesInsUid;

        public Form1(){
            InitializeComponent();

            study_dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Store Pat later reads files from under CStorSCP.StoragePath.
            CStorSCP SCPServer = new CStorSCP();

            SCPServer.StartDicomServer();
        }

        private void Query_button_Click_1(object sender, EventArgs e){
            pat_dataGridView.Rows.Clear();
            study_dataGridView.Rows.Clear();
            series_dataGridView.Rows.Clear();
            // Cleared so the next first patient response can be detected and no series UID from an
            // earlier search is passed on; StudyInsUid is kept.
            patname = "";
            patid = "";
            SeriesInsUid = null;
            if (pat_nam_textBox.Text == "" && pat_id_textBox.Text == ""){
                MessageBox.Show("There are no parameters for the Patient Query Search ...!",
                                "Query Not Possible",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // These resets must precede PatientQuery, because its callback reads First and only
            // sets Complete and QueryMatch when it ends.
            First = true;
            QueryMatch = true;
            Complete = false;
            PatientQuery();
            // The study query searches on the patid and patname of the first match, so with
            // several matching patients only the first one's studies are listed until a patient
            // row is clicked.
            if (QueryMatch == true){
                Complete = false;
                StudyQuery();
            }

        }
        /// <summary>
        /// Start Get Patient C-Move
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Get_Pat_button_Click(object sender, EventArgs e){
            try{
                GetPat GetPatientClass = new GetPat();
                // The values passed depend on the last action: right after Query, StudyInsUid is
                // the UID of the last study response and SeriesInsUid is null.
                GetPatientClass.GetPatient(remotehost, port, callingAET, calledAET, patid, StudyInsUid, SeriesInsUid);
            }
            catch (Exception ex){
                MessageBox.Show("Get_Pat_button_click Exception " + ex);
            }

        }
        /// <summary>
        /// Start Store Patient C-Store
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Store_Patient_button_Click(object sender, EventArgs e){
            try{
                // A null StudyInsUid makes Path.Combine throw, and a missing folder throws
                // DirectoryNotFoundException; both end in the message box below.
                string[] Files = Directory.GetFiles(Path.Combine(CStorSCP.StoragePath, StudyInsUid), "*.dcm");
                List<String> FilesToSend = new List<String>();
                foreach (String strFile in Files){
                    FilesToSend.Add(strFile);
                }

                CStoreSCU SendPatient = new CStoreSCU();

                // Sends every .dcm file found directly in that study folder.
                SendPatient.CStore_SCU(remotehost, port, callingAET, calledAET, FilesToSend);
            }
            catch (Exception ex){
                MessageBox.Show("Store_Patient_button_click Exception " + ex);
            }

        }

        public void PatientQuery(){
            // The request is sent again for as long as Complete is still false after Send returns;
            // only a final response or an exception ends the loop.
            while (Complete == false){
                try{
                    String patientID = pat_id_textBox.Text;
                    String patientname = pat_nam_textBox.Text;
                    // Matches on the text box values as entered; a new request and client are
                    // built on every pass.
                    var request = DicomCFindRequest.CreatePatientQuery(patientID, patientname);
                    request.OnResponseReceived = PatientListResponse;

                    var client = new DicomClient();
                    client.AddRequest(request);
                    // The false argument turns TLS off for the association.
                    client.Send(remotehost, port, false, callingAET, calledAET);
                }
                catch (Exception ex){
                    MessageBox.Show("PatientQuery Exception " + ex);
                    // Ending the loop here also stops the Query button from running the study
                    // query.
                    QueryMatch = false;
                    Complete = true;
                }
            }
        }

        public void PatientListResponse(DicomCFindRequest request, DicomCFindResponse response){
            // Any status other than Pending is the final response of the C-FIND and ends the
            // query.
            if (response.Status.State != DicomState.Pending){
                // Both fields still empty means no pending match arrived before the final Success,
                // so this counts as no match.
                if (patname == "" && patid == "" && response.Status.ToString() == "Success"){
                    MessageBox.Show("There are no matches for this Patient Query ...!  Patient Name : " + pat_nam_textBox.Text + " --- PatientID : " + pat_id_textBox.Text + " !",
                                    "Query Not Matched",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    QueryMatch = false;
                }
                else if (response.Status.ToString() != "Success"){
                    MessageBox.Show("PatientQuery Failed " + response.Status);
                    QueryMatch = false;
                }
                Complete = true;
                return;
            }
            string Patient, Patient_ID, Sex, Birthdate;
            // Only the first match is kept in patname and patid; later matches are only shown in
            // the grid.
            if (First == true){
                Patient = patname = response.Dataset.Get<string>(DicomTag.PatientName);
                Patient_ID = patid = response.Dataset.Get<string>(DicomTag.PatientID);
                Sex = response.Dataset.Get<string>(DicomTag.PatientSex);
                Birthdate = response.Dataset.Get<string>(DicomTag.PatientBirthDate);
                First = false;
            }
            else{
                Patient = response.Dataset.Get<string>(DicomTag.PatientName);
                Patient_ID = response.Dataset.Get<string>(DicomTag.PatientID);
                Sex = response.Dataset.Get<string>(DicomTag.PatientSex);
                Birthdate = response.Dataset.Get<string>(DicomTag.PatientBirthDate);
            }

            // The row is posted to the grid's thread with BeginInvoke, and it is only added when
            // the callback runs on a thread other than the grid's.
            if (pat_dataGridView.InvokeRequired)
                pat_dataGridView.BeginInvoke((MethodInvoker)(() => pat_dataGridView.Rows.Add(Patient, Patient_ID, Sex, Birthdate)));
        }
        private void StudyQuery(){
            while (Complete == false){
                try{
                    // Searches by the stored patient ID and name and leaves the two other filters
                    // null.
                    var request = DicomCFindRequest.CreateStudyQuery(patid, patname, null, null);
                    request.OnResponseReceived = StudyListResponse;
                    var client = new DicomClient();
                    client.AddRequest(request);
                    client.Send(remotehost, port, false, callingAET, calledAET);
                }
                catch (Exception ex){
                    MessageBox.Show("StudyQuery Exception " + ex);
                    Complete = true;
                    
                }
            }
        }

        public void StudyListResponse(DicomCFindRequest request, DicomCFindResponse response){
            if (response.Status.State != DicomState.Pending){
                if (response.Status.ToString() != "Success")
                    MessageBox.Show("StudyQuery Failed " + response.Status);
                // Setting Complete ends whichever study query loop is waiting, StudyQuery or the
                // patient row click.
                Complete = true;
                return;
            }

            string Patient = response.Dataset.Get<string>(DicomTag.PatientName);
            string Patient_ID = response.Dataset.Get<string>(DicomTag.PatientID);
            string Sex = response.Dataset.Get<string>(DicomTag.PatientSex);
            string Birthdate = response.Dataset.Get<string>(DicomTag.PatientBirthDate);
            string Accession = response.Dataset.Get<string>(DicomTag.AccessionNumber);
            string Modality = response.Dataset.Get<string>(DicomTag.Modality);
            string Study_Date = response.Dataset.Get<string>(DicomTag.StudyDate);
            string Study_Time = response.Dataset.Get<string>(DicomTag.StudyTime);
            string Study_Desc = response.Dataset.Get<string>(DicomTag.StudyDescription);
            string NumberOfStudyInst = response.Dataset.Get<string>(DicomTag.NumberOfStudyRelatedInstances);
            string StudyInstUid = response.Dataset.Get<string>(DicomTag.StudyInstanceUID);
            // Each pending response overwrites this, so when studies A, B and C arrive in that
            // order, StudyInsUid ends as C.
            StudyInsUid = response.Dataset.Get<string>(DicomTag.StudyInstanceUID);

            // The eleven values follow the study grid's column order, ending with the Study
            // Instance UID in column 10.
            if (study_dataGridView.InvokeRequired)
                study_dataGridView.BeginInvoke((MethodInvoker)(() => study_dataGridView.Rows.Add(Patient, Patient_ID, Sex, Birthdate, Accession, Modality, Study_Date, Study_Time, Study_Desc, NumberOfStudyInst, StudyInstUid)));
        }

        /// <summary>
        /// Same send-until-Complete pattern, with the series callback and the given study UID as
        /// the only key.
        /// </summary>
        private void SeriesQuery(string studyuid){
            while (Complete == false){
                try{
                    var request = DicomCFindRequest.CreateSeriesQuery(studyuid);
                    request.OnResponseReceived = SeriesListResponse;
                    var client = new DicomClient();
                    client.AddRequest(request);
                    client.Send(remotehost, port, false, callingAET, calledAET);
                }
                catch (Exception ex){
                    MessageBox.Show("SeriesQuery Exception " + ex);
                    Complete = true;

                }
            }
        }

        public void SeriesListResponse(DicomCFindRequest request, DicomCFindResponse response){
            if (response.Status.State != DicomState.Pending){
                if (response.Status.ToString() != "Success")
                    MessageBox.Show("SeriesQuery Failed " + response.Status);
                Complete = true;
                return;
            }
            string Series_Number = response.Dataset.Get<string>(DicomTag.SeriesNumber);
            string Series_Description = response.Dataset.Get<string>(DicomTag.SeriesDescription);
            string Modality = response.Dataset.Get<string>(DicomTag.Modality);
            string Series_Date = response.Dataset.Get<string>(DicomTag.SeriesDate);
            string Series_Time = response.Dataset.Get<string>(DicomTag.SeriesTime);
            string Number_Of_Images = response.Dataset.Get<string>(DicomTag.NumberOfSeriesRelatedInstances);
            string SeriesInstance_UID = response.Dataset.Get<string>(DicomTag.SeriesInstanceUID);
            // Last response wins here as well, so SeriesInsUid ends as the UID of the final series
            // listed.
            SeriesInsUid = response.Dataset.Get<string>(DicomTag.SeriesInstanceUID);
            if (series_dataGridView.InvokeRequired)
                series_dataGridView.BeginInvoke((MethodInvoker)(() => series_dataGridView.Rows.Add(Series_Number, Series_Description, Modality, Series_Date, Series_Time, Number_Of_Images, SeriesInstance_UID)));
        }

        //re-query Study List on click
        private void pat_dataGridView_CellContentClick_1(object sender, DataGridViewCellEventArgs e){
            // A header cell click gives RowIndex -1 and starts no query.
            if (e.RowIndex < 0) return;
            Complete = false;
            int selectedrow = e.RowIndex;
            study_dataGridView.Rows.Clear();
            series_dataGridView.Rows.Clear();
            SeriesInsUid = null;
            series_dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            // Cells 0 and 1 are the Patient Name and Patient ID columns of the patient grid.
            patname = pat_dataGridView.Rows[selectedrow].Cells[0].Value.ToString(); 
            patid = pat_dataGridView.Rows[selectedrow].Cells[1].Value.ToString();

            // Same loop as StudyQuery, inlined; StudyListResponse fills the study grid and sets
            // Complete.
            while (Complete == false){
                try{
                    var request = DicomCFindRequest.CreateStudyQuery(patid, patname, null, null);
                    request.OnResponseReceived = StudyListResponse;
                    var client = new DicomClient();
                    client.AddRequest(request);
                    client.Send(remotehost, port, false, callingAET, calledAET);

                }
                catch (Exception ex){
                    MessageBox.Show("pat_dataGridView_click Exception " + ex);
                    Complete = true;

                }
            }
            // After this, patid is empty, and that is what Get Pat passes until the next Query
            // fills it again.
            Complete = false;
            patname = "";
            patid = "";
        }

        private void Study_dataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e){
            if (e.RowIndex < 0) return;
            Complete = false;
            int selectedrow = e.RowIndex;
            series_dataGridView.Rows.Clear();
            series_dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            // Column 10 is the Study Instance Uid column; it also sets StudyInsUid so Get Pat and
            // Store Pat act on the clicked study.
            String StudyInstanceUid = StudyInsUid = study_dataGridView.Rows[selectedrow].Cells[10].Value.ToString();            
            while (Complete == false){
                try{
                    var request = DicomCFindRequest.CreateSeriesQuery(StudyInstanceUid);
                    request.OnResponseReceived = SeriesListResponse;
                    var client = new DicomClient();
                    client.AddRequest(request);
                    client.Send(remotehost, port, false, callingAET, calledAET);
                }
                catch (Exception ex){
                    MessageBox.Show("Study_dataGridView_click Exception " + ex);
                    Complete = true;
                }
            }
            // Cleared so the next row click or query loop starts sending again.
            Complete = false;
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e){
            // Closing the main form ends the application's window.
            Close();
        }
    }
}
