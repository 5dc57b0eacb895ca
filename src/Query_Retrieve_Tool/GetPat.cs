using Dicom.Network;

namespace Query_Retrieve_Tool
{
    class GetPat
    {
        /// <summary>
        /// C-Move of the study (or of its series, when one is given) from calledAET to callingAET
        /// </summary>
        public void GetPatient(string host, int port, string callingAET, string calledAET, string patid, string studyUid, string seriesUid){
            // A null seriesUid moves the whole study at STUDY level. Otherwise only that series
            // moves.
            var cmove = seriesUid == null ? new DicomCMoveRequest(callingAET, studyUid) : new DicomCMoveRequest(callingAET, studyUid, seriesUid);

            var client = new DicomClient();
            client.AddRequest(cmove);
            client.Send(host, port, false, callingAET, calledAET);
        }
    }
}
