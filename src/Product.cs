/*
 * Entity for a product row, keyed by its article number and linked to a manufacturer through
 * ManufacturerID.
 */
using System.ComponentModel.DataAnnotations;

namespace UP_Session1_Torlera
{
    public partial class Product
    {
        [Key]
        public string ProductArticleNumber { get; set; }
        public string ProductName { get; set; }
        public string ProductDescription { get; set; }
        public int ManufacturerID { get; set; }
        public decimal ProductCost { get; set; }
        /// <summary>
        /// Nullable, so a row may have no discount at all.
        /// </summary>
        public byte? ProductDiscountAmount { get; set; }
        public string ProductPhoto { get; set; }

        public virtual Manufacturer Manufacturer { get; set; }
    }
}
