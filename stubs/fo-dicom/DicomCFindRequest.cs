// Stand-in for fo-dicom over dcmtk: C-FIND through findscu.
using System.Linq;
using System.Text.RegularExpressions;

namespace Dicom.Network
{
    public class DicomCFindRequest : DicomRequest
    {
        public delegate void ResponseDelegate(DicomCFindRequest request, DicomCFindResponse response);

        public ResponseDelegate OnResponseReceived;

        /// <summary>
        /// Unlike fo-dicom, which also offers a public constructor taking a query/retrieve level,
        /// this constructor is private, so a query can come only from the three Create methods.
        /// </summary>
        DicomCFindRequest(string model, string level, string keys)
        {
            Tool = "findscu";
            Arguments = " -v " + model + Key(DicomTag.QueryRetrieveLevel, level) + keys;
        }

        public static DicomCFindRequest CreatePatientQuery(string patientId = null, string patientName = null)
        {
            return new DicomCFindRequest("-P", "PATIENT", Key(DicomTag.PatientID, patientId) + Key(DicomTag.PatientName, patientName)
                + Key(DicomTag.PatientSex) + Key(DicomTag.PatientBirthDate));
        }

        public static DicomCFindRequest CreateStudyQuery(string patientId = null, string patientName = null, string studyDate = null, string accession = null)
        {
            return new DicomCFindRequest("-S", "STUDY", Key(DicomTag.PatientID, patientId) + Key(DicomTag.PatientName, patientName)
                + Key(DicomTag.StudyDate, studyDate) + Key(DicomTag.AccessionNumber, accession) + Key(DicomTag.PatientSex)
                + Key(DicomTag.PatientBirthDate) + Key(DicomTag.Modality) + Key(DicomTag.StudyTime) + Key(DicomTag.StudyDescription)
                + Key(DicomTag.NumberOfStudyRelatedInstances) + Key(DicomTag.StudyInstanceUID));
        }

        public static DicomCFindRequest CreateSeriesQuery(string studyInstanceUid)
        {
            return new DicomCFindRequest("-S", "SERIES", Key(DicomTag.StudyInstanceUID, studyInstanceUid) + Key(DicomTag.SeriesNumber)
                + Key(DicomTag.SeriesDescription) + Key(DicomTag.Modality) + Key(DicomTag.SeriesDate) + Key(DicomTag.SeriesTime)
                + Key(DicomTag.NumberOfSeriesRelatedInstances) + Key(DicomTag.SeriesInstanceUID));
        }

        // findscu logs each match after "Find Response: n (Pending)", then "Received Final Find Response (status)"
        internal override void OnToolOutput(string log)
        {
            // Every response is raised here in one pass over the log passed in, whereas fo-dicom
            // raises each response as it arrives from the peer.
            foreach (string match in Regex.Split(log, @"Find Response: \d+").Skip(1))
                OnResponseReceived(this, new DicomCFindResponse(DicomStatus.Pending, new DicomDataset(match)));
            string status = Regex.Match(log, @"Final Find Response \((.*)\)").Groups[1].Value;
            OnResponseReceived(this, new DicomCFindResponse(new DicomStatus(status), null));
        }
    }

    public class DicomCFindResponse
    {
        public DicomStatus Status { get; private set; }

        public DicomDataset Dataset { get; private set; }

        internal DicomCFindResponse(DicomStatus status, DicomDataset dataset)
        {
            Status = status;
            Dataset = dataset;
        }
    }
}
