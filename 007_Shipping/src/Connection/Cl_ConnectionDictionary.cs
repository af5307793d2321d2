/*
 * Maps each supported courier type to one checker instance. The instances are built once in the
 * constructor and handed out on every lookup, so all calls through one dictionary share the same
 * checker objects.
 */
using System.Collections.Generic;
using Shipping.Application.Shared.Courier.Enumeration;

namespace Shipping.Connection
{
    class Cl_ConnectionDictionary
    {
        private Dictionary<ECourierType, I_ConnectionChecker> checkersDictionary;

        public Cl_ConnectionDictionary()
        {
            // Each type is registered once; a second entry for the same key would throw
            // ArgumentException during construction.
            this.checkersDictionary = new Dictionary<ECourierType, I_ConnectionChecker>();
            this.checkersDictionary.Add(ECourierType.DHL, new Cl_DHLConnectionChecker());
            this.checkersDictionary.Add(ECourierType.DPD, new Cl_DPDConnectionChecker());
            this.checkersDictionary.Add(ECourierType.FedEx, new Cl_FedExConnectionChecker());
            this.checkersDictionary.Add(ECourierType.GLS, new Cl_GLSConnectionChecker());
            this.checkersDictionary.Add(ECourierType.InPost, new Cl_InPostConnectionChecker());
            this.checkersDictionary.Add(ECourierType.PEKAES, new Cl_PEKAESConnectionChecker());
            this.checkersDictionary.Add(ECourierType.PPL, new Cl_PPLConnectionChecker());
            this.checkersDictionary.Add(ECourierType.Ruch, new Cl_RuchConnectionChecker());
            this.checkersDictionary.Add(ECourierType.UPS, new Cl_UPSConnectionChecker());
            this.checkersDictionary.Add(ECourierType.CZL, new CL_CZLConnectionChecker());
            this.checkersDictionary.Add(ECourierType.AllegroOne, new Cl_AllegroOneConnectionChecker());
            
        }

        public I_ConnectionChecker GetChecker(ECourierType vrpCourier)
        {
            // Uses the indexer rather than TryGetValue, so a type with no entry throws
            // KeyNotFoundException to the caller.
            return this.checkersDictionary[vrpCourier];
        }
    }
}
