/*
 * Shapes for a customer–product ban request and the customer and stock data around it. The full
 * request carries an id, a required description and expiry date, and two lists of content items.
 * CustomerData and StockData hold ids, group and code ids and audit ids for a customer and a stock
 * item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;

namespace GalbeLor.Stock.Model.Entities
{
    /// <summary>
    /// Properties are lower-case, unlike the other models here; the two Required attributes supply
    /// the messages used when validation fails.
    /// </summary>
    public class CustomerUrunYasaklaFullRequest
    {
        public int id { get; set; }
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public string aciklama { get; set; }
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public DateTime expireDate { get; set; }
        /// <summary>
        /// Both lists are left uninitialised, so each is null when a request omits it.
        /// </summary>
        public List<ContentItem> content1 { get; set; }
        public List<ContentItem> content2 { get; set; }
    }

    public class ContentItem
    {
        public string tip { get; set; }
        public long value { get; set; }
        public string label { get; set; }
        /// <summary>
        /// Kept as a raw JsonElement and not bound to a type; if the payload has no data, it holds
        /// the default element, whose ValueKind is Undefined.
        /// </summary>
        public JsonElement data { get; set; }
    }

    public class CustomerData
    {
        public int Id { get; set; }
        public int IsletmeId { get; set; }
        public int FirmaId { get; set; }
        public int SubeId { get; set; }
        public int Yil { get; set; }
        public int? GrupId { get; set; }
        public int? Kod1Id { get; set; }
        public int? Kod2Id { get; set; }
        public int? Kod3Id { get; set; }
        public int? Kod4Id { get; set; }
        public int? Kod5Id { get; set; }
        public string Unvan { get; set; }
        public int? OlusturanIdBilgi { get; set; }
        public int? DegistirenIdBilgi { get; set; }
    }

    public class StockData
    {
        public int Id { get; set; }
        public int? GrupId { get; set; }
        public int? Kod1Id { get; set; }
        public int? Kod2Id { get; set; }
        public int? Kod3Id { get; set; }
        public int? Kod4Id { get; set; }
        public int? Kod5Id { get; set; }
        public int? MarkaId { get; set; }
        public int? OlusturanIdBilgi { get; set; }
        public int? DegistirenIdBilgi { get; set; }
        public string Adi { get; set; }
    }

}
