// Stand-in for fo-dicom over dcmtk: C-MOVE (study root) through movescu.
namespace Dicom.Network
{
    public class DicomCMoveRequest : DicomRequest
    {
        // Moves the study, or only its series where one is given, to the destination AE
        public DicomCMoveRequest(string destinationAe, string studyInstanceUid, string seriesInstanceUid = null)
        {
            Tool = "movescu";
            Arguments = " -S -aem " + destinationAe + Key(DicomTag.StudyInstanceUID, studyInstanceUid) + (seriesInstanceUid == null
                ? Key(DicomTag.QueryRetrieveLevel, "STUDY")
                : Key(DicomTag.QueryRetrieveLevel, "SERIES") + Key(DicomTag.SeriesInstanceUID, seriesInstanceUid));
        }
    }
}
