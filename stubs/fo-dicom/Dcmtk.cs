// Stand-in for fo-dicom over dcmtk: starts and runs dcmtk's tools (Debian package dcmtk).
using System;
using System.Diagnostics;

namespace Dicom
{
    internal static class Dcmtk
    {
        internal static Process Start(string tool, string arguments)
        {
            var start = new ProcessStartInfo(tool, arguments) {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            return Process.Start(start);
        }

        // Runs the tool to its end and returns what it printed and logged; throws where it fails
        internal static string Run(string tool, string arguments)
        {
            using (var process = Start(tool, arguments))
            {
                var output = process.StandardOutput.ReadToEndAsync();
                string log = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                    throw new Exception(tool + " failed (exit code " + process.ExitCode + "): " + log);
                return output.Result + log;
            }
        }

        // An argument in quotes, with the space before it
        internal static string Quote(string value) { return " \"" + value + "\""; }
    }
}
