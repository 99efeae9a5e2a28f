using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Mam.Entity;
using Mam.Server;
using MamClient2.Infrastructure;
using MamClient2.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.WinForms;

namespace MamClient2.BackupPart
{
    /// <summary>
    /// The start, in the client shell's place: "SERVERDATA job JOBFILE" edits the job kept in
    /// JOBFILE, "SERVERDATA blocks MATID..." lists the backed-up file blocks of those materials.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            var server = new MamServer(args[0]);
            if (args[1] == "blocks")
            {
                Application.Run(new BackupFileBlockListForm(server, FindMaterials(server, args.Skip(2).Select(int.Parse))));
                return;
            }

            var serializer = new XmlSerializer(typeof(MamBackupJob));
            MamBackupJob job;
            using (var reader = File.OpenRead(args[2]))
            {
                job = (MamBackupJob) serializer.Deserialize(reader);
            }
            job = EditJob(server, job);
            // Cancel leaves no job, and the file as it was.
            if (job != null)
            {
                using (var writer = File.Create(args[2]))
                {
                    serializer.Serialize(writer, job);
                }
            }
        }

        /// <summary>
        /// Shows the job dialog on the job and the materials of its MatIdList; returns the job after
        /// OK, null after Cancel.
        /// </summary>
        private static MamBackupJob EditJob(MamServer server, MamBackupJob job)
        {
            var workItem = new WorkItem();
            workItem.Services.Add(typeof(IClientEntrance), new ClientEntrance(server));
            workItem.State["SettingBackupJob"] = job;
            workItem.State["BackupJobMatList"] = FindMaterials(server, job.MatIdList);
            var windowWorkspace = new WindowWorkspace();
            workItem.Workspaces["WindowWorkspace"] = windowWorkspace;
            windowWorkspace.Show(workItem.SmartParts.AddNew<JobSettingView>());
            return workItem.State["SettingBackupJob"] as MamBackupJob;
        }

        /// <summary>
        /// The server's materials with the given ids, in the order of the ids.
        /// </summary>
        private static List<Material> FindMaterials(MamServer server, IEnumerable<int> matIds)
        {
            return matIds.SelectMany(id => server.Materials.Where(mat => mat.Id == id)).ToList();
        }
    }
}
