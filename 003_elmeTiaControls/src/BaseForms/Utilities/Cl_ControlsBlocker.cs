/*
 * Blocks and unblocks Windows Forms and DevExpress controls, and reports which controls are
 * blocked. BlockControl walks the control tree depth-first, handling children before their parent.
 * Controls implementing I_CustomBlockableControl block themselves. Other controls are sorted by
 * exact runtime type into three lists: disable, make read-only, or make read-only and hide editor
 * buttons. Each UI change goes through InvokeOnUiThreadIfRequired. Every BlockControls and
 * UnblockControls overload ends in BlockControl.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.BaseTextEdit.View;
using elmeTia.Utilities;

namespace elmeTia.Controls.BaseForms.Utilities
{
    public class Cl_ControlsBlocker : I_ControlsBlocker
    {
        /// <summary>
        /// Controls of these exact types are blocked by turning off Enabled. These are types that
        /// take no text input.
        /// </summary>
        protected List<Type> vrlDisableTypes = new List<Type>
        {
            typeof(CheckEdit),
            typeof(SimpleButton),
            typeof(DropDownButton),
            typeof(RadioGroup),
            typeof(LinkLabel),
            typeof(NavBarControl),
            typeof(DevExpress.XtraBars.BarDockControl),
            typeof(TileNavPane),
            typeof(Cl_FormButton)
        };

        /// <summary>
        /// Editors of these exact types keep Enabled but get Properties.ReadOnly, so their text can
        /// still be selected and read.
        /// </summary>
        protected List<Type> vrlReadonlyTypes = new List<Type>
            {
                typeof(TextEdit),
                typeof(MemoEdit),
                typeof(Cl_DescriptionMemoEdit),
                typeof(Cl_NameTextEdit),
                typeof(Cl_SymbolTextEdit)
            };

        /// <summary>
        /// These editors become read-only and also hide their editor buttons. CheckEdit is also in
        /// the disable list, which is checked first, so a CheckEdit is disabled.
        /// </summary>
        protected List<Type> vrlReadonlyAndButtonTypes = new List<Type>
            {
                typeof(CheckEdit),
                typeof(ComboBoxEdit),
                typeof(CalcEdit),
                typeof(DateEdit),
                typeof(SpinEdit),
                typeof(TimeEdit),
                typeof(ButtonEdit)
            };

        public virtual void BlockControl(Control vrpControl, bool vrpBlock)
        {
            // Children are handled before the checks below, so a custom control's early return
            // does not skip its descendants.
            if (vrpControl.HasChildren)
            {
                BlockControls(vrpControl.Controls, vrpBlock);
            }

            var vrlCustomControl = vrpControl as I_CustomBlockableControl;

            // A custom blockable control does its own blocking, and its IsBlocked flag is what
            // GetBlockedControls reads later. None of the type lists apply to it.
            if (vrlCustomControl != null)
            {
                if (vrpBlock)
                {
                    vrpControl.InvokeOnUiThreadIfRequired(vrlCustomControl.Block);
                    vrlCustomControl.IsBlocked = true;
                }
                else
                {
                    vrpControl.InvokeOnUiThreadIfRequired(vrlCustomControl.Unblock);
                    vrlCustomControl.IsBlocked = false;
                }
                return;
            }

            // Contains compares exact runtime types, so a subclass of a listed type falls through
            // unless a later "is ButtonEdit" check catches it.
            if (vrlDisableTypes.Contains(vrpControl.GetType()))
            {
                // For a NavBarControl, each item is disabled instead of the whole control.
                if (vrpControl is NavBarControl)
                {
                    foreach (NavBarItem vrlNavBarItem in ((NavBarControl)vrpControl).Items)
                    {
                        vrpControl.InvokeOnUiThreadIfRequired(new Action(
                            () =>
                            {
                                vrlNavBarItem.Enabled = !vrpBlock;
                            }));
                    }
                }
                else
                {
                    vrpControl.InvokeOnUiThreadIfRequired(new Action(
                        () =>
                        {
                            vrpControl.Enabled = !vrpBlock;
                        }));
                }
            }
            else if (vrlReadonlyTypes.Contains(vrpControl.GetType()))
            {
                vrpControl.InvokeOnUiThreadIfRequired(new Action(
                    () =>
                    {
                        ((BaseEdit)vrpControl).Properties.ReadOnly = vrpBlock;
                    }));
            }
            else if (vrlReadonlyAndButtonTypes.Contains(vrpControl.GetType()) ||
                vrpControl is ButtonEdit)
            {
                // Any control deriving from ButtonEdit reaches this branch even if it is not
                // listed, and its buttons are hidden while it is blocked.
                vrpControl.InvokeOnUiThreadIfRequired(new Action(
                    () =>
                    {
                        ((BaseEdit)vrpControl).Properties.ReadOnly = vrpBlock;
                        foreach (DevExpress.XtraEditors.Controls.EditorButton vrlButton in ((ButtonEdit)vrpControl).Properties.Buttons)
                        {
                            vrlButton.Visible = !vrpBlock;
                        }
                    }));
            }
        }

        /// <summary>
        /// Depth-first collection of blocked controls, using the same tests as BlockControl. A
        /// custom control counts if IsBlocked is set. A disable-type control counts if Enabled is
        /// false. A read-only type or any ButtonEdit descendant counts if ReadOnly is true.
        /// </summary>
        public virtual IEnumerable<Control> GetBlockedControls(Control vrpControl)
        {
            var vrlReturnList = new List<Control>();

            if (vrpControl.HasChildren)
            {
                foreach (Control vrlControl in vrpControl.Controls)
                {
                    vrlReturnList.AddRange(GetBlockedControls(vrlControl).ToList());
                }
            }

            var vrlCustomControl = vrpControl as I_CustomBlockableControl;

            if (vrlCustomControl != null)
            {
                if (vrlCustomControl.IsBlocked)
                {
                    vrlReturnList.Add(vrpControl);
                }
                return vrlReturnList;
            }

            if (vrlDisableTypes.Contains(vrpControl.GetType()))
            {
                if (!vrpControl.Enabled)
                {
                    vrlReturnList.Add(vrpControl);
                }
            }
            else if (vrlReadonlyTypes.Contains(vrpControl.GetType()) ||
                vrpControl is ButtonEdit)
            {
                if (((BaseEdit)vrpControl).Properties.ReadOnly)
                {
                    vrlReturnList.Add(vrpControl);
                }
            }

            return vrlReturnList;
        }

        protected void BlockControl(Control vrpControl)
        {
            BlockControl(vrpControl, true);
        }

        protected void UnblockControl(Control vrpControl)
        {
            BlockControl(vrpControl, false);
        }

        /// <summary>
        /// Overloads without a bool block. UnblockControls passes false.
        /// </summary>
        public virtual void BlockControls(Control.ControlCollection vrpControls, bool vrpBlock)
        {
            foreach (Control vrlControl in vrpControls)
            {
                BlockControl(vrlControl, vrpBlock);
            }
        }

        public void BlockControls(Control.ControlCollection vrpControl)
        {
            BlockControls(vrpControl, true);
        }

        public virtual void BlockControls(IEnumerable<Control> vrpControls, bool vrpBlock)
        {
            foreach (var vrlControl in vrpControls)
            {
                BlockControl(vrlControl, vrpBlock);
            }
        }

        public virtual void BlockControls(params Control[] vrpControls)
        {
            BlockControls(vrpControls, true);
        }

        public virtual void BlockControls(bool vrpBlock, params Control[] vrpControls)
        {
            BlockControls(vrpControls, vrpBlock);
        }

        public void BlockControls(IEnumerable<Control> vrpControls)
        {
            BlockControls(vrpControls, true);
        }

        public void UnblockControls(Control.ControlCollection vrpControl)
        {
            BlockControls(vrpControl, false);
        }

        public void UnblockControls(IEnumerable<Control> vrpControl)
        {
            BlockControls(vrpControl, false);
        }
    }
}
