// Stand-in for fo-dicom over dcmtk: C-MOVE (study root) through movescu.
namespace Dicom.Network
{
    public class DicomCMoveRequest : DicomRequest
    {
        // Moves the study to the destination AE
        public DicomCMoveRequest(string destinationAe, string studyInstanceUid)
        {
            Tool = "movescu";
            Arguments = " -S -aem " + destinationAe + Key(DicomTag.QueryRetrieveLevel, "STUDY") + Key(DicomTag.StudyInstanceUID, studyInstanceUid);
        }

        // Moves only that series of the study
        public DicomCMoveRequest(string destinationAe, string studyInstanceUid, string seriesInstanceUid)
        {
            Tool = "movescu";
            Arguments = " -S -aem " + destinationAe + Key(DicomTag.QueryRetrieveLevel, "SERIES") + Key(DicomTag.StudyInstanceUID, studyInstanceUid)
                + Key(DicomTag.SeriesInstanceUID, seriesInstanceUid);
        }
    }
}
