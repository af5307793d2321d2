/*
 * Ten read-write flags, one for each grid option whose name follows AllowChange: group panel,
 * grouped columns, auto-expanding rows, column moving, auto filter row, sorting, footer, footer
 * menu, column auto width and column menu. The interface is shared by I_ViewControl and
 * I_ViewList, so adding a flag here requires both implementations to change.
 */
using System;

namespace elmeTia.Controls.ViewControl.Utilities
{
    public interface I_AllowChangeProperties
    {
        bool AllowChangeShowGroupPanel { get; set; }

        bool AllowChangeShowGroupedColumns { get; set; }

        bool AllowChangeAutoExpandAllRows { get; set; }

        bool AllowChangeAllowColumnMoving { get; set; }

        bool AllowChangeShowAutoFilterRow { get; set; }

        bool AllowChangeAllowSort { get; set; }

        bool AllowChangeShowFooter { get; set; }

        bool AllowChangeFooterMenu { get; set; }

        Boolean AllowChangeCheckColumnsAutoWidth { get; set; }

        Boolean AllowChangeShowColumnMenu { get; set; }
    }
}
