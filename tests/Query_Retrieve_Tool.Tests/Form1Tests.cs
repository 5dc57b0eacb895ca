/*
 * Drives one shown Form1 through its private controls and handlers, reached by reflection, and
 * checks the grids, message boxes and files each job leaves. The tests run in their Order and
 * share the form and the Dicom folder, so later tests build on earlier ones: the retrieves fill
 * study folders that the store test then uses, and the exit test disposes the form and must stay
 * last. After each click the message loop is pumped briefly, and a background thread counts and
 * closes message boxes with a given caption.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace Query_Retrieve_Tool.Tests
{
    // The jobs through Form1's own handlers, against the PACS stand-in (stubs/pacs) with its sample instances
    [TestFixture, Apartment(ApartmentState.STA)]
    public class Form1Tests
    {
        /// <summary>
        /// Matches CStorSCP.StoragePath where the user profile folder is $HOME, as on Unix.
        /// </summary>
        static readonly string Store = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "Dicom");
        /// <summary>
        /// Expected patient-grid rows in column order: name, ID, sex, birth date.
        /// </summary>
        static readonly string[] Jane = { "DOE^JANE", "PAT002", "F", "19800202" }, John = { "DOE^JOHN", "PAT001", "M", "19700101" };
        /// <summary>
        /// Expected study-grid rows per patient ID: the four patient columns, then accession, an
        /// empty column, date, time, description, instance count and study UID, so the UID sits at
        /// index 10.
        /// </summary>
        static readonly Dictionary<string, string[][]> Studies = new Dictionary<string, string[][]> {
            { "PAT001", new[] { John.Concat(new[] { "ACC11", "", "20121106", "101500", "CT Head", "3", "2.25.11" }).ToArray(),
                                John.Concat(new[] { "ACC12", "", "20130214", "101500", "MR Knee", "1", "2.25.12" }).ToArray() } },
            { "PAT002", new[] { Jane.Concat(new[] { "ACC21", "", "20140320", "101500", "CT Chest", "1", "2.25.21" }).ToArray() } } };
        /// <summary>
        /// Files the PACS should send per series UID of study 2.25.11, used to check that a move
        /// brought exactly these.
        /// </summary>
        static readonly Dictionary<string, string[]> Instances = new Dictionary<string, string[]> {
            { "2.25.111", new[] { "2.25.1111.dcm", "2.25.1112.dcm" } }, { "2.25.112", new[] { "2.25.1121.dcm" } },
            { "2.25.121", new[] { "2.25.1211.dcm" } } };

        Form1 form;

        [OneTimeSetUp]
        public void StartAsProgramDoes()
        {
            // Created once for the fixture, so each test starts from the grids the previous test
            // left.
            form = new Form1();
            form.Show();
        }

        [Test, Order(1)]
        public void Start_StorageServerSavesEachInstanceSentToIt()
        {
            string sample = Path.Combine(Path.GetTempPath(), "sample.dcm");
            // dump2dcm turns the sample dump into a DICOM file that storescu sends to the listener
            // on port 11112.
            Run("dump2dcm", Samples("john-mr-sagittal-1.dump") + " " + sample);
            Run("storescu", "-aec KEATSTEST 127.0.0.1 11112 " + sample);
            // Polls because the file is saved asynchronously; the expected path implies the
            // sample's study UID 2.25.12 and SOP UID 2.25.1211.
            Assert.That(WaitFor(() => File.Exists(Path.Combine(Store, "2.25.12", "2.25.1211.dcm"))));
        }

        [Test, Order(2)]
        public void Query_ListsEachMatchingPatientAndTheFirstOnesStudies()
        {
            Query("doe*");
            // EquivalentTo ignores row order, so the study grid is checked against whichever
            // patient came first.
            Assert.That(Rows("pat_dataGridView"), Is.EquivalentTo(new[] { Jane, John }));
            Assert.That(Rows("study_dataGridView"), Is.EquivalentTo(Studies[Rows("pat_dataGridView")[0][1]]));
        }

        [Test, Order(3)]
        public void Query_WarnsWithoutParametersAndWithoutMatch()
        {
            // Exactly one box is expected per case, not one per retry.
            Assert.That(Shown("Query Not Possible", () => Query("")), Is.EqualTo(1));
            Assert.That(Shown("Query Not Matched", () => Query("NOBODY")), Is.EqualTo(1));
            Assert.That(Rows("pat_dataGridView"), Is.Empty);
            Assert.That(Rows("study_dataGridView"), Is.Empty);
        }

        [Test, Order(4)]
        public void PatientRowClick_ListsThatPatientsStudies()
        {
            Query("doe*");
            ClickRow("pat_dataGridView_CellContentClick_1", 1);
            Assert.That(Rows("study_dataGridView"), Is.EquivalentTo(Studies[Rows("pat_dataGridView")[1][1]]));
        }

        [Test, Order(5)]
        public void StudyRowClick_ListsThatStudysSeries()
        {
            Query("DOE^JOHN");
            // Looks the study up by UID since study order is not asserted; a missing UID gives -1,
            // the header row.
            ClickRow("Study_dataGridView_CellContentClick", Rows("study_dataGridView").FindIndex(row => row[10] == "2.25.11"));
            Assert.That(Rows("series_dataGridView"), Is.EquivalentTo(new[] {
                new[] { "1", "Axial", "CT", "20121106", "102000", "2", "2.25.111" },
                new[] { "2", "Coronal", "CT", "20121106", "102000", "1", "2.25.112" } }));
        }

        [Test, Order(6)]
        public void RowClicks_PassOverTheHeaderRow()
        {
            Query("DOE^JOHN");
            // Row -1 is the header; neither handler may change the grids, so John's two studies
            // stay listed.
            ClickRow("Study_dataGridView_CellContentClick", -1);
            ClickRow("pat_dataGridView_CellContentClick_1", -1);
            Assert.That(Rows("study_dataGridView"), Has.Count.EqualTo(2));
        }

        [Test, Order(7)]
        public void EachJob_ShowsOneMessageWhenThePacsIsUnreachable()
        {
            Query("DOE^JOHN");
            // Each job must show exactly one error; from the second box on, the port is restored
            // so a retrying job ends.
            Assert.That(ShownWhileUnreachable(() => ClickRow("Study_dataGridView_CellContentClick", 0)), Is.EqualTo(1));
            Assert.That(ShownWhileUnreachable(() => ClickRow("pat_dataGridView_CellContentClick_1", 0)), Is.EqualTo(1));
            Assert.That(ShownWhileUnreachable(() => Query("DOE^JOHN")), Is.EqualTo(1));
            Assert.That(ShownWhileUnreachable(() => Click("Get_Pat_button")), Is.EqualTo(1));
        }

        [Test, Order(8)]
        public void GetPat_SavesTheListedSeriesOfTheClickedStudy()
        {
            Query("DOE^JOHN");
            ClickRow("Study_dataGridView_CellContentClick", 0);
            // Instances[series] throws if the last listed series is not one of the keys above.
            string series = Rows("series_dataGridView").Last()[6];
            // A count of zero with the empty caption means no error box appeared.
            Assert.That(Shown("", () => Click("Get_Pat_button")), Is.Zero);
            string folder = Path.Combine(Store, Rows("study_dataGridView")[0][10]);
            Assert.That(WaitFor(() => Instances[series].All(file => File.Exists(Path.Combine(folder, file)))));
            // Only that series' files, no others, show that the move was limited to the clicked
            // series.
            Assert.That(Directory.GetFiles(folder).Select(Path.GetFileName), Is.EquivalentTo(Instances[series]));
        }

        [Test, Order(9)]
        public void GetPat_AfterANewQuerySavesTheWholeStudy()
        {
            Query("DOE^JOHN");
            ClickRow("Study_dataGridView_CellContentClick", 0);
            // The new query replaces the study selection, so Get moves Jane's whole study.
            Query("DOE^JANE");
            Assert.That(Shown("", () => Click("Get_Pat_button")), Is.Zero);
            Assert.That(WaitFor(() => File.Exists(Path.Combine(Store, "2.25.21", "2.25.2111.dcm"))));
        }

        [Test, Order(10)]
        public void StorePat_SendsTheClickedStudysFolderToThePacs()
        {
            Query("DOE^JOHN");
            ClickRow("Study_dataGridView_CellContentClick", 0);
            string study = Rows("study_dataGridView")[0][10], folder = Path.Combine(Store, study);
            // Removing the folder makes the first Store hit the not-retrieved case, expecting one
            // box.
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            Assert.That(Shown("", () => Click("Store_Patient_button")), Is.EqualTo(1), "a study not retrieved");
            Directory.CreateDirectory(folder);
            string dump = Path.Combine(Path.GetTempPath(), "new.dump");
            // A minimal instance in the clicked study with new series 2.25.999, so its arrival can
            // be seen in the series grid.
            File.WriteAllText(dump, "(0008,0016) UI =CTImageStorage\n(0008,0018) UI [2.25.9991]\n(0010,0010) PN [DOE^JOHN]\n"
                + "(0010,0020) LO [PAT001]\n(0020,000d) UI [" + study + "]\n(0020,000e) UI [2.25.999]\n");
            Run("dump2dcm", dump + " " + Path.Combine(folder, "2.25.9991.dcm"));
            Assert.That(Shown("", () => Click("Store_Patient_button")), Is.Zero);
            ClickRow("Study_dataGridView_CellContentClick", 0);
            // Re-querying the series proves the PACS accepted the stored instance.
            Assert.That(Rows("series_dataGridView").Select(row => row[6]), Has.Member("2.25.999"));
        }

        [Test, Order(11)]
        public void FileExit_ClosesTheWindow()
        {
            ((ToolStripMenuItem)Field("exitToolStripMenuItem")).PerformClick();
            Assert.That(form.IsDisposed);
        }

        object Field(string name)
        {
            // GetField returns null for an unknown name, so a typo fails with
            // NullReferenceException.
            return typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        List<string[]> Rows(string grid)
        {
            // Each cell value is cast to string, so a non-string value throws
            // InvalidCastException.
            return ((DataGridView)Field(grid)).Rows.Cast<DataGridViewRow>()
                .Select(row => row.Cells.Cast<DataGridViewCell>().Select(cell => (string)cell.Value).ToArray()).ToList();
        }

        void Click(string button)
        {
            ((Button)Field(button)).PerformClick();
            Pump();
        }

        void Query(string patientName)
        {
            ((TextBox)Field("pat_nam_textBox")).Text = patientName;
            Click("Query_button");
        }

        void ClickRow(string handler, int row)
        {
            // Handlers are called directly with a null sender and column 0; their exceptions
            // arrive wrapped in TargetInvocationException.
            typeof(Form1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { null, new DataGridViewCellEventArgs(0, row) });
            Pump();
        }

        // Handles the rows that the responses added
        static void Pump()
        {
            // A condition that is never true just runs the message loop for 0.3 s.
            WaitFor(() => false, 0.3);
        }

        static bool WaitFor(Func<bool> done, double seconds = 20)
        {
            var until = DateTime.Now.AddSeconds(seconds);
            // DoEvents keeps the form processing messages while polling every 20 ms; with 20 s
            // that is about 1000 polls.
            while (!done() && DateTime.Now < until){
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // Rechecked after the loop so a condition met right at the deadline still counts.
            return done();
        }

        // How many message boxes with this caption the action showed (closing each); from the second on, repeated() runs
        static int Shown(string caption, Action action, Action repeated = null)
        {
            int shown = 0;
            bool done = false;
            var closed = new HashSet<Form>();
            // The action blocks the test thread inside the box's modal loop, so boxes must be
            // found and closed from another thread.
            var closer = new Thread(() => {
                while (!done){
                    Thread.Sleep(20);
                    // ToArray snapshots OpenForms, which can change while being read; the closed
                    // set keeps a box that has not closed yet from being counted twice.
                    var box = Application.OpenForms.Cast<Form>().ToArray().FirstOrDefault(f => f.Text == caption && !closed.Contains(f));
                    if (box == null) continue;
                    closed.Add(box);
                    // BeginInvoke runs Close on the UI thread, where the modal loop picks it up.
                    box.BeginInvoke((Action)box.Close);
                    if (++shown > 1 && repeated != null) repeated();
                }
            });
            closer.Start();
            try { action(); }
            finally { done = true; closer.Join(); }
            return shown;
        }

        // Shown() for the action with the PACS unreachable; a message box repeated makes it reachable again, to end a loop
        static int ShownWhileUnreachable(Action action)
        {
            var port = typeof(Form1).GetField("port", BindingFlags.NonPublic | BindingFlags.Static);
            // Port 1 makes every connection fail; the finally restores 104 even when the action
            // throws.
            port.SetValue(null, (short)1);
            try { return Shown("", action, () => port.SetValue(null, (short)104)); }
            finally { port.SetValue(null, (short)104); }
        }

        static string Samples(string file)
        {
            // Climbs five folders from the test output directory to reach stubs/pacs/samples.
            return Path.Combine(TestContext.CurrentContext.TestDirectory, "..", "..", "..", "..", "..", "stubs", "pacs", "samples", file);
        }

        static void Run(string tool, string arguments)
        {
            using (var process = Process.Start(new ProcessStartInfo(tool, arguments) { UseShellExecute = false })){
                process.WaitForExit();
                // A nonzero exit fails the test, with the command line as the message.
                Assert.That(process.ExitCode, Is.Zero, tool + " " + arguments);
            }
        }
    }
}
