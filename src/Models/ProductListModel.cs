/*
 * Loads products from the database and rebuilds the shown list whenever the discount band, search
 * text or sort order changes. Each of those property setters raises PropertyChanged and then calls
 * Sort. Sort queries all products again, keeps those in the chosen band, keeps names that start
 * with the search text, orders them by CostWithDiscount and assigns the result to Products. The
 * constructor fills the band and sort option lists before calling Sort, because Sort reads the
 * band bounds from the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Runtime.CompilerServices;

namespace UP_Session1_Torlera.Models
{
    class ProductListModel : INotifyPropertyChanged
    {
        private int idFilterModel;
        private int allCount;
        private int idSortModel;
        /// <summary>
        /// The list currently shown; Sort replaces it with a new list each time.
        /// </summary>
        List<ProductModel> products = new List<ProductModel>();
        List<FilterModel> filters = new List<FilterModel>();

        string search = string.Empty;

        List<SortModel> sortCbName = new List<SortModel>();
        public ProductListModel()
        {
            using (UP_41P_QuaviRioEntities db = new UP_41P_QuaviRioEntities())
            {
                // Include loads each product's manufacturer in the same query, so its name can be
                // read while the context is open.
                var productsDB = db.Product.Include(x => x.Manufacturer).ToList();
                foreach (var item in productsDB)
                {
                    products.Add(new ProductModel(
                        item.ProductArticleNumber,
                        item.ProductName,
                        item.ProductDescription,
                        item.Manufacturer.ManufacturerName,
                        Convert.ToDouble(item.ProductCost),
                        Convert.ToDouble(item.ProductDiscountAmount),
                        item.ProductPhoto
                        ));
                }
                // Sort reads bands as filters[1] to filters[3], so each id must equal the band's
                // position in this list; a discount of 12 falls in band 2 (10 to 14.99).
                filters.Add(new FilterModel(0, 0, 0, "Все"));
                filters.Add(new FilterModel(1, 0, 9.99, "0-9.99%"));
                filters.Add(new FilterModel(2, 10, 14.99, "10-14.99%"));
                filters.Add(new FilterModel(3, 15, 100, "15% и более"));

                // Counts every loaded product before any filtering; Sort never updates it.
                allCount = products.Count;

                sortCbName.Add(new SortModel(0, "По возрастанию"));
                sortCbName.Add(new SortModel(1, "По убыванию"));

                // The fields are set directly because the property setters would each run Sort;
                // Sort is run once below instead.
                idSortModel = 0;
                idFilterModel = 0;
                // Replaces the products built above with the filtered and ordered result.
                Sort();
            }
        }

        public List<ProductModel> Products { get => products; 
            set
            {
                products = value;
                OnPropertyChanged("Products");
            }
        }
        /// <summary>
        /// Rebuilds Products from a fresh query, so every filter, search or sort change reads the
        /// database again; a missing manufacturer becomes an empty name.
        /// </summary>
        public void Sort()
        {
            List<ProductModel> result = new List<ProductModel>();
            using (UP_41P_QuaviRioEntities db = new UP_41P_QuaviRioEntities())
            {
                var productsDB = db.Product.ToList();
                foreach (var item in productsDB)
                {
                    result.Add(new ProductModel(
                        item.ProductArticleNumber,
                        item.ProductName,
                        item.ProductDescription,
                        item.Manufacturer != null ? item.Manufacturer.ManufacturerName : "",
                        Convert.ToDouble(item.ProductCost),
                        Convert.ToDouble(item.ProductDiscountAmount),
                        item.ProductPhoto
                        ));
                }
                // Id 0 and any value outside 1 to 3 leave the list unfiltered.
                switch (IdFilterModel)
                {
                    case 0: break;
                    case 1: result = result.Where(x => x.Discount >= filters[1].FirstRange && x.Discount <= filters[1].SecondRange).ToList(); break;
                    case 2: result = result.Where(x => x.Discount >= filters[2].FirstRange && x.Discount <= filters[2].SecondRange).ToList(); break;
                    case 3: result = result.Where(x => x.Discount >= filters[3].FirstRange && x.Discount <= filters[3].SecondRange).ToList(); break;
                }

                // Case-insensitive prefix match: the search "кр" keeps "Крем" but not "Акрил".
                if(Search!=string.Empty)
                result = result.Where(x=>x.Name.ToLower().StartsWith(Search.ToLower())).ToList();

                // Index 0 sorts cheapest first, 1 dearest first; other values keep database order.
                switch (IdSortModel)
                {
                    case 0: result = result.OrderBy(x => x.CostWithDiscount).ToList(); break;
                    case 1: result = result.OrderByDescending(x => x.CostWithDiscount).ToList(); break;
                }
            }
            // Assigning through the property raises PropertyChanged so bound views refresh.
            Products = result;
        }
        public List<FilterModel> Filters { get => filters; set => filters = value; }
        /// <summary>
        /// Selecting a band reruns Sort immediately.
        /// </summary>
        public int IdFilterModel
        {
            get
            {
                return idFilterModel;
            }
            set
            {
                idFilterModel = value;
                OnPropertyChanged("IdFilterModel");
                Sort();
            }
        }
        public int AllCount
        {
            get
            {
                return allCount;
            }
            set
            {
                allCount = value;
                OnPropertyChanged("AllCount");
            }
        }
        public string Search
        {
            get
            {
                return search;
            }
            set
            {
                search = value;
                OnPropertyChanged("Search");
                Sort();
            }
        }
        public List<SortModel> SortCbName { get => sortCbName; set => sortCbName = value; }
        /// <summary>
        /// Changing the sort order also reruns Sort immediately.
        /// </summary>
        public int IdSortModel
        {
            get
            {
                return idSortModel;
            }
            set
            {
                idSortModel = value;
                OnPropertyChanged("IdSortModel");
                Sort();
            }
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        public event PropertyChangedEventHandler PropertyChanged;
    }

    
}
