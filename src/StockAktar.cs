/*
 * Flat stock record on ModelBase with no Table attribute. Unlike the view models here, its
 * UstStockId and UrunKayitTipiId are strings and its Kirilim is a plain int, so copying values in
 * from those views needs conversion.
 */
using Telvenor.Model.General;

namespace GalbeLor.Stock.Model
{
    public class StockAktar : ModelBase
    {
        public string Kod { get; set; }

        public string Adi { get; set; }

        public string UstStockId { get; set; }

        public string UrunTip { get; set; }

        public int Kirilim { get; set; }

        public string UrunKayitTipiId { get; set; }

        public bool? KiymetMi { get; set; }

        public bool? MiktarMi { get; set; }

        public bool? Kotasyon { get; set; }

        public long? VarsayilanBirimId { get; set; }

        public bool? BakiyeTipeGoreTakipEdilsin { get; set; }
    }
}
