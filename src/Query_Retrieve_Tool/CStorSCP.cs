/*
 * Runs a C-STORE listener on port 11112 that saves each received instance as
 * <StudyInstanceUID>/<SOPInstanceUID>.dcm under StoragePath, making the study folder when it is
 * first needed.
 */
using System;
using System.IO;

using Dicom;
using Dicom.Network;

namespace Query_Retrieve_Tool
{
    class CStorSCP
    {
        // <user profile>\Dicom\<StudyInstanceUID>\<SOPInstanceUID>.dcm
        public static readonly string StoragePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Dicom");

        public void StartDicomServer(){
            DicomServer.Create<CStoreSCP>(11112);
        }

        class CStoreSCP : DicomService, IDicomServiceProvider, IDicomCStoreProvider
        {
            public DicomCStoreResponse OnCStoreRequest(DicomCStoreRequest request){
                var studyUid = request.Dataset.Get<string>(DicomTag.StudyInstanceUID);
                var instUid = request.SOPInstanceUID.UID;

                var path = Path.Combine(StoragePath, studyUid);
                // GetFullPath resolves any ".." inside the UIDs before the check below, so a study
                // UID of ".." would resolve to a path outside the Dicom folder.
                var file = Path.GetFullPath(Path.Combine(path, instUid) + ".dcm");
                // Requires the resolved file to lie below StoragePath; otherwise nothing is
                // written and ProcessingFailure is returned.
                if (!file.StartsWith(StoragePath + Path.DirectorySeparatorChar))
                    return new DicomCStoreResponse(request, DicomStatus.ProcessingFailure);
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                request.File.Save(file);

                return new DicomCStoreResponse(request, DicomStatus.Success);
            }
        }
    }
}
