/*
 * Holds one saved window record (form, program, user, size, maximized flag); Id stays 0 until
 * saved.
 */
namespace elmeTia.Controls.ViewForm.Entity {

    public class ClE_ViewForm {
        public int Id { get; set; }
        public string FormName { get; set; }
        public int ProgramId { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public bool IsMaximized { get; set; }
        public int UserId { get; set; }
    }
}
