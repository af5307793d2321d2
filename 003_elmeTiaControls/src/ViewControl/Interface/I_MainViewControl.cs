/*
 * Adds to I_ViewControl the Control members a host uses: location, size and parent, the parent,
 * size and handle lifecycle events, and mouse up. It also exposes the presenter and the current
 * serializable view, and two point tests decide whether an object or a simple context menu may
 * open there.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Serializing;
using elmeTia.Controls.ViewControl.Presenter;

namespace elmeTia.Controls.ViewControl.Interface
{
    public interface I_MainViewControl : I_ViewControl
    {
        Point Location { get; }

        Size Size { get; }

        event System.EventHandler ParentChanged;

        event System.EventHandler SizeChanged;

        event System.EventHandler HandleCreated;

        event System.EventHandler HandleDestroyed;

        event MouseEventHandler MouseUp;

        Control Parent { get; }

        ClP_ViewControl Presenter { get; }

        ISupportXtraSerializer CurrentView { get; }

        bool AllowOpenObjectContextMenu(Point vrpPoint);

        bool AllowOpenSimpleContextMenu(Point vrpPoint);
    }
}
