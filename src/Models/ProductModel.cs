/*
 * View model for one product row, with plain fields behind the properties and a computed price
 * after discount.
 */
namespace UP_Session1_Torlera.Models
{
    class ProductModel
    {
        private string articleNumber;
        private string name;
        private string description;
        private string manufacturer;
        private double cost;
        /// <summary>
        /// Percent, not a fraction: 15 means fifteen percent off.
        /// </summary>
        private double discount;
        private string photo;
        public ProductModel(string articleNumber, string name, string description, string manufacturer, double cost, double discount, string photo)
        {
            this.articleNumber = articleNumber;
            this.name = name;
            this.description = description;
            this.manufacturer = manufacturer;
            this.cost = cost;
            this.discount = discount;
            this.photo = photo;
        }

        public string ArticleNumber { get => articleNumber; set => articleNumber = value; }
        public string Name { get => name; set => name = value; }
        public string Description { get => description; set => description = value; }
        public string Manufacturer { get => manufacturer; set => manufacturer = value; }
        public double Cost { get => cost; set => cost = value; }
        public double Discount { get => discount; set => discount = value; }
        public string Photo { get => photo; set => photo = value; }
        /// <summary>
        /// Derived on every read from the current cost and discount. For example, cost 1000 and
        /// discount 15 give 1000 - 1000 * 15 / 100 = 850. A discount of 0 returns the cost
        /// unchanged.
        /// </summary>
        public double CostWithDiscount { get => cost - cost * discount / 100; }
    }
}
