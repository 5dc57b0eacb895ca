// Stand-in for fo-dicom over dcmtk: C-STORE of a DICOM file (storescu sends it, dcmdump reads it).
namespace Dicom.Network
{
    public class DicomCStoreRequest : DicomRequest
    {
        DicomDataset dataset;

        public DicomFile File { get; private set; }

        // Read from the file when first asked for: only the receiving side reads it
        public DicomDataset Dataset {
            get { return dataset ?? (dataset = new DicomDataset(Dcmtk.Run("dcmdump", "+L" + Dcmtk.Quote(File.Path)))); }
        }

        public DicomUID SOPInstanceUID { get { return new DicomUID(Dataset.Get<string>(DicomTag.SOPInstanceUID)); } }

        public DicomCStoreRequest(string fileName)
        {
            File = new DicomFile(fileName);
            Arguments = Dcmtk.Quote(fileName);
        }
    }

    public class DicomCStoreResponse
    {
        // storescp has answered the association itself; the response is not sent
        public DicomCStoreResponse(DicomCStoreRequest request, DicomStatus status) { }
    }
}
