/*
 * Defines two nesting node classes with their data payloads, plus several flat records. A
 * GetStockAnaGrupKirilimListesiDtoTumu node can hold children of its own type and children2 of
 * GetStockKirilimListesiDtoTumu. The latter nests only itself, so below any such node a tree can
 * switch node type once but never back. Each node's constructor creates its data object, while
 * both child lists start null. ModelTescilStokHareket, ModelTescilStopaj and
 * StockTipBakiyeAktarModel are unmapped plain records; AppNavigation and AppMenu map to TblCMS
 * tables on ModelCoreBase.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using GalbeLor.Stock.Model;
using GalbeLor.Campaign.Model;
using System.Text.Json.Serialization;
using Telvenor.Model.General;

namespace GalbeLor.Stock.Model.ViewModel
{
    public class GetStockAnaGrupKirilimListesiDtoTumu
    {
        /// <summary>
        /// These defaults give a fresh node its style and type text and start it expanded; the
        /// sibling GetStockKirilimListesiDtoTumu starts collapsed instead.
        /// </summary>
        public string styleClass { get; set; } = "p-person";
        public string type { get; set; } = "departman";
        public bool expanded { get; set; } = true;
        /// <summary>
        /// Creating data here means a new node never has a null data, so callers may set data.Adi
        /// right away; assigning null later is still allowed.
        /// </summary>
        public GetStockAnaGrupKirilimListesiDtoTumu()
        {
            data = new GetStockAnaGrupKirilimListesiDtoDataTumu();
        }
        /// <summary>
        /// These are nullable, so a node can leave kirilim and stockId unset. The payload keeps its
        /// own non-null Kirilim, and nothing here keeps the two equal.
        /// </summary>
        public int? kirilim { get; set; }
        public long? stockId { get; set; }
        public string label { get; set; }
        /// <summary>
        /// leaf is set independently of children, so a node can have leaf false and children null
        /// until a caller fills the list.
        /// </summary>
        public bool leaf { get; set; }
        public string label2 { get; set; }
        /// <summary>
        /// children and children2 are separate lists. For example, one node could list two
        /// sub-groups in children and five kirilim nodes in children2.
        /// </summary>
        public List<GetStockAnaGrupKirilimListesiDtoTumu> children { get; set; }
        public List<GetStockKirilimListesiDtoTumu> children2 { get; set; }
        public GetStockAnaGrupKirilimListesiDtoDataTumu data { get; set; }
    }
    /// <summary>
    /// Payload of GetStockAnaGrupKirilimListesiDtoTumu, with the same members as
    /// GetStockKirilimListesiDtoDataTumu plus Kirilim and StockSeviyeTipId.
    /// </summary>
    public class GetStockAnaGrupKirilimListesiDtoDataTumu
    {
        public GetStockAnaGrupKirilimListesiDtoDataTumu()
        {
        }

        /// <summary>
        /// Bakılan stoğun tüm bilgisi.
        /// </summary>
        public StockMaster stockMaster { get; set; }

        /// <summary>
        /// Bakılan stoğun ve altındaki alt kırılım sayısı.
        /// </summary>
        public int Stoksayisi { get; set; }

        /// <summary>
        /// Eğer alt kırılım var ise altındaki 1-2-3 birimler dahil stoklar bulur.
        /// </summary>
        public List<VwStockListesi> stockListesi { get; set; }

        /// <summary>
        /// image starts as an empty string rather than null. The other strings and stockListesi
        /// start null, and Stoksayisi and id start at 0.
        /// </summary>
        public bool baseCompany { get; set; }
        public string image { get; set; } = "";
        public long id { get; set; }
        public string aciklama { get; set; }
        public string Kodu { get; set; }
        public string Adi { get; set; }
        public string KisaAdi { get; set; }
        /// <summary>
        /// This is a non-null int, while the node's kirilim is int?.
        /// </summary>
        public int Kirilim { get; set; }
        public long? StockSeviyeTipId { get; set; }
    }
    public class GetStockKirilimListesiDtoTumu
    {
        public string styleClass { get; set; } = "p-person";
        public string type { get; set; } = "departman";
        public bool expanded { get; set; } = false;
        public GetStockKirilimListesiDtoTumu()
        {
            data = new GetStockKirilimListesiDtoDataTumu();
        }
        public string label { get; set; }
        public string label2 { get; set; }
        public List<GetStockKirilimListesiDtoTumu> children { get; set; }
        public GetStockKirilimListesiDtoDataTumu data { get; set; }
    }
    /// <summary>
    /// Payload of GetStockKirilimListesiDtoTumu; it lacks Kirilim and StockSeviyeTipId, so copying
    /// from the other payload drops those two.
    /// </summary>
    public class GetStockKirilimListesiDtoDataTumu
    {
        public GetStockKirilimListesiDtoDataTumu()
        {
        }

        /// <summary>
        /// Bakılan stoğun tüm bilgisi.
        /// </summary>
        public StockMaster stockMaster { get; set; }

        /// <summary>
        /// Bakılan stoğun ve altındaki alt kırılım sayısı.
        /// </summary>
        public int Stoksayisi { get; set; }

        /// <summary>
        /// Eğer alt kırılım var ise altındaki 1-2-3 birimler dahil stoklar bulur.
        /// </summary>
        public List<VwStockListesi> stockListesi { get; set; }

        public bool baseCompany { get; set; }
        public string image { get; set; } = "";
        public long id { get; set; }
        public string aciklama { get; set; }
        public string Kodu { get; set; }
        public string Adi { get; set; }
        public string KisaAdi { get; set; }
    }

    /// <summary>
    /// Unmapped record with no base class. The two balances and the quantity are separate doubles,
    /// and nothing here derives one from the others.
    /// </summary>
    public class ModelTescilStokHareket
    {
        public int Id { get; set; }
        public string UyeSicilNo { get; set; }
        public string FirmaUnvani { get; set; }
        public string StokTipAciklama { get; set; }
        public string StokTipKodu { get; set; }
        public double DevredilenBakiye { get; set; }
        public double KalanBakiye { get; set; }
        public double Miktar { get; set; }
    }
    /// <summary>
    /// StopajAy and StopajYil are kept as free text, so no range or format is checked here.
    /// </summary>
    public class ModelTescilStopaj
    {
        public string AliciUye { get; set; }
        public string AliciFirmaUnvani { get; set; }
        public string StopajAy { get; set; }
        public string StopajYil { get; set; }
        public double StopajUcret { get; set; }
        public string Kullanici { get; set; }
        public string IslemNo { get; set; }
        public double DevredilenBakiye { get; set; }
        public double KalanBakiye { get; set; }

    }

    /// <summary>
    /// Mapped to TblCMSAppNavigation; SubUrl is plain text with no format check.
    /// </summary>
    [Table("TblCMSAppNavigation")]
    public class AppNavigation : ModelCoreBase
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public long ApplicationId { get; set; }
        public string SubUrl { get; set; }
    }

    /// <summary>
    /// Mapped to TblCMSAppMenu. MasterId is the only nullable id, so a row may leave it empty while
    /// ApplicationId and NavigationId always hold a value.
    /// </summary>
    [Table("TblCMSAppMenu")]
    public class AppMenu : ModelCoreBase
    {
        public long ApplicationId { get; set; }
        /// <summary>
        /// DefaultValue is metadata for tools that read it; the int already starts at 0 without it.
        /// </summary>
        [DefaultValue(0)]
        public int Sira { get; set; }
        public string Name { get; set; }
        public long NavigationId { get; set; }
        public long? MasterId { get; set; }
        public string Icon { get; set; }
        public bool YeniSekmedeAc { get; set; }
        public bool DisUrl { get; set; }
    }

    /// <summary>
    /// Unmapped record. BirimId, AyDonem and YilDonem are nullable, while StockId and Miktar always
    /// carry a value, which is 0 if unset.
    /// </summary>
    public class StockTipBakiyeAktarModel
    {
        public string UyeSicilNo { get; set; }
        //Miktar
        public double Miktar { get; set; }
        public long StockId { get; set; }
        //Ürün tipi
        public string StokTipKodu { get; set; }
        public long? BirimId { get; set; }
        public string UrunAdi { get; set; }
        public long? AyDonem { get; set; }
        public long? YilDonem { get; set; }
    }
}
