/*
 * Pairs a document's full number with one receiving-point code for the chooser grid.
 */
namespace Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser.Entity
{
    public class ClE_DocumentReceivingPoint
    {
        public string DocumentNumber { get; set; }

        public string ReceivingPoint { get; set; }
    }
}
