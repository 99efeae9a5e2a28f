using System.Windows.Forms;
using DevExpress.XtraEditors;
using Mam.Entity;
using MamClient2.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace MamClient2.ConditionPart
{
    /// <summary>
    /// The material filter condition. Like the job panel it takes "FillBackupJob" both ways:
    /// IsSetting shows the job's SearchCond, otherwise the entered condition goes into it.
    /// </summary>
    [SmartPart]
    public class LayoutView : XtraUserControl
    {
        private readonly TextBox textBoxCondition = new TextBox
        {
            Name = "textBoxCondition",
            Dock = DockStyle.Fill,
            Multiline = true
        };

        public LayoutView()
        {
            Controls.Add(textBoxCondition);
        }

        /// <summary>
        /// Set when the host runs no search of its own; this view has no search button to show.
        /// </summary>
        public bool NoSearchBtn { get; set; }

        [EventSubscription("FillBackupJob", ThreadOption.UserInterface)]
        public void OnFillBackupJob(object sender, MamEventArgs<MamBackupJob> e)
        {
            if (e.Data == null) return;
            if (e.IsSetting)
            {
                textBoxCondition.Text = e.Data.SearchCond;
            }
            else
            {
                e.Data.SearchCond = textBoxCondition.Text;
            }
        }
    }
}
