/*
 * Fills the recipient name lines rname1 to rname3 of an outgoing cConsign from a tb_cur_Shipment.
 * With no company, rname1 gets the first and last name. With a company, the name is split into one
 * to three parts, cut at spaces where possible and otherwise at 40 characters, and the person's
 * name takes the next free line if one is left. GetDividedCompanyName does the splitting and calls
 * GetSpaceIndexToDevideCompanyName to choose each cut point.
 */
using Shipping.Cl_GLSWebService;
using Shipping.Context;
using ShippingCommon.Utilities;
using System.Collections.Generic;
using System.Linq;

namespace Shipping.Utilities.GLS.CompanySetter
{
    public class Cl_GLSCompanySetter
    {
        public void SetCompanyName(cConsign vrpShipmentToPrepare, tb_cur_Shipment vrpShipment)
        {
            // The IsNullOrEmpty guard also ensures the splitting code never receives a null name.
            // In the else branch only rname1 is written; rname2 and rname3 keep whatever values
            // they already had.
            if(!string.IsNullOrEmpty(vrpShipment.sh_rec_company))
            {
                DivideCompanyName(vrpShipmentToPrepare, vrpShipment);
            } else
            {
                vrpShipmentToPrepare.rname1 = string.Format("{0} {1}", vrpShipment.sh_rec_firstname, vrpShipment.sh_rec_lastname);
            }
        }

        private void DivideCompanyName(cConsign vrpShipmentToPrepare, tb_cur_Shipment vrpShipment)
        {
            // GetDividedCompanyName always returns one, two or three parts, so exactly one branch
            // below applies. When there are three parts, the person's name is not written to any
            // line.
            List<string> dividedCompanyName = GetDividedCompanyName(vrpShipment.sh_rec_company).ToList();
            if (dividedCompanyName.Count() == 1)
            {
                // One part means the company name is 40 characters or fewer, so the original
                // string is used as given.
                vrpShipmentToPrepare.rname1 = vrpShipment.sh_rec_company;
                vrpShipmentToPrepare.rname2 = string.Format("{0} {1}",vrpShipment.sh_rec_firstname, vrpShipment.sh_rec_lastname);
                vrpShipmentToPrepare.rname3 = string.Empty;
                return;
            }

            if (dividedCompanyName.Count() == 2)
            {
                vrpShipmentToPrepare.rname1 = dividedCompanyName[0];
                vrpShipmentToPrepare.rname2 = dividedCompanyName[1];
                vrpShipmentToPrepare.rname3 = string.Format("{0} {1}", vrpShipment.sh_rec_firstname, vrpShipment.sh_rec_lastname);
                return;
            }

            if (dividedCompanyName.Count() == 3)
            {
                vrpShipmentToPrepare.rname1 = dividedCompanyName[0];
                vrpShipmentToPrepare.rname2 = dividedCompanyName[1];
                vrpShipmentToPrepare.rname3 = dividedCompanyName[2];
                return;
            }
        }

        private IEnumerable<string> GetDividedCompanyName(string vrpCompanyName)
        {
            // A name over 40 characters is cut into a first part and a rest. A rest over 40 is cut
            // again, and a third part still over 40 is cut to 39 characters, with everything after
            // that dropped. Example: 30 letters, a space and 19 letters give parts of 30 and 19;
            // 45 letters with no space give parts of 40 and 5.
            int maxLength = 40;
            int maxForLastPart = 39;
            List<string> result = new List<string>();
            if (vrpCompanyName.Length > maxLength)
            {
                var spaceIndex = GetSpaceIndexToDevideCompanyName(vrpCompanyName);
                // A long name with no space at index 39 or below yields -1 here, and is then cut
                // at 40 characters without dropping a character.
                var cutIndex = spaceIndex == -1 ? maxLength : spaceIndex;
                result.Add(vrpCompanyName.Substring(0, cutIndex));
                // Starts the rest just past the chosen space, so the space ends up in neither
                // part.
                var secondPartIndex = spaceIndex == -1 ? cutIndex : spaceIndex + 1;
                var secondPart = vrpCompanyName.Substring(secondPartIndex, vrpCompanyName.Length - secondPartIndex);
                if (secondPart.Length > maxLength)
                {
                    spaceIndex = GetSpaceIndexToDevideCompanyName(secondPart);
                    cutIndex = spaceIndex == -1 ? maxLength : spaceIndex;
                    result.Add(secondPart.Substring(0, cutIndex));
                    secondPartIndex = spaceIndex == -1 ? cutIndex : spaceIndex + 1;
                    var thirdPart = secondPart.Substring(secondPartIndex, secondPart.Length - secondPartIndex);
                    if(thirdPart.Length > maxLength)
                    {
                        result.Add(thirdPart.Substring(0, maxForLastPart));
                    } else
                    {
                        result.Add(thirdPart);
                    }
                } else
                {
                    result.Add(secondPart);
                }
            } else
            {
                result.Add(vrpCompanyName);
            }

            return result;
        }

        /// <summary>
        /// Returns the index of the last space at position 39 or below, so the part before it is at
        /// most 39 characters long. Returns -1 when the first space from vrpStartIndex is past 39
        /// or there is none. It moves from space to space by recursing from just past each one it
        /// finds. Example: spaces at 10, 25 and 45 give 25; a first space at 42 gives -1.
        /// </summary>
        private int GetSpaceIndexToDevideCompanyName(string vrpCompanyName, int vrpStartIndex = 0)
        {
            int missingReturn = -1;
            int maxForLastPart = 39;
            var spaceIndex = vrpCompanyName.IndexOf(" ", vrpStartIndex);
            var nextIndex = missingReturn;
            if(spaceIndex == missingReturn)
            {
                return missingReturn;
            }

            if(spaceIndex <= maxForLastPart)
            {
                nextIndex = GetSpaceIndexToDevideCompanyName(vrpCompanyName, spaceIndex + 1);
                // A deeper call returns -1 when no later space qualifies, and in that case this
                // space is the last usable one.
                return nextIndex == missingReturn ? spaceIndex : nextIndex;
            } else
            {
                return missingReturn;
            }   
        }
    }
}
