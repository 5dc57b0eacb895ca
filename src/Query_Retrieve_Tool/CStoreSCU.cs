using System;
using System.Collections.Generic;

using Dicom.Network;

namespace Query_Retrieve_Tool
{
    class CStoreSCU
    {
        /// <summary>
        /// C-Store of every file to calledAET, in one association
        /// </summary>
        public void CStore_SCU(string host, int port, string callingAET, string calledAET, List<String> files){
            var client = new DicomClient();
            foreach (String file in files){
                client.AddRequest(new DicomCStoreRequest(file));
            }
            client.Send(host, port, false, callingAET, calledAET);
        }
    }
}
