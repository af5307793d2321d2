/*
 * Carries the credentials and switches that one connection needs: user name, password, access key,
 * two identifiers, and flags for decryption and parcel service.
 */
using System;

namespace Shipping.Entity
{
    public class ClE_ConnectionParameter
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public string AccessKey { get; set; }
        public string FID { get; set; }
        public int ID { get; set; }
        public Boolean Decrypt { get; set; }
        public Boolean IsParcelService { get; set; }
    }
}
