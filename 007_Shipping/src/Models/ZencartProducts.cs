/*
 * Mirrors a product row under snake_case column names, with stock, pricing, weight, ordering
 * limits, discount settings, meta tag switches and per-product text. Two extra members, sellerID
 * and ZencartID, follow the products_ columns.
 */
using System;

namespace Shipping.Models
{
    public class ZencartProducts
    {
        public int products_id { get; set; }
        public int products_type { get; set; }
        public int products_quantity { get; set; }
        public string products_model { get; set; }
        public string products_image { get; set; }
        /// <summary>
        /// Prices and weight are doubles, so decimal amounts can carry binary rounding error.
        /// </summary>
        public double products_price { get; set; }
        public int products_virtual { get; set; }
        /// <summary>
        /// The three dates are non-nullable DateTime, so an unset value reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime products_date_added { get; set; }
        public DateTime products_last_modified { get; set; }
        public DateTime products_date_available { get; set; }
        public double products_weight { get; set; }
        /// <summary>
        /// Flag-like fields such as products_status, product_is_free and product_is_call are ints,
        /// not bools, so code compares them as numbers.
        /// </summary>
        public int products_status { get; set; }
        public int products_tax_class_id { get; set; }
        public int manufacturers_id { get; set; }
        public int products_ordered { get; set; }
        public int products_quantity_order_min { get; set; }
        public int products_quantity_order_units { get; set; }
        public int products_priced_by_attribute { get; set; }
        public int product_is_free { get; set; }
        public int product_is_call { get; set; }
        public int products_quantity_mixed { get; set; }
        public int product_is_always_free_shipping { get; set; }
        public int products_qty_box_status { get; set; }
        public int products_quantity_order_max { get; set; }
        public int products_sort_order { get; set; }
        public int products_discount_type { get; set; }
        public int products_discount_type_from { get; set; }
        public double products_price_sorter { get; set; }
        public int master_categories_id { get; set; }
        public int products_mixed_discount_quantity { get; set; }
        public int metatags_title_status { get; set; }
        public int metatags_products_name_status { get; set; }
        public int metatags_model_status { get; set; }
        public int metatags_price_status { get; set; }
        public int metatags_title_tagline_status { get; set; }
        public int language_id { get; set; }
        public string products_name { get; set; }
        public string products_description { get; set; }
        public string products_url { get; set; }
        public int products_viewed { get; set; }
        /// <summary>
        /// sellerID is a string while ZencartID is an int; both sit outside the products_ column
        /// set.
        /// </summary>
        public string sellerID { get; set; }
        public int ZencartID { get; set; }
    }
}
