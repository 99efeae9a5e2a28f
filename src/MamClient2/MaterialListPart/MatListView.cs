using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Mam.Entity;
using MamClient2.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace MamClient2.MaterialListPart
{
    /// <summary>
    /// Lists the materials published on "GottenMaterials" by id and name.
    /// </summary>
    [SmartPart]
    public class MatListView : XtraUserControl
    {
        private readonly ListView listViewMaterials = new ListView
        {
            Name = "listViewMaterials",
            Dock = DockStyle.Fill,
            View = View.Details,
            FullRowSelect = true
        };

        public MatListView()
        {
            listViewMaterials.Columns.Add("ID", 60);
            listViewMaterials.Columns.Add("名称", 300);
            Controls.Add(listViewMaterials);
        }

        /// <summary>
        /// Whether a search condition is shown above the list; this list has none to show.
        /// </summary>
        public bool ConditionVisible { get; set; }

        /// <summary>
        /// Whether only the materials' id and name are listed, which is all this list shows.
        /// </summary>
        public bool SimpleMatMode { get; set; }

        [EventSubscription("GottenMaterials", ThreadOption.UserInterface)]
        public void OnGottenMaterials(object sender, MamEventArgs<ICollection<Material>> e)
        {
            listViewMaterials.Items.Clear();
            foreach (var mat in e.Data)
            {
                listViewMaterials.Items.Add(new ListViewItem(new[] { mat.Id.ToString(), mat.Name }));
            }
        }
    }
}
