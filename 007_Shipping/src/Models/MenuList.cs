/*
 * Describes one navigation menu entry with path, key, title, icon, label text and class, a Visible
 * string and an Extralink flag, plus its child entries in Submenu, which has no default and may be
 * null.
 */
using System.Collections.Generic;

namespace Shipping.Models
{
    public class MenuList
    {
        public string Path{get; set;}
        public string Key { get; set; }
        public string Title { get; set; }
        public string Icon { get; set; }
        public bool Extralink {  get; set; }
        public string Visible {  get; set; }
        public string Label {  get; set; }
        public string LabelClass {  get; set; }
        public string ClassName { get; set; } = string.Empty;
        public List<SubMenu> Submenu { get; set; }
    }
}
