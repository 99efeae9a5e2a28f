// Stand-in for the Composite UI Application Block's Windows Forms workspaces.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Microsoft.Practices.CompositeUI.WinForms
{
    /// <summary>
    /// Shows the last smart part given, filling the workspace, over the earlier ones.
    /// </summary>
    public class DeckWorkspace : Panel, IWorkspace
    {
        public void Show(object smartPart)
        {
            var control = (Control) smartPart;
            control.Dock = DockStyle.Fill;
            Controls.Add(control);
            control.BringToFront();
        }

        public void Close(object smartPart)
        {
            Controls.Remove(smartPart as Control);
        }
    }

    public class WindowSmartPartInfo : ISmartPartInfo
    {
        public string Title { get; set; }

        public bool Modal { get; set; }

        public bool MinimizeBox { get; set; }

        public bool MaximizeBox { get; set; }

        public bool ControlBox { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }
    }

    /// <summary>
    /// Shows each smart part in a window of its own, titled and sized by the smart part's
    /// WindowSmartPartInfo; a modal window is disposed once it closes.
    /// </summary>
    public class WindowWorkspace : IWorkspace
    {
        private readonly Dictionary<object, Form> windows = new Dictionary<object, Form>();

        public void Show(object smartPart)
        {
            var info = (WindowSmartPartInfo) ((ISmartPartInfoProvider) smartPart).GetSmartPartInfo(typeof(WindowSmartPartInfo));
            var window = new Form
            {
                Text = info.Title,
                ControlBox = info.ControlBox,
                MinimizeBox = info.MinimizeBox,
                MaximizeBox = info.MaximizeBox,
                Size = new Size(info.Width, info.Height)
            };
            window.Controls.Add((Control) smartPart);
            window.FormClosed += (sender, e) => windows.Remove(smartPart);
            windows[smartPart] = window;
            if (info.Modal)
            {
                window.ShowDialog();
                window.Dispose();
            }
            else
            {
                window.Show();
            }
        }

        public void Close(object smartPart)
        {
            Form window;
            if (windows.TryGetValue(smartPart, out window))
            {
                window.Close();
            }
        }
    }
}
