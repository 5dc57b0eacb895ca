// Stand-in for fo-dicom over dcmtk: a client that runs each request through its dcmtk tool.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Dicom.Network
{
    public abstract class DicomRequest
    {
        // The dcmtk tool that runs this request, and what follows the peer on its command line
        internal string Tool, Arguments;

        internal virtual void OnToolOutput(string log) { }

        internal static string Key(DicomTag tag, string value = "")
        {
            return " -k" + Dcmtk.Quote(tag.Key + "=" + value);
        }
    }

    public enum DicomState { Success, Pending, Failure }

    public sealed class DicomStatus
    {
        public static readonly DicomStatus Success = new DicomStatus("Success"), Pending = new DicomStatus("Pending"),
            ProcessingFailure = new DicomStatus("Failed: ProcessingFailure");

        readonly string description;

        public DicomState State { get; private set; }

        // dcmtk's status texts: "Success", "Pending..." or else a failure ("Failed: ...", "Refused: ...", "Cancel: ...")
        internal DicomStatus(string description)
        {
            this.description = description;
            State = description == "Success" ? DicomState.Success : description.StartsWith("Pending") ? DicomState.Pending : DicomState.Failure;
        }

        public override string ToString() { return description; }
    }

    public class DicomClient
    {
        readonly List<DicomRequest> requests = new List<DicomRequest>();

        public void AddRequest(DicomRequest request) { requests.Add(request); }

        // Runs the requests on a worker thread, which also calls their handlers, and returns when they are done
        public void Send(string host, int port, bool useTls, string callingAe, string calledAe)
        {
            // useTls is ignored in this stub, unlike fo-dicom, which opens a TLS connection when
            // it is true.
            string peer = string.Format("-aet {0} -aec {1} {2} {3}", callingAe, calledAe, host, port);
            var stores = requests.OfType<DicomCStoreRequest>().ToList();
            Exception error = null;
            var worker = new Thread(() => {
                try {
                    // all C-STORE requests go in one association
                    if (stores.Count > 0)
                        Dcmtk.Run("storescu", peer + string.Concat(stores.Select(store => store.Arguments)));
                    foreach (var request in requests.Except(stores))
                        request.OnToolOutput(Dcmtk.Run(request.Tool, peer + request.Arguments));
                }
                catch (Exception e) { error = e; }
            });
            worker.Start();
            worker.Join();
            requests.Clear();
            if (error != null) throw error;
        }
    }
}
