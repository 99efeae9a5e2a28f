using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Mam.Entity;
using Mam.Server;
using MamClient2.BackupPart;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MamClient2.BackupPart.Tests
{
    /// <summary>
    /// Finds controls by their designer names and drives the modal job dialog.
    /// </summary>
    internal static class Ui
    {
        private const string ServerData = "../../../../stubs/Server/ServerData.xml";

        public static readonly MamServer Server = new MamServer(ServerData);

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T) root.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Opens the job dialog through the start on a job file, lets the user act on it, and fails
        /// when the dialog is still open ten seconds later. Returns the job the start wrote to the
        /// file, null when the file was left as it was.
        /// </summary>
        public static MamBackupJob EditJob(MamBackupJob job, Action<Form> act)
        {
            var serializer = new XmlSerializer(typeof(MamBackupJob));
            var jobFile = Path.GetTempFileName();
            using (var writer = File.Create(jobFile))
            {
                serializer.Serialize(writer, job);
            }
            var before = File.ReadAllText(jobFile);
            Exception failure = null;
            var ticks = 0;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    var dialog = Application.OpenForms.Cast<Form>().Last();
                    try
                    {
                        if (ticks++ == 0) act(dialog);
                        else if (ticks > 100) throw new TimeoutException("the dialog stayed open");
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                        timer.Stop();
                        dialog.Close();
                    }
                };
                timer.Start();
                Program.Main(new[] { ServerData, "job", jobFile });
            }
            if (failure != null) throw new Exception("in the dialog", failure);
            if (File.ReadAllText(jobFile) == before) return null;
            using (var reader = File.OpenRead(jobFile))
            {
                return (MamBackupJob) serializer.Deserialize(reader);
            }
        }
    }
}
