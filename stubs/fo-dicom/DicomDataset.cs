// Stand-in for fo-dicom over dcmtk: a dataset read from a dcmtk dump, a DICOM file and a UID.
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace Dicom
{
    public class DicomDataset
    {
        readonly Dictionary<string, string> values = new Dictionary<string, string>();

        // The top-level elements of a dump, as dcmdump prints it or a tool logs it ("I: (gggg,eeee) VR [value]")
        internal DicomDataset(string dump)
        {
            foreach (Match element in Regex.Matches(dump, @"^(?:\w: )?\((\w{4},\w{4})\) \w\w (?:\[(.*)\])?", RegexOptions.Multiline))
                values[element.Groups[1].Value] = element.Groups[2].Value.TrimEnd(' ', '\0');
        }

        // The value without its padding; null where the dataset has no such element
        public T Get<T>(DicomTag tag)
        {
            string value;
            values.TryGetValue(tag.Key, out value);
            return (T)(object)value;
        }
    }

    public class DicomFile
    {
        internal readonly string Path;

        internal DicomFile(string path) { Path = path; }

        public void Save(string fileName) { File.Copy(Path, fileName, true); }
    }

    public sealed class DicomUID
    {
        public string UID { get; private set; }

        internal DicomUID(string uid) { UID = uid; }
    }
}
