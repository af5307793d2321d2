/*
 * Describes one navigation menu entry: its route path, key, title, icon, CSS class, badge label
 * and children.
 */
namespace Shipping.Models
{
    public class SubMenu
    {
        public string Path { get; set; }
        public string Key { get; set; }
        public string Title { get; set; }
        public string Icon { get; set; }
        public string ClassName { get; set; } = string.Empty;
        public bool Extralink { get; set; }
        /// <summary>
        /// Visible is text, not a bool like Extralink and disabled.
        /// </summary>
        public string Visible { get; set; }
        public string Label { get; set; }
        public string LabelClass { get; set; }
        /// <summary>
        /// Child entries are plain strings, not nested SubMenu objects.
        /// </summary>
        public string[] Submenu { get; set; }
        public bool disabled { get; set; }
    }
}
