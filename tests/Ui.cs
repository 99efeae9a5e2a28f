using System;
using System.Linq;
using System.Windows.Forms;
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
        public static readonly MamServer Server = new MamServer("../../../../stubs/Server/ServerData.xml");

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T) root.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Opens the job dialog through the start, lets the user act on it, and fails when the
        /// dialog is still open a few seconds later.
        /// </summary>
        public static MamBackupJob EditJob(MamBackupJob job, Action<Form> act)
        {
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
                        else if (ticks > 30) throw new TimeoutException("the dialog stayed open");
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                        timer.Stop();
                        dialog.Close();
                    }
                };
                timer.Start();
                job = Program.EditJob(Server, job);
            }
            if (failure != null) throw new Exception("in the dialog", failure);
            return job;
        }
    }
}
