namespace elmeTia.Product.Entity
{
    /// <summary>
    /// Cecha towaru (tw_CechaTw.cht_IdCecha).
    /// </summary>
    public class ClE_ProdAttribute
    {
        public int Id { get; set; }
    }
}
