// Stand-in for fo-dicom over dcmtk: C-STORE of a DICOM file (storescu sends it, dcmdump reads it).
namespace Dicom.Network
{
    public class DicomCStoreRequest : DicomRequest
    {
        public DicomFile File { get; private set; }

        public DicomDataset Dataset { get; private set; }

        public DicomUID SOPInstanceUID { get; private set; }

        public DicomCStoreRequest(string fileName)
        {
            File = new DicomFile(fileName);
            Dataset = new DicomDataset(Dcmtk.Run("dcmdump", "+L" + Dcmtk.Quote(fileName)));
            SOPInstanceUID = new DicomUID(Dataset.Get<string>(DicomTag.SOPInstanceUID));
            Arguments = Dcmtk.Quote(fileName);
        }
    }

    public class DicomCStoreResponse
    {
        // storescp has answered the association itself; the response is not sent
        public DicomCStoreResponse(DicomCStoreRequest request, DicomStatus status) { }
    }
}
