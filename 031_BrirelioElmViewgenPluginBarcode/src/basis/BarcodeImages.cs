/*
 * Collects the image groups made for one person, one list per record kind; GenerateBarcodeImages
 * fills the lists and GenerateBarcodeFiles saves each group.
 */
using System.Collections.Generic;

namespace Brirelio.Elm.Viewgen.Plugin.Barcode.basis
{
    public class BarcodeImages
    {
        private readonly List<BarcodeImageGroup> taxAnnuityImages;
        private readonly List<BarcodeImageGroup> taxSalaryImages;
        private readonly List<BarcodeImageGroup> taxOrdImages;

        public BarcodeImages()
        {
            this.taxSalaryImages = new List<BarcodeImageGroup>();
            this.taxAnnuityImages = new List<BarcodeImageGroup>();
            this.taxOrdImages = new List<BarcodeImageGroup>();
        }

        /// <summary>
        /// The counts only set initial capacities; the lists grow as groups are added, and
        /// TaxOrdImages starts empty here.
        /// </summary>
        public BarcodeImages(int salaries, int annuities)
        {
            this.taxSalaryImages = new List<BarcodeImageGroup>(salaries);
            this.taxAnnuityImages = new List<BarcodeImageGroup>(annuities);
            this.taxOrdImages = new List<BarcodeImageGroup>(0);
        }

        // für A66XML 4.0.0
        public BarcodeImages(int salaries, int annuities, int ownershipRightDetails)
        {
            // The third count sizes TaxOrdImages for ownership right details.
            this.taxSalaryImages = new List<BarcodeImageGroup>(salaries);
            this.taxAnnuityImages = new List<BarcodeImageGroup>(annuities);
            this.taxOrdImages = new List<BarcodeImageGroup>(ownershipRightDetails);
        }

        /// <summary>
        /// Each getter returns the live list, not a copy, so callers add groups to this object
        /// directly.
        /// </summary>
        public List<BarcodeImageGroup> TaxAnnuityImages
        {
            get
            {
                return this.taxAnnuityImages;
            }
        }

        public List<BarcodeImageGroup> TaxSalaryImages
        {
            get
            {
                return this.taxSalaryImages;
            }
        }

        public List<BarcodeImageGroup> TaxOrdImages
        {
            get
            {
                return this.taxOrdImages;
            }
        }
    }
}
