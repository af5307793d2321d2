/*
 * Bundles a list of QuantityAlgorithm entries and a list of WarehouseType entries together with a
 * nextId value.
 */
using Shipping.Models.Lookups;
using System.Collections.Generic;

namespace Shipping.Models
{
    public class DataListMD
    {
        public DataListMD()
        {
            // A new instance starts nextId at zero and both lists as empty sets, so neither list
            // is null.
            this.nextId = 0;
            this.QAList = new HashSet<QuantityAlgorithm>();
            this.WHTypeList = new HashSet<WarehouseType>();
        }

        public int nextId { get; set; }
        public virtual ICollection<QuantityAlgorithm> QAList { get;  set; }
        public virtual ICollection<WarehouseType> WHTypeList  { get;  set; }
   
    }
}
