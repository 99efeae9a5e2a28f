using System;
using Microsoft.Practices.CompositeUI;

namespace MamClient2.Infrastructure.Interface
{
    /// <summary>
    /// Base of the presenters of the smart parts; the view sets itself as View when the presenter
    /// is injected.
    /// </summary>
    public abstract class Presenter<TView> : IDisposable
    {
        [ServiceDependency]
        public WorkItem WorkItem { get; set; }

        public TView View { get; set; }

        /// <summary>
        /// Called by the view once it is loaded.
        /// </summary>
        public virtual void OnViewReady()
        {
        }

        /// <summary>
        /// Closes the view in whichever workspace of the WorkItem shows it.
        /// </summary>
        protected void CloseView()
        {
            foreach (var workspace in WorkItem.Workspaces.Values)
            {
                workspace.Close(View);
            }
        }

        public virtual void Dispose()
        {
        }
    }
}
