// Stand-in for fo-dicom over dcmtk: a storage server (storescp) that hands each instance it receives to a service.
using System;
using System.IO;

namespace Dicom.Network
{
    public abstract class DicomService { }

    public interface IDicomServiceProvider { }

    public interface IDicomCStoreProvider
    {
        DicomCStoreResponse OnCStoreRequest(DicomCStoreRequest request);
    }

    public static class DicomServer
    {
        // storescp accepts each association and writes each instance to a folder of its own, then prints
        // the file's path; a new T takes it from there. storescp ends with the program.
        public static void Create<T>(int port) where T : DicomService, IDicomServiceProvider, IDicomCStoreProvider, new()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            var storescp = Dcmtk.Start("storescp", "-od" + Dcmtk.Quote(folder) + " -xcr \"echo #p/#f\" " + port);
            storescp.OutputDataReceived += (sender, e) => {
                if (e.Data == null) return;
                new T().OnCStoreRequest(new DicomCStoreRequest(e.Data));
                File.Delete(e.Data);
            };
            storescp.BeginOutputReadLine();
            storescp.BeginErrorReadLine();
            EventHandler end = (sender, e) => { if (!storescp.HasExited) storescp.Kill(); };
            AppDomain.CurrentDomain.ProcessExit += end;
            AppDomain.CurrentDomain.DomainUnload += end;
        }
    }
}
