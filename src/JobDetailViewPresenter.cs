/*
 * Answers the FillBackupJob event on the UI thread by passing the event's job to the view, to be
 * either shown or filled from the inputs.
 */
using System;
using MamClient2.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.EventBroker;
using Mam.Entity;

namespace MamClient2.BackupPart
{
    public class JobDetailViewPresenter : Presenter<IJobDetailView>
    {
        #region Event Sink

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public void OnCloseView()
        {
            base.CloseView();
        }

        [EventSubscription("FillBackupJob", ThreadOption.UserInterface)]
        public void OnFillBackupJob(Object sender, MamEventArgs<MamBackupJob> eventArgs)
        {
            // A null job is ignored, so neither view method has to check for null.
            if (eventArgs.Data == null) return;
            // IsSetting picks the direction: true shows the job in the view, false writes the
            // view's inputs into that same job object.
            if (eventArgs.IsSetting)
            {
                View.Display(eventArgs.Data);
            }
            else
            {
                View.Fill(eventArgs.Data);
            }
        }

        #endregion
    }
}
