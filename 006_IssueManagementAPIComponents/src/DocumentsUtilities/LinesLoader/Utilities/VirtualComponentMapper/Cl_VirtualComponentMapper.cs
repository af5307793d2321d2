/*
 * Expands document lines that belong to virtual product sets into one line per set component,
 * keeps other lines as they are, and then numbers every resulting line from 1. Nothing changes
 * unless HandleVirtualProductSet is true and IsProductModulesProgramExists returns true. Otherwise
 * each line's set component container is fetched from the product-set API by LineId, the component
 * product ids of the virtual sets are loaded in one repository query, and each component line is
 * built from the container's quantity, unit and values together with the loaded product's name,
 * symbol and kind.
 */
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using System.Linq;
using IssueManagement.DAL.UnitOfWork;
using IssueManagementAPI.InversionOfControl;
using System;
using System.Collections.Generic;
using System.Collections;
using ProductSet.API;
using IssueManagementAPI.Components.Parameters;
using ProductSet.API.ProductSetComponentAPI;
using IssueManagement.DAL;

namespace IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Utilities.VirtualComponentMapper
{
    /// <summary>
    /// Klasa implementująca interfejs mapowania wirtualnych towarów na ich towary składowe.
    /// 
    /// Wzorzec IoC.
    /// </summary>
    public class Cl_VirtualComponentMapper : I_VirtualComponentMapper
    {
        /// <summary>
        /// Parametry.
        /// </summary>
        private readonly I_IssueManagementParameters vrcParameters;
        /// <summary>
        /// Pobieracz stałej połączenia z bazą danych.
        /// </summary>
        private readonly I_ConnectionStringGetter vrcConnectionStringGetter;
        /// <summary>
        /// Interfejs API systemu ProductSet.
        /// </summary>
        private readonly I_ProductSetAPI vrcProductSetAPI;
        /// <summary>
        /// Jednostka roboczo-produkcyjna IssueManagement.
        /// </summary>
        private readonly I_IssueManagementUnitOfWork vrcManagementUnitOfWork;

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="vrpParameters">Parametry.</param>
        /// <param name="vrpConnectionStringGetter">Pobieracz stałej połączenia z bazą danych.</param>
        /// <param name="vrpProductSetAPI">Interfejs API systemu ProductSet.</param>
        /// <param name="vrpManagementUnitOfWork">Jednostka roboczo-produkcyjna IssueManagement.</param>
        public Cl_VirtualComponentMapper(I_IssueManagementParameters vrpParameters,
                                         I_ConnectionStringGetter vrpConnectionStringGetter,
                                         I_ProductSetAPI vrpProductSetAPI,
                                         I_IssueManagementUnitOfWork vrpManagementUnitOfWork)
        {
            // Dependencies are only stored here; nothing is called until
            // GetComponentsFromVirtualProducts runs.
            vrcParameters = vrpParameters;
            vrcConnectionStringGetter = vrpConnectionStringGetter;
            vrcProductSetAPI = vrpProductSetAPI;
            vrcManagementUnitOfWork = vrpManagementUnitOfWork;
            return;
        }

        /// <summary>
        /// Funkcja mapuje towary o flagie IsVirtualSetDecompletation na towary składowe.
        /// </summary>
        /// <param name="vrpProducts">Towary dokumentu.</param>
        /// <returns>Modyfikowana lista towarów.</returns>
        public IEnumerable<ClE_Product> GetComponentsFromVirtualProducts(IEnumerable<ClE_Product> vrpProducts)
        {
            // Both switches must hold; if either check fails the input is returned untouched,
            // without the renumbering of No done at the end.
            if (vrcParameters.IntegrationParameters.HandleVirtualProductSet == false
                || vrcParameters.IntegrationParameters.IsProductModulesProgramExists() == false)
            {
                return vrpProducts;
            }

            // Copied to a list so the loop below works on a fixed snapshot rather than re-running
            // a lazy source.
            vrpProducts = vrpProducts.ToList();
            // Keyed by the line object itself; Add throws ArgumentException if a line equal to an
            // earlier one appears twice in the input.
            Dictionary<ClE_Product, Cl_ProductSetComponentAPIContainer> _productToSetComponentContainer = new Dictionary<ClE_Product, Cl_ProductSetComponentAPIContainer>();

            // One API call per line, each fetching the connection string again, so the call count
            // grows with the number of lines.
            foreach (ClE_Product _product in vrpProducts)
            {
                //Pobierz składniki zestawu
                Cl_ProductSetComponentAPIContainer _container =
                        vrcProductSetAPI.ProductSetComponentContainerGet(vrcConnectionStringGetter.GetConnectionString(),
                                                                         _product.LineId);

                _productToSetComponentContainer.Add(_product, _container);
            }

            // Only containers flagged as virtual contribute ids; a component shared by several
            // sets yields repeated ids, which the Contains test below tolerates.
            IEnumerable<int> _vrlProductIds = _productToSetComponentContainer.Where(a => a.Value.VirtualSetDecompletation)
                                                                              .SelectMany(a => a.Value.SetComponentQuantityList.Select(c => c.SystemProductId));
            // ToList runs the repository query once, so Single below searches the loaded products
            // in memory instead of querying again.
            IEnumerable<ClE_ProductView> _products = vrcManagementUnitOfWork
                                                                .ProductRepository
                                                                .Find(p => _vrlProductIds.Contains(p.Id))
                                                                 .ToList();
            List<ClE_Product>  _result = new List<ClE_Product>(_productToSetComponentContainer.Count);
            
            foreach (KeyValuePair<ClE_Product, Cl_ProductSetComponentAPIContainer> _pToSc in _productToSetComponentContainer)
            {
                if (!_pToSc.Value.VirtualSetDecompletation)
                {
                    //Towar nie jest wirtualny - zostaw go bez zmian
                    _result.Add(_pToSc.Key);
                    continue;
                }

                foreach (ClE_SetComponentDocumentLineBondAPI _vrlSetComponent in _pToSc.Value.SetComponentQuantityList)
                {
                    // Single throws if the loaded products hold no entry, or more than one, for
                    // the component's id.
                    ClE_ProductView _product = _products.Single(p=>p.Id == _vrlSetComponent.SystemProductId);

                    // Quantity % 1m is the fractional part: 3.000 gives 0 and passes, while 2.5
                    // gives 0.5 and throws, with the message showing the component name and 2.5.
                    if (_vrlSetComponent.Quantity % 1m != 0)
                    {
                        throw new InvalidOperationException(string.Format("Składnikami zestawu mogą być tylko towary o ilości całkowitej. Składnik {0} występuje w ilości {1:0.###}", _product.Name, _vrlSetComponent.Quantity));
                    }

                    ClE_Product _component = new ClE_Product();
                    _component.Id = _product.Id;
                    _component.LineId = _vrlSetComponent.DocumentLineId;
                    // Components take the set line's Lp but keep their own LineId, and BaseProduct
                    // below links each one back to the set line.
                    _component.Lp = _pToSc.Key.Lp;
                    _component.Name = _product.Name;
                    _component.Symbol = _product.Symbol;
                    // The check above guarantees a whole number, so the cast only drops trailing
                    // zeros, for example 3.000 becomes 3.
                    _component.Quantity = (int)_vrlSetComponent.Quantity;
                    _component.UoM = _vrlSetComponent.UoM;
                    _component.TypeName = "Składnik zestawu wirtualnego";
                    _component.Type = _product.Kind;
                    _component.ValueNet = _vrlSetComponent.NetValue;
                    _component.ValueGross = _vrlSetComponent.GrossValue;
                    _component.BaseProduct = _pToSc.Key;

                    _result.Add(_component);
                }
            }

            // No is renumbered from 1 across the whole result in list order: a plain line followed
            // by a set with two components gives 1, 2 and 3.
            int casLpCounter = 1;
            foreach(ClE_Product _product in _result)
            {
                _product.No = casLpCounter++;
            }

            return _result;
        }
    }
}
