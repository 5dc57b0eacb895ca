// Stand-in for fo-dicom over dcmtk: the DICOM tags the project reads or asks for.
namespace Dicom
{
    public sealed class DicomTag
    {
        // "gggg,eeee", as dcmtk's tools write and read a tag
        internal readonly string Key;

        /// <summary>
        /// Private here and built from a "gggg,eeee" string, unlike fo-dicom, whose DicomTag has a
        /// public constructor taking group and element numbers.
        /// </summary>
        DicomTag(string key) { Key = key; }

        public static readonly DicomTag
            SOPInstanceUID = new DicomTag("0008,0018"),
            StudyDate = new DicomTag("0008,0020"),
            SeriesDate = new DicomTag("0008,0021"),
            StudyTime = new DicomTag("0008,0030"),
            SeriesTime = new DicomTag("0008,0031"),
            AccessionNumber = new DicomTag("0008,0050"),
            QueryRetrieveLevel = new DicomTag("0008,0052"),
            Modality = new DicomTag("0008,0060"),
            StudyDescription = new DicomTag("0008,1030"),
            SeriesDescription = new DicomTag("0008,103e"),
            PatientName = new DicomTag("0010,0010"),
            PatientID = new DicomTag("0010,0020"),
            PatientBirthDate = new DicomTag("0010,0030"),
            PatientSex = new DicomTag("0010,0040"),
            StudyInstanceUID = new DicomTag("0020,000d"),
            SeriesInstanceUID = new DicomTag("0020,000e"),
            SeriesNumber = new DicomTag("0020,0011"),
            NumberOfStudyRelatedInstances = new DicomTag("0020,1208"),
            NumberOfSeriesRelatedInstances = new DicomTag("0020,1209");
    }
}
