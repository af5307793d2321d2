namespace elmeTia.Utilities.Privilege.Entity
{
    /// <summary>
    /// Row of tb_pri_Privilege, loaded and saved by ClM_Privilege; Id 0 means not yet inserted.
    /// </summary>
    public class ClE_Privilege
    {
        public int Id { get; set; }
        public int? IdSync { get; set; }
        public int GroupId { get; set; }
        public int? GroupIdSync { get; set; }
        public string Description { get; set; }
        public string Symbol { get; set; }
        public string Name { get; set; }
        public int ProgramId { get; set; }
        public bool Active { get; set; }
    }
}
