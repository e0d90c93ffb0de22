/*
 * Holds one discount band for the product list: an id, lower and upper bounds and a display label;
 * ProductListModel keeps the bands in a list and compares a product's Discount against both bounds
 * inclusively.
 */
namespace UP_Session1_Torlera.Models
{
    class FilterModel
    {
        private int id;
        private double firstRange;
        private double secondRange;
        private string name;
        public FilterModel(int id, double firstRange, double secondRange,string name)
        {
            this.id = id;
            this.firstRange = firstRange;
            this.secondRange = secondRange;
            this.name = name;
        }

        public int Id
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
            }
        }

        public double FirstRange { get => firstRange; set => firstRange = value; }
        public double SecondRange { get => secondRange; set => secondRange = value; }
        public string Name { get => name; set => name = value; }
    }
}
