/*
 * Flat row shape for one stock item. It holds the VwStockMasterInfo record and a VwStockListesi
 * list beside code and name fields, six Isk values, three unit codes and three Bakiye values, and
 * price-related values (BrFiyat, HesaplanmisBrFiyat, SonFiyat) with campaign and special-price
 * flags. Unlike the Bolge variant it has no tree-node wrapper, and it spells Aciklama with a
 * capital A.
 */
using System;
using System.Collections.Generic;

namespace GalbeLor.Stock.Model.ViewModel
{
    public class GetStockKirilimBirimListesiDtoData
    {
        public VwStockMasterInfo stockMaster { get; set; }
        public int Stoksayisi { get; set; }
        public List<VwStockListesi> stockListesi { get; set; }
        public bool baseCompany { get; set; }
        public long id { get; set; }
        public string Aciklama { get; set; }
        public string Kodu { get; set; }
        public string Adi { get; set; }
        public string KisaAdi { get; set; }
        public double Isk1 { get; set; }
        public double Isk2 { get; set; }
        public double Isk3 { get; set; }
        public double Isk4 { get; set; }
        public double Isk5 { get; set; }
        public double Isk6 { get; set; }
        public string KodAdi { get; set; }
        public long MarkaId { get; set; }
        public long UreticiId { get; set; }
        public bool YasakliMi { get; set; }
        public string BirimKod { get; set; }
        public string BirimKod2 { get; set; }
        public string BirimKod3 { get; set; }
        public double Bakiye { get; set; }
        public double Bakiye2 { get; set; }
        public double Bakiye3 { get; set; }
        public double BrFiyat { get; set; }
        /// <summary>
        /// image starts as an empty string, not null. FavoriMi starts false, which is also the bool
        /// default.
        /// </summary>
        public string image { get; set; } = "";
        public DateTime StokGirisTarihi { get; set; }
        public bool FavoriMi { get; set; } = false;
        public bool Kampanyali { get; set; }
        public string KampanyaDetays { get; set; }
        public double HesaplanmisBrFiyat { get; set; }
        public bool OzelFiyatli { get; set; }
        /// <summary>
        /// Both currency ids are nullable, so a row can carry no purchase or sale currency.
        /// SatisParaBirimiIcon is a separate string, and nothing here keeps it in step with
        /// SatisParaBirimiId.
        /// </summary>
        public long? AlisParaBirimiId { get; set; }
        public long? SatisParaBirimiId { get; set; }
        public string SatisParaBirimiIcon { get; set; }
        public double Miktar { get; set; }
        public double MFMiktar { get; set; }
        public double SonFiyat { get; set; }



    }
}
