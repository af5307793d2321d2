/*
 * Models an incoming order message as a tree: Message wraps one OrderReport, which holds customer
 * info pairs, billing and fulfillment data, line items and totals. Each constructor creates its
 * child objects, so a new Message already has an OrderReport with billing, fulfillment, address
 * and totals in place, and nested fields can be set without null checks. The two lists start
 * empty; each Item added to OrderReport.Item builds its own price, Component and customization
 * objects.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Shipping.Models
{
    public class Message
    {
        public Message()
        {
            // Creating the report here gives every Message an OrderReport from the start.
            this.OrderReport = new OrderReport();
        }
        public int MessageID { get; set; }
        public int ZencartID { get; set; }
        public string ZencartAllias { get; set; } = string.Empty;
        public OrderReport OrderReport { get; set; }
    }

    public class OrderReport
    {
        public OrderReport()
        {
            this.CustomerOrderInfo = new List<CustomerOrderInfo>();
            this.BillingData = new BillingData();
            this.FulfillmentData = new FulfillmentData();
            this.Item = new List<Item>();
            this.Totals = new Totals();
        }
        public int OrderID { get; set; }
        public DateTime OrderDate { get; set; }
        public DateTime OrderPostedDate { get; set; }
        public List<CustomerOrderInfo> CustomerOrderInfo { get; set; }
        public BillingData BillingData { get; set; }
        public FulfillmentData FulfillmentData { get; set; }
        public List<Item> Item { get; set; }
        public Totals Totals { get; set; }


    }
    /// <summary>
    /// Each entry is a free-form Type and Value pair, so one order can carry any number of customer
    /// fields.
    /// </summary>
    public class CustomerOrderInfo
    {
        public string Type { get; set; }
        public string Value { get; set; }
      
    }

    /// <summary>
    /// Buyer contact details; unlike most nested types here it has no constructor, so every field
    /// starts null.
    /// </summary>
    public class BillingData
    {
        public string BuyerEmailAddress { get; set; }
        public string BuyerName { get; set; }
        public string BuyerPhoneNumber { get; set; }
    }

    public class FulfillmentData
    {
        public FulfillmentData()
        {
            // Address is created up front so its fields can be filled directly through
            // FulfillmentData.
            this.Address = new Address();
        }
        public string FulfillmentMethod { get; set; }
        public string FulfillmentServiceLevel { get; set; }
        public Address Address { get; set; }
    }


    public class Item
    {
        public Item()
        {
            this.ItemPrice = new ItemPrice();
            this.CustomizationInfo = new CustomizationInfo();
          
        }
        public int OrderItemCode { get; set; }
        public int ProductID { get; set; }
        public string SKU { get; set; } = string.Empty;
        public string Title { get; set; } = string.Empty;
        public int Quantity { get; set; }
        public CustomizationInfo CustomizationInfo { get; set; }
        public ItemPrice ItemPrice { get; set; }
        /// <summary>
        /// Image has no default, unlike SKU and Title, so it stays null until set.
        /// </summary>
        public string Image { get; set; }
        public double ItemWeight { get; set; }
    }

    public class ItemPrice
    {
        public ItemPrice()
        {
            this.Component = new Component();
        }

        public Component Component { get; set; }
    }
    /// <summary>
    /// One price part with a Type label and an Amount; each ItemPrice holds exactly one.
    /// </summary>
    public class Component
    {
        public string Type { get; set; }
        public double Amount { get; set; }
    }

    /// <summary>
    /// Shipping and Total are doubles that start at 0.
    /// </summary>
    public class Totals
    {
        public double Shipping { get; set; }
        public double Total { get; set; }
    }


   
}
