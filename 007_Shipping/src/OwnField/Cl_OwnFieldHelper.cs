/*
 * Maps a document's type and subtype to the E_ExtendedOwnFieldObjectType under which its header
 * own fields are stored. There are two independent mappings. GetDocumentExtendedOwnField takes raw
 * integer codes and throws for any pair it does not know. GetOwnFieldType takes the
 * E_Type/E_SubType enums, never throws, and returns the caller's fallback value when nothing
 * matches. The two methods do not cover the same set of cases, so a change to one does not carry
 * over to the other.
 */
using elmeTia.Dictionary.ExtendedOwnField.Utilities;
using elmeTia.Document.Utilities;
using Shipping.Utilities.CustomException;
using System;

namespace Shipping.OwnField
{
    public class Cl_OwnFieldHelper
    {
        /// <summary>
        /// The branches are tested in order and the first matching type/subtype pair wins. For
        /// example, (2, 4) reaches the HeaderKOR branch, and (11, 2) returns WZDemoHeader.
        /// </summary>
        public E_ExtendedOwnFieldObjectType GetDocumentExtendedOwnField(int vrpDocumentType, int vrpDocumentSubType)
        {
            //SI
            if (vrpDocumentType == 2 && vrpDocumentSubType == 0)
            {
                return E_ExtendedOwnFieldObjectType.SIHeaderOwnFields;
            }
            //SI - Proforma
            else if (vrpDocumentType == 2 && vrpDocumentSubType == 2)
            {
                return E_ExtendedOwnFieldObjectType.HeaderProforma;
            }
            //SI - Paragon
            else if (vrpDocumentType == 2 && vrpDocumentSubType == 1)
            {
                return E_ExtendedOwnFieldObjectType.HeaderBill;
            }
            //SI - Z WZ koryg
            else if (vrpDocumentType == 2 && (vrpDocumentSubType == 3 || vrpDocumentSubType == 4 || vrpDocumentSubType == 5))
            {
                return E_ExtendedOwnFieldObjectType.HeaderKOR;
            }
            //WZ - Sprzedaż
            else if (vrpDocumentType == 11 && vrpDocumentSubType == 0)
            {
                return E_ExtendedOwnFieldObjectType.SRHeaderOwnFields;
            }
            //WZ - Rozchód Wewnętrzny
            else if (vrpDocumentType == 11 && vrpDocumentSubType == 1)
            {
                return E_ExtendedOwnFieldObjectType.WZHeader;
            }
            //WZ - Demo
            else if (vrpDocumentType == 11 && vrpDocumentSubType == 2)
            {
                return E_ExtendedOwnFieldObjectType.WZDemoHeader;
            }
            //PZ - ZU
            else if (vrpDocumentType == 21 && vrpDocumentSubType == 0)
            {
                return E_ExtendedOwnFieldObjectType.FZULieferscheinWareneingeng;
            }
            // PZ - PZ
            else if (vrpDocumentType == 21 && vrpDocumentSubType == 2)
            {
                return E_ExtendedOwnFieldObjectType.SRPZ;
            }
            //PZ - PZW
            else if (vrpDocumentType == 21 && vrpDocumentSubType == 1)
            {
                return E_ExtendedOwnFieldObjectType.PZHeader;
            }
            //ZM
            else if (vrpDocumentType == 16)
            {
                // Types 16 and 9 are matched without looking at the subtype, so every subtype
                // value is accepted for them.
                return E_ExtendedOwnFieldObjectType.ZPHeaderOwnFields;
            }
            //ZA
            else if (vrpDocumentType == 9)
            {
                return E_ExtendedOwnFieldObjectType.ZAHeader;
            }
            // This is reached for any pair not listed above, such as type 21 with subtype 3, or
            // type 11 with subtype 5.
            throw new ArgumentException("Podano nieobsługiwany typ dokumentu");
        }

        /// <summary>
        /// Each if block tests a different document type, so at most one block changes the result.
        /// Whatever is passed in vrpOwnFiledType is the fallback when no rule matches.
        /// </summary>
        public E_ExtendedOwnFieldObjectType GetOwnFieldType(E_Type vrpDocumentType, E_ExtendedOwnFieldObjectType vrpOwnFiledType, E_SubType vrpSubType)
        {
            // For SO documents the subtype is ignored, and every subtype gets ZPHeaderOwnFields.
            if (vrpDocumentType == E_Type.SO)
            {
                vrpOwnFiledType = E_ExtendedOwnFieldObjectType.ZPHeaderOwnFields;
            }
            if (vrpDocumentType == E_Type.SI)
            {
                // SI subtypes other than the four listed fall through the switch and keep the
                // incoming value.
                switch (vrpSubType)
                {
                    case E_SubType.ZamowienieSprzedazy:
                        vrpOwnFiledType = E_ExtendedOwnFieldObjectType.SIHeaderOwnFields;
                        break;
                    case E_SubType.Paragon:
                        vrpOwnFiledType = E_ExtendedOwnFieldObjectType.HeaderBill;
                        break;
                    case E_SubType.Proforma:
                        vrpOwnFiledType = E_ExtendedOwnFieldObjectType.HeaderProforma;
                        break;
                    case E_SubType.WZ_KOR:
                        vrpOwnFiledType = E_ExtendedOwnFieldObjectType.HeaderKOR;
                        break;
                }
            }

            // Only two WZ subtypes are mapped. Any other WZ subtype keeps the fallback.
            if (vrpDocumentType == E_Type.WZ)
            {
                if (vrpSubType == E_SubType.ZamowienieSprzedazy)
                {
                    vrpOwnFiledType = E_ExtendedOwnFieldObjectType.SRHeaderOwnFields;
                }
                else if (vrpSubType == E_SubType.WZ_WEWN)
                {
                    vrpOwnFiledType = E_ExtendedOwnFieldObjectType.WZHeader;
                }
            }

            if (vrpDocumentType == E_Type.PZ)
            {
                // The same subtype value means different things per document type.
                // ZamowienieSprzedazy gives FZULieferscheinWareneingeng here, but
                // SIHeaderOwnFields under SI and SRHeaderOwnFields under WZ. WZ_WEWN gives
                // PZHeader here but WZHeader under WZ.
                switch (vrpSubType)
                {
                    case E_SubType.ZamowienieSprzedazy:
                        vrpOwnFiledType = E_ExtendedOwnFieldObjectType.FZULieferscheinWareneingeng;
                        break;
                    case E_SubType.WZ_WEWN:
                        vrpOwnFiledType = E_ExtendedOwnFieldObjectType.PZHeader;
                        break;
                    case E_SubType.PZ_PZ:
                        vrpOwnFiledType = vrpOwnFiledType = E_ExtendedOwnFieldObjectType.SRPZ;
                        break;
                }
            }
            // When nothing matched, this is the caller's original argument. For example, an
            // SO-only subtype passed with a PZ document returns the fallback unchanged.
            return vrpOwnFiledType;
        }
    }
}
