/*
 * Identifies an addressee by a reference type and an ID, optionally narrowed by a branch ID, a
 * tax-at-source branch or a canton, and optionally carrying an institution ID reference and the
 * addressee object itself. The two Add methods set their fields and return the same instance, so
 * they can be chained after a constructor. Equality and hashing use InstitutionIdRef when it is
 * set, and otherwise use type, ID and, if present, branch.
 */
using Commons;
using Payroll.Model.API;
using Payroll.Brirelio.ModelBuilder.API;
using System;

namespace Payroll.Brirelio.ModelBuilder.Model
{
    public class AdresseeReference: IAdresseeReference
    {
        public AdresseeReference(InstitutionIDProvider.IdRefType type, int adresseeId)
        {
            this.Type = type;
            this.AdresseeId = adresseeId;
        }

        public AdresseeReference(InstitutionIDProvider.IdRefType type, int adresseeId, object adressee)
        {
            this.Type = type;
            this.AdresseeId = adresseeId;
            this.Adressee = adressee;
        }

        /// <summary>
        /// Overwrites both branch fields, so calling it without a taxAtSourceBranch clears any
        /// branch object set earlier.
        /// </summary>
        public IAdresseeReference AddTasBranch(int branchId, ITaxAtSourceBranch taxAtSourceBranch = null)
        {
            this.BranchId = branchId;
            this.TaxAtSourceBranch = taxAtSourceBranch;
            return this;
        }
        public IAdresseeReference AddFakVerbandBranch(Canton? canton)
        {
            this.Canton = canton;
            return this;

        }
        public InstitutionIDProvider.IdRefType Type { get; }
        public string InstitutionIdRef { get; set; }
        public int AdresseeId { get; }

        public object Adressee { get; set; }

        public int? BranchId { get; set; }

        public Canton? Canton { get; set; }

        public ITaxAtSourceBranch TaxAtSourceBranch { get; set; }
        /// <summary>
        /// Checks in order: when this instance has a non-empty InstitutionIdRef, only the two
        /// InstitutionIdRef values decide. Otherwise Type and AdresseeId must match, and BranchId
        /// is compared only when this instance has one. Canton, Adressee and TaxAtSourceBranch play
        /// no part.
        /// </summary>
        public override bool Equals(object obj)
        {

            if (obj != null && InstitutionIdRef.IsNotNullOrEmpty())
                return obj != null && this.InstitutionIdRef.Equals(((AdresseeReference)obj).InstitutionIdRef);
            else if (obj != null && this.Type.Equals(((AdresseeReference)obj).Type))
            {

                if (this.AdresseeId.Equals(((AdresseeReference)obj).AdresseeId))
                {


                    if (this.BranchId.HasValue)
                        return (BranchId.Equals(((AdresseeReference)obj).BranchId));
                    else
                        return true;
                }
            }

            return false;

        }

        public override int GetHashCode()
        {

            if (InstitutionIdRef.IsNotNullOrEmpty())
                return InstitutionIdRef.GetHashCode();
            else if (BranchId.HasValue)
                return Type.GetHashCode() ^ AdresseeId.GetHashCode() ^ BranchId.GetHashCode();
            else
                return Type.GetHashCode() ^ AdresseeId.GetHashCode();
        }

        public override string ToString()
        {
            return String.Format("AdresseeReference[InstitutionIdRef:{0}, Type:{1}, AdresseeId:{2}, BranchId:{3}]",
                InstitutionIdRef, Type, AdresseeId, BranchId);
        }
    }
}
