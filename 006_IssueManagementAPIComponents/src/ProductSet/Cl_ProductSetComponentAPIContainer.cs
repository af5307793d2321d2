using System.Collections.Generic;

namespace ProductSet.API.ProductSetComponentAPI
{
    /// <summary>
    /// Zestaw z linii dokumentu: czy jest zestawem wirtualnym do rozbicia i jego składniki.
    /// </summary>
    public class Cl_ProductSetComponentAPIContainer
    {
        public bool VirtualSetDecompletation { get; set; }
        public List<ClE_SetComponentDocumentLineBondAPI> SetComponentQuantityList { get; set; } = new List<ClE_SetComponentDocumentLineBondAPI>();
    }
}
